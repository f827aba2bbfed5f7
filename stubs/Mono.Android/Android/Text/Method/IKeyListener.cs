// Stand-in for Android.Text.Method.IKeyListener: turns key presses into text for a field.
using Android.Runtime;

namespace Android.Text.Method
{
    [Register("android/text/method/KeyListener", DoNotGenerateAcw = true)]
    public interface IKeyListener : IJavaObject
    {
        InputTypes InputType { get; }
    }
}
