// Stand-in for Android.Content.IDialogInterfaceOnClickListener: hears a dialog's button or item taps.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnClickListener : IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }
}
