// Stand-in for Android.Text.Method.NumberKeyListener: a key listener that lets only its accepted
// characters into the field (Filter keeps those of a typed text).
using System;
using System.Linq;
using Android.Runtime;

namespace Android.Text.Method
{
    [Register("android/text/method/NumberKeyListener", DoNotGenerateAcw = true)]
    public abstract class NumberKeyListener : Java.Lang.Object, IKeyListener
    {
        protected NumberKeyListener() { }
        protected NumberKeyListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract InputTypes InputType { get; }

        protected abstract char[] GetAcceptedChars();

        /// <summary>The typed text without the characters not accepted (stand-in only).</summary>
        public string Filter(string typed)
        {
            var accepted = GetAcceptedChars();
            return new string((typed ?? string.Empty).Where(accepted.Contains).ToArray());
        }
    }
}
