// Stand-in for Mono.Android's DialogClickEventArgs: which button (DialogButtonType) or item was tapped.
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }
}
