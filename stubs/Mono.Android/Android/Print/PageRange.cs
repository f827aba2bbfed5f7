// Stand-in for Android.Print.PageRange: pages from Start to End, both included, counting from 0.
using Android.Runtime;

namespace Android.Print
{
    [Register("android/print/PageRange", DoNotGenerateAcw = true)]
    public sealed class PageRange : Java.Lang.Object
    {
        public static readonly PageRange AllPages = new PageRange(0, int.MaxValue);

        public PageRange(int start, int end)
        {
            Start = start;
            End = end;
        }

        public int Start { get; }
        public int End { get; }
    }
}
