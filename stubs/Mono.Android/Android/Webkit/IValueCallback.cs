// Stand-in for Android.Webkit.IValueCallback: receives a value later (a script's result).
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
