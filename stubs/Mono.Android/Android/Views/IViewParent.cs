// Stand-in for Android.Views.IViewParent: what holds a view.
using Android.Runtime;

namespace Android.Views
{
    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }
}
