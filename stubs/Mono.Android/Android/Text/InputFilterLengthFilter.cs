// Stand-in for Android.Text.InputFilterLengthFilter: keeps at most Max characters.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max) { Max = max; }

        public int Max { get; }

        /// <summary>
        /// This may split a surrogate pair, unlike Android's LengthFilter.
        /// </summary>
        public string Apply(string text) { return text != null && text.Length > Max ? text.Substring(0, Max) : text; }
    }
}
