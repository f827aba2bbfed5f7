// Stand-in for Android.Widget.IListAdapter: an adapter a ListView shows; rows may be disabled.
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/ListAdapter", DoNotGenerateAcw = true)]
    public interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }
}
