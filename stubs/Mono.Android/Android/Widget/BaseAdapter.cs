// Stand-in for Android.Widget.BaseAdapter: an adapter that tells the lists showing it when its data
// changed (NotifyDataSetChanged).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Raised by NotifyDataSetChanged (stand-in only: Android registers observers).</summary>
        internal event EventHandler DataSetChanged;

        public abstract int Count { get; }
        public virtual bool HasStableIds => false;
        public virtual bool IsEmpty => Count == 0;
        public virtual int ViewTypeCount => 1;

        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public virtual int GetItemViewType(int position) { return 0; }
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool AreAllItemsEnabled() { return true; }
        public virtual bool IsEnabled(int position) { return true; }

        public virtual void NotifyDataSetChanged() { DataSetChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Here this raises the same event as NotifyDataSetChanged, unlike Android, which calls a
        /// separate invalidated callback on its observers.
        /// </summary>
        public virtual void NotifyDataSetInvalidated() { DataSetChanged?.Invoke(this, EventArgs.Empty); }
    }
}
