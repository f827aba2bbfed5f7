// Stand-in for Android.Print.PrintAttributes: how a job prints (here only its colour mode).
using Android.Runtime;

namespace Android.Print
{
    [Register("android/print/PrintAttributes", DoNotGenerateAcw = true)]
    public sealed class PrintAttributes : Java.Lang.Object
    {
        internal PrintAttributes(PrintColorMode colorMode) { ColorMode = colorMode; }

        public PrintColorMode ColorMode { get; }
    }
}
