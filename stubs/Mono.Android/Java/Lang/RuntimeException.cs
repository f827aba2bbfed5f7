// Stand-in for Java.Lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        /// <summary>
        /// No Java peer is created here, unlike Mono.Android.
        /// </summary>
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }
}
