// Stand-in for Android.Widget.GridView: the adapter's items in columns; the column count and
// widths are kept as set.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/GridView", DoNotGenerateAcw = true)]
    public class GridView : AbsListView
    {
        private IListAdapter _adapter;

        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IListAdapter Adapter
        {
            get { return _adapter; }
            set { _adapter = value; }
        }

        public override IAdapter RawAdapter => _adapter;

        /// <summary>-1 fits as many columns as the width takes.</summary>
        public int NumColumns { get; private set; } = 1;
        public int ColumnWidth { get; private set; }
        public int HorizontalSpacing { get; private set; }
        public int VerticalSpacing { get; private set; }
        public StretchMode StretchMode { get; set; } = StretchMode.StretchColumnWidth;

        public void SetNumColumns(int numColumns) { NumColumns = numColumns; }
        public void SetColumnWidth(int columnWidth) { ColumnWidth = columnWidth; }
        public void SetHorizontalSpacing(int horizontalSpacing) { HorizontalSpacing = horizontalSpacing; }
        public void SetVerticalSpacing(int verticalSpacing) { VerticalSpacing = verticalSpacing; }

        /// <summary>The view of an item (stand-in only), as the grid would show it.</summary>
        public View GetItemView(int position) { return _adapter?.GetView(position, null, this); }
    }
}
