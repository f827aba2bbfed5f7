// Stand-in for Android.Widget.HeaderViewListAdapter: what a ListView with header views hands out as
// its adapter, the header views first and then the wrapped adapter's rows.
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/HeaderViewListAdapter", DoNotGenerateAcw = true)]
    public class HeaderViewListAdapter : Java.Lang.Object, IListAdapter
    {
        private readonly IList<View> _headers;
        private readonly IListAdapter _adapter;

        internal HeaderViewListAdapter(IList<View> headers, IListAdapter adapter)
        {
            _headers = headers;
            _adapter = adapter;
        }

        public IListAdapter WrappedAdapter => _adapter;

        public int HeadersCount => _headers.Count;
        public int Count => _headers.Count + (_adapter?.Count ?? 0);
        public bool HasStableIds => _adapter?.HasStableIds ?? false;
        public bool IsEmpty => _adapter?.IsEmpty ?? true;
        public int ViewTypeCount => _adapter?.ViewTypeCount ?? 1;

        public Java.Lang.Object GetItem(int position)
        {
            return position < _headers.Count ? null : _adapter?.GetItem(position - _headers.Count);
        }

        public long GetItemId(int position)
        {
            return position < _headers.Count || _adapter == null ? -1 : _adapter.GetItemId(position - _headers.Count);
        }

        public int GetItemViewType(int position)
        {
            return position < _headers.Count || _adapter == null ? -2 : _adapter.GetItemViewType(position - _headers.Count);
        }

        public View GetView(int position, View convertView, ViewGroup parent)
        {
            return position < _headers.Count ? _headers[position] : _adapter?.GetView(position - _headers.Count, convertView, parent);
        }

        /// <summary>
        /// Here any header makes this false, unlike Android, where headers added without data count
        /// as selectable. This stub has no footers either.
        /// </summary>
        public bool AreAllItemsEnabled() { return _headers.Count == 0 && (_adapter?.AreAllItemsEnabled() ?? true); }

        public bool IsEnabled(int position)
        {
            return position < _headers.Count || (_adapter?.IsEnabled(position - _headers.Count) ?? false);
        }
    }
}
