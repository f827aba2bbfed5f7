// Stand-in for Android.Views.Accessibility.AccessibilityEvent: an event for accessibility services,
// of which the phone stand-in has none.
using Android.Runtime;

namespace Android.Views.Accessibility
{
    [Register("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
    public sealed class AccessibilityEvent : Java.Lang.Object
    {
    }
}
