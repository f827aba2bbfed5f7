// Stand-in for Android.Widget.ArrayAdapter<T>: an ArrayAdapter of items of one type.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource, 0, null) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, objects) { }

        public new T GetItem(int position) { return (T)Items[position]; }

        public int GetPosition(T item) { return Items.IndexOf(item); }

        public void Add(T item) { CheckResizable(); Items.Add(item); NotifyDataSetChanged(); }
        /// <summary>
        /// Like every change method here, this notifies at once, as Android does by default; this
        /// stub has no SetNotifyOnChange to turn that off.
        /// </summary>
        public void AddAll(ICollection<T> collection) { if (collection.Count > 0) CheckResizable(); foreach (var item in collection) Items.Add(item); NotifyDataSetChanged(); }
        public void Insert(T item, int index) { CheckResizable(); Items.Insert(index, item); NotifyDataSetChanged(); }
        public void Remove(T item) { if (Items.Contains(item)) CheckResizable(); Items.Remove(item); NotifyDataSetChanged(); }
    }
}
