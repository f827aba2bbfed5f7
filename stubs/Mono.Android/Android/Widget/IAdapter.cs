// Stand-in for Android.Widget.IAdapter: rows of data with the view of each.
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Adapter", DoNotGenerateAcw = true)]
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        int ViewTypeCount { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        int GetItemViewType(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }
}
