// Stand-in for Android.App.ProgressDialog: a dialog showing work in progress.
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public ProgressDialogStyle ProgressStyle { get; private set; }
        public bool Indeterminate { get; set; }
        public int Max { get; set; } = 100;
        public int Progress { get; set; }

        public void SetProgressStyle(ProgressDialogStyle style) { ProgressStyle = style; }
    }
}
