// Stand-in for Android.Widget.ArrayAdapter: an adapter over a list of items. Its own rows are the
// row layout it was given, with the item's text in the layout's TextView (or the one with the text
// view id). ArrayAdapter<T> gives the typed items.
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : BaseAdapter
    {
        private readonly int _resource;
        private readonly int _textViewResourceId;

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IEnumerable objects)
        {
            Context = context;
            _resource = resource;
            _textViewResourceId = textViewResourceId;
            // Given an array, Java keeps it as a fixed-size list (Arrays.asList).
            FixedSize = objects is System.Array;
            if (objects != null)
                foreach (var item in objects)
                    Items.Add(item);
        }

        protected internal List<object> Items { get; } = new List<object>();

        /// <summary>Adding to a fixed-size list, or removing what it holds, throws UnsupportedOperationException.</summary>
        protected internal bool FixedSize { get; }

        protected internal void CheckResizable()
        {
            if (FixedSize)
                throw new Java.Lang.UnsupportedOperationException();
        }

        public Context Context { get; }

        public override int Count => Items.Count;

        /// <summary>Java sees an item as a string when it is not a Java object.</summary>
        public override Java.Lang.Object GetItem(int position)
        {
            var item = Items[position];
            return item as Java.Lang.Object ?? (item == null ? null : new Java.Lang.String(item.ToString()));
        }

        public override long GetItemId(int position) { return position; }

        public void Clear() { if (Items.Count > 0) CheckResizable(); Items.Clear(); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(_resource, parent, false);
            var text = _textViewResourceId == 0 ? view as TextView : view.FindViewById<TextView>(_textViewResourceId);
            if (text != null)
                text.Text = Items[position]?.ToString();
            return view;
        }
    }
}
