// Stand-in for Android.Content.IDialogInterface: a dialog as its listeners see it.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }
}
