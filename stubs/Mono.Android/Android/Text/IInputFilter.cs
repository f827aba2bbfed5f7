// Stand-in for Android.Text.IInputFilter: limits what is typed into a field.
using Android.Runtime;

namespace Android.Text
{
    [Register("android/text/InputFilter", DoNotGenerateAcw = true)]
    public interface IInputFilter : IJavaObject
    {
        /// <summary>The text the field keeps when text is typed (stand-in only: Android filters each edit).</summary>
        string Apply(string text);
    }
}
