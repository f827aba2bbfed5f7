// Stand-in for Java.Lang.UnsupportedOperationException.
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
    public partial class UnsupportedOperationException : RuntimeException
    {
        /// <summary>
        /// No Java peer is created here, unlike Mono.Android.
        /// </summary>
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
    }
}
