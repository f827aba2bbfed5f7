/*
 * Lays out catalog items from several sections as list rows, each row holding up to _colCount grid
 * cells. Each section starts on a new row, so a list position is turned into a flat item index by
 * walking the sections, and a header is shown on a row whose first item differs in type from the
 * item before it. In ResizeMode.VaryCount the column count is not known at first. The first
 * inflated row is watched until it is laid out, the count and margins are computed from its width
 * and the first cell's width, and the adapter is then refreshed. Subclasses supply counts, types,
 * headers and binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Util;
using Object = Java.Lang.Object;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;

namespace MiveNia.Mobile.UI.And.Views
{
    public abstract class SectionableAdapter : ItemGridViewAdapter<CatalogLineItem>, ViewTreeObserver.IOnGlobalLayoutListener
    {
        /// <summary>
        /// Derives from Java Object so it can be stored in View.Tag; GridCells maps a column index
        /// to the cell built for it.
        /// </summary>
        protected class RowViewHolder : Object
        {
            public int CurrentRowIndex { get; set; }
            public ViewGroup Row { get; set; }

            public Dictionary<int, CatalogItemGridViewCell> GridCells { get; set; }

            public RowViewHolder()
            {
                GridCells = new Dictionary<int, CatalogItemGridViewCell>();
            }
        }

        /// <summary>
        /// Maps a list row position to the view most recently returned for it; GetView replaces any
        /// earlier entry for the same position.
        /// </summary>
        protected Dictionary<int, ViewGroup> _onScreenViews;

        private LayoutInflater _inflater;
        private int _rowResID;
        private int _headerID;
        protected int _itemHolderID;
        /// <summary>
        /// Starts as the child count of the item holder in the prototype row; in VaryCount mode
        /// OnGlobalLayout replaces it with the measured count.
        /// </summary>
        protected int _colCount;
        protected int _numberOfSections;
        /// <summary>
        /// Only assigned in OnGlobalLayout, so it stays 0 unless the mode is VaryCount and a
        /// measurement has completed.
        /// </summary>
        private int _marginSize;

        private int _baseEdgeMargin = 10;
        private ResizeMode _resizeMode;

        private ViewGroup _measuredRow;
        /// <summary>
        /// True from the start for every mode except VaryCount, where rows stay empty until
        /// OnGlobalLayout sets it.
        /// </summary>
        private bool _colCountCalculated;

        public SectionableAdapter(Activity context, LayoutInflater inflater, int rowLayoutID, int headerID, int itemHolderID, ResizeMode resizeMode, int numberOfSections, bool shouldAcceptNegativeItemQuantity = false) :
            base(context, shouldAcceptNegativeItemQuantity)
        {
            _inflater = inflater;
            _rowResID = rowLayoutID;
            _headerID = headerID;
            _itemHolderID = itemHolderID;
            _resizeMode = resizeMode;
            _colCountCalculated = resizeMode != ResizeMode.VaryCount;

            // The prototype row is inflated only to check the layout IDs and read the initial
            // column count; each check throws ArgumentException.
            var protoView = inflater.Inflate(rowLayoutID, null);
            if (protoView == null)
                throw new ArgumentException("Invalid row layout ID provided.");

            var protoViewGroup = (ViewGroup)protoView.FindViewById(itemHolderID);
            if (protoViewGroup == null)
                throw new ArgumentException("Item holder ID was not found in the row.");

            if (protoViewGroup.ChildCount == 0)
                throw new ArgumentException("Item holder does not contain any items.");

            protoView.Visibility = ViewStates.Invisible;

            _colCount = protoViewGroup.ChildCount;

            _numberOfSections = numberOfSections;

            _onScreenViews = new Dictionary<int, ViewGroup>();
        }

        protected void CustomizeRow(int row, View rowView)
        {
        }

        public override int Count
        {
            get
            {
                // Each non-empty section takes ceil(count / _colCount) rows. Example with sections
                // of 5 and 2 items and 3 columns: (4/3)+1 = 2 rows plus (1/3)+1 = 1 row, giving 3.
                var rowCount = 0;
                for (var i = 0; i < _numberOfSections; i++)
                {
                    var countInSection = GetCountInSection(i);
                    if (countInSection > 0)
                        rowCount += ((countInSection - 1) / _colCount) + 1;
                }
                // At least one row is reported whenever ListContainer holds data, even if every
                // section is empty; with an empty ListContainer the count is 0.
                if (rowCount == 0)
                    rowCount = 1;

                return ListContainer.Count == 0 ? 0 : rowCount;
            }
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var viewsToDraw = 0;
            var totalCount = 0;
            var rows = 0;
            // totalCount and rows are passed by value as zero start values; only viewsToDraw comes
            // back through ref.
            var realPosition = DetermineRealPosition(position, totalCount, rows, ref viewsToDraw);

            HandleConvertView(position, ref convertView, parent);

            // lastType stays -1 for the very first item, so the first row's type always differs
            // from it and gets a header when grouping is allowed.
            int lastType = -1;
            if (realPosition > 0)
            {
                lastType = GetTypeFor(realPosition - 1);
            }

            SetupHeader(convertView, realPosition, lastType);

            // Called before SetupRow so that a subclass hook could adjust the row before its cells
            // are bound.
            CustomizeRow(position, convertView);

            SetupRow(convertView, viewsToDraw, realPosition);

            // Rows built before the column count is known have no RowViewHolder tag yet, so they
            // are not tracked in _onScreenViews.
            if (convertView.Tag is RowViewHolder)
            {
                (convertView.Tag as RowViewHolder).CurrentRowIndex = position;
                if (_onScreenViews.ContainsKey(position))
                {
                    _onScreenViews.Remove(position);
                }
                _onScreenViews.Add(position, convertView as ViewGroup);
            }

            return convertView;
        }

        /// <summary>
        /// Returns the flat index of the row's first item and sets viewsToDraw to the items left
        /// from there to the end of that section. Example with sections of 5 and 2 and 3 columns:
        /// position 1 gives index 3 and 2 views; position 2 skips section 0 (rows becomes 2, index
        /// 5), then gives index 5 and 2 views. If no section matches, viewsToDraw stays 0.
        /// </summary>
        private int DetermineRealPosition(int position, int totalCount, int rows, ref int viewsToDraw)
        {
            int realPosition = 0;
            for (var i = 0; i < _numberOfSections; i++)
            {
                var countInSection = GetCountInSection(i);
                totalCount += countInSection;
                // (countInSection - 1) / _colCount is the zero-based last row of this section
                // relative to rows, so a position up to that bound falls inside it.
                if (countInSection > 0 && position <= rows + ((countInSection - 1) / _colCount))
                {
                    realPosition += (position - rows) * _colCount;
                    viewsToDraw = totalCount - realPosition;
                    break;
                }
                if (countInSection > 0)
                    rows += ((countInSection - 1) / _colCount) + 1;

                // Runs only for sections that are passed over, so realPosition becomes the total
                // number of items in all earlier sections.
                realPosition += countInSection;
            }
            return realPosition;
        }

        private void HandleConvertView(int position, ref View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                convertView = _inflater.Inflate(_rowResID, parent, false);

                // Only the first row inflated in VaryCount mode is measured; the listener is
                // removed again in OnGlobalLayout once usable widths are read.
                if (_measuredRow == null && _resizeMode == ResizeMode.VaryCount)
                {
                    _measuredRow = (ViewGroup)convertView;
                    _measuredRow.ViewTreeObserver.AddOnGlobalLayoutListener(this);
                }
            }
        }

        private void SetupHeader(View convertView, int realPosition, int lastType)
        {
            // With no data, the header's visibility is left as it is in the layout or as the
            // recycled row last set it.
            if (GetDataCount() > 0)
            {
                var headerLabel = (TextView)convertView.FindViewById(_headerID);

                int type = GetTypeFor(realPosition);
                // A header appears only where the type changes between the previous item and this
                // row's first item, and only if the permission check returns true; otherwise it is
                // Gone.
                if (type != lastType)
                {
                    if (PermissionsController.GetSecurityPermission("Group_Catalog_Items_By_Group", false))
                    {
                        headerLabel.Visibility = ViewStates.Visible;
                        headerLabel.Text = GetHeaderForSection(type);
                        headerLabel.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
                    }
                    else
                        headerLabel.Visibility = ViewStates.Gone;
                }
                else
                    headerLabel.Visibility = ViewStates.Gone;
            }
        }

        private void SetupRow(View convertView, int viewsToDraw, int realPosition)
        {
            // With ResizeMode.VaryCount, cells are not built or bound until the column count has
            // been measured, so rows first come back empty and are filled after
            // NotifyDataSetChanged in OnGlobalLayout.
            if (!_colCountCalculated) return;

            var rowHolder = GetRowViewHolder(convertView);

            // A newly built holder has _colCount + 1 cells, so this always runs on first use.
            // Cells with keys of _colCount or more are set to Gone and dropped from the map, but
            // they stay attached to the row.
            if (rowHolder.GridCells.Count() > _colCount)
            {
                PurgeExtraCells(rowHolder);
            }

            // Caps the count at a full row. Example: 2 items left in the section with 3 columns
            // binds cells 0 and 1 and hides cell 2.
            int trueViewsToDraw = Math.Min(viewsToDraw, _colCount);
            var viewsToSetup = rowHolder.GridCells.Where(kvp => kvp.Key < trueViewsToDraw).Select(kvp => kvp.Value).ToList();
            var viewsToHide = rowHolder.GridCells.Where(kvp => kvp.Key >= trueViewsToDraw).Select(kvp => kvp.Value).ToList();

            int i = 0;

            viewsToSetup.ForEach(child =>
            {
                // Cell i shows flat item realPosition + i, so a row covers consecutive items of
                // one section.
                SetupView(realPosition + i, child);
                BindView(child, realPosition + i);
                child.Visibility = ViewStates.Visible;
                i++;
            });

            viewsToHide.ForEach(child =>
            {
                // Invisible rather than Gone keeps the empty cells' space, so partial rows stay
                // aligned with full rows.
                child.Visibility = ViewStates.Invisible;
            });

        }

        /// <summary>
        /// Builds the holder once per row view and caches it in Tag. Because SetupRow returns early
        /// until the column count is known, holders are built with the final _colCount.
        /// </summary>
        private RowViewHolder GetRowViewHolder(View convertView)
        {
            if (convertView.Tag is RowViewHolder)
                return convertView.Tag as RowViewHolder;

            var rowHolder = new RowViewHolder();
            var row = convertView.FindViewById<ViewGroup>(_itemHolderID);
            rowHolder.Row = row;
            // Removes the layout's placeholder children from the item holder and replaces them
            // with generated cells.
            rowHolder.Row.RemoveAllViews();

            // The loop runs from 0 to _colCount inclusive, creating _colCount + 1 cells;
            // PurgeExtraCells detaches the last one from the map on the first SetupRow.
            for (var j = 0; j <= _colCount; j++)
            {
                var child = new CatalogItemGridViewCell(_context);
                rowHolder.GridCells.Add(j, child);
                row.AddView(child, j);
                SetupCellInGrid(child, j);
                CustomCellSetup(child);
            }

            convertView.Tag = rowHolder;
            return rowHolder;
        }

        protected virtual void CustomCellSetup(CatalogItemGridViewCell child)
        {
        }

        private void PurgeExtraCells(RowViewHolder rowHolder)
        {
            rowHolder.GridCells.Keys.Where(key => key >= _colCount).ToList().ForEach(key =>
            {
                rowHolder.GridCells[key].Visibility = ViewStates.Gone;
                rowHolder.GridCells.Remove(key);
            });
        }

        /// <summary>
        /// The casts require the cell's layout parameters to be LinearLayout.LayoutParams. The
        /// first column gets the fixed edge margin on its left and the last column gets it on its
        /// right. With a single column, position 0 takes the first branch.
        /// </summary>
        protected void SetupCellInGrid(View cell, int position)
        {
            if (position == 0)
            {
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).LeftMargin = _baseEdgeMargin;
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).RightMargin = _marginSize;
            }
            else if (position == _colCount - 1)
            {
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).LeftMargin = _marginSize;
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).RightMargin = _baseEdgeMargin;
            }
            else
            {
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).LeftMargin = _marginSize;
                ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).RightMargin = _marginSize;
            }

            ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).BottomMargin = _marginSize * 2;
            ((ViewGroup.MarginLayoutParams)cell.LayoutParameters).TopMargin = 3;

            ((LinearLayout.LayoutParams)cell.LayoutParameters).Gravity = GravityFlags.CenterHorizontal;
        }

        protected abstract int GetDataCount();
        protected abstract int GetSectionsCount();
        protected abstract int GetCountInSection(int index);
        protected abstract int GetTypeFor(int position);
        protected abstract string GetHeaderForSection(int section);
        protected abstract void BindView(View cell, int position);

        /// <summary>
        /// Runs on every layout pass of the measured row until both widths are positive. The first
        /// cell is read from the item holder before any cells are generated, so its width comes
        /// from the layout's own placeholder cell.
        /// </summary>
        public void OnGlobalLayout()
        {
            if (_measuredRow != null)
            {
                int rowWidth = _measuredRow.Width;
                int cellWidth = ((ViewGroup)_measuredRow.FindViewById(_itemHolderID)).GetChildAt(0).Width;

                if (rowWidth > 0 && cellWidth > 0)
                {
                    _colCount = (rowWidth / cellWidth);
                    // Spreads leftover width over the gaps between columns after removing both
                    // edge margins. Example: row 1000, cell 300 gives 3 columns and ((1000 - 900)
                    // - 20) / (2 * 2) = 20. A single column divides by 2 instead.
                    _marginSize = (((rowWidth - (cellWidth * _colCount)) - _baseEdgeMargin * 2) / ((_colCount == 1 ? 1 : _colCount - 1) * 2));
                    // Removed before NotifyDataSetChanged, so the later rebind does not measure
                    // again and change the column count.
                    _measuredRow.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);
                    _colCountCalculated = true;
                    NotifyDataSetChanged();
                }
            }
        }
    }
}
