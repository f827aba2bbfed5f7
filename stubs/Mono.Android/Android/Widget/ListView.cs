// Stand-in for Android.Widget.ListView: a vertical list of the adapter's rows under its header
// views. Positions count the headers first, as on Android. The rows are made by the adapter when
// read (GetRowView), as a scroll would make them; they are laid out when the list's size or data
// change (LayOutRows).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AdapterView
    {
        private readonly List<View> _headers = new List<View>();
        private IListAdapter _adapter;

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>As on Android, with header views the adapter handed out is a wrapper over them.</summary>
        public IListAdapter Adapter
        {
            get { return _headers.Count > 0 && _adapter != null ? new HeaderViewListAdapter(_headers, _adapter) : _adapter; }
            set
            {
                if (_adapter is BaseAdapter old)
                    old.DataSetChanged -= OnDataSetChanged;
                _adapter = value;
                if (_adapter is BaseAdapter adapter)
                    adapter.DataSetChanged += OnDataSetChanged;
                SelectedItemPosition = -1;
            }
        }

        public override IAdapter RawAdapter => _adapter;

        public Drawable Divider { get; set; }
        public int DividerHeight { get; set; }
        public Color CacheColorHint { get; set; }
        public int HeaderViewsCount => _headers.Count;
        public int SelectedItemPosition { get; private set; } = -1;

        /// <summary>Headers and rows together.</summary>
        public new int Count => _headers.Count + (_adapter?.Count ?? 0);

        public void AddHeaderView(View v) { _headers.Add(v); }

        public bool RemoveHeaderView(View v) { return _headers.Remove(v); }

        public void SetSelection(int position) { SelectedItemPosition = position; }

        public void SetSelector(Drawable sel) { Selector = sel; }
        public void SetSelector(int resID) { }
        public Drawable Selector { get; private set; }

        /// <summary>The view at a position: a header or the adapter's row (stand-in only).</summary>
        public View GetRowView(int position)
        {
            if (position < _headers.Count)
                return _headers[position];
            return _adapter?.GetView(position - _headers.Count, null, this);
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            SelectedItemPosition = position;
            return base.PerformItemClick(view, position, id);
        }

        private void OnDataSetChanged(object sender, EventArgs e)
        {
            Invalidate();
            LayOutRows();
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            LayOutRows();
        }

        /// <summary>
        /// As Android lays out the rows once the list has a size or its data change: each row gets the
        /// list's size, then its layout listeners are told.
        /// </summary>
        private void LayOutRows()
        {
            if (Width == 0)
                return;
            for (var i = 0; i < Count; i++)
            {
                var row = GetRowView(i);
                Android.App.Activity.LayOut(row, Width, Height);
                row?.ViewTreeObserver.DispatchOnGlobalLayout();
            }
        }
    }
}
