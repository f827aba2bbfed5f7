using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    /// <summary>
    /// The items of one catalog in grid rows, section by section: sectionCounts[i] items under the
    /// header sectionNames[i], in the catalog's order. A tap on an item selects it (SelectedPosition,
    /// SelectedItemChanged). Quantities are entered in the cells; addEnabled is false where the
    /// screen only edits par quantities and adds nothing (the definition grid, which binds its
    /// cells itself).
    /// </summary>
    public class CatalogListSectionableAdapter : SectionableAdapter
    {
        private readonly int _catalogID;
        private readonly string[] _sectionNames;
        private readonly int[] _sectionCounts;
        private string[] _savedItems = new string[0];

        public int SelectedPosition { get; private set; } = -1;

        public event EventHandler<SelectedCatalogItemEventArgs> SelectedItemChanged;

        public CatalogListSectionableAdapter(Activity activity, LayoutInflater inflater, int catalogID, string[] sectionNames, int[] sectionCounts, bool shouldAcceptNegativeItemQuantity = false, bool addEnabled = true)
            : base(activity, inflater, Resource.Layout.catalog_item_row, Resource.Id.catalog_row_header, Resource.Id.catalog_row_items, ResizeMode.VaryCount, sectionNames?.Length ?? 0, shouldAcceptNegativeItemQuantity)
        {
            _catalogID = catalogID;
            _sectionNames = sectionNames ?? new string[0];
            _sectionCounts = sectionCounts ?? new int[0];
        }

        protected override void DefineListContainer()
        {
            _listContainer = new CatalogItemDataPullerListContainer { SectionCounts = _sectionCounts };
            _listContainer.Init(null, null, false, LoadableMode.DataPullerLoadable,
                new SqlWhere(CatalogLineItem.Cols.Catalog_ID, "=", _catalogID));
        }

        protected override string GetItemNumForItem(CatalogLineItem item) => item.Vals.Item_Number;

        protected override string GetDescForItem(CatalogLineItem item) => item.Vals.Item_Description;

        protected override int GetDataCount() => ListContainer.Count;

        protected override int GetSectionsCount() => _sectionNames.Length;

        protected override int GetCountInSection(int index) => index < _sectionCounts.Length ? _sectionCounts[index] : 0;

        /// <summary>
        /// The section of the item at a position: counts 3 and 5 put positions 0-2 in section 0
        /// and 3-7 in section 1.
        /// </summary>
        protected override int GetTypeFor(int position)
        {
            var end = 0;
            for (var section = 0; section < _sectionCounts.Length; section++)
            {
                end += _sectionCounts[section];
                if (position < end)
                    return section;
            }
            return _sectionCounts.Length - 1;
        }

        protected override string GetHeaderForSection(int section) => section >= 0 && section < _sectionNames.Length ? _sectionNames[section] : string.Empty;

        protected override void CustomCellSetup(CatalogItemGridViewCell child)
        {
            child.OnClickHandler -= CellOnClick;
            child.OnClickHandler += CellOnClick;
        }

        protected override void BindView(View cell, int position)
        {
            var itemCell = cell as CatalogItemGridViewCell;
            if (itemCell == null)
                return;

            itemCell.Tag = position;
            itemCell.SetCellBackgroundColor(SelectedPosition == position ? new Color(216, 216, 255) : Color.White);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return ListContainer.GetAt(position);
        }

        private void CellOnClick(object sender, SelectedCatalogItemEventArgs e)
        {
            SelectedPosition = e.Position;
            NotifyDataSetChanged();
            SelectedItemChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Puts back the quantities and the items saved with GetSerializedCatalogItems.
        /// </summary>
        public void InsertSavedData(Dictionary<string, int> quantities, string[] serializedItems)
        {
            foreach (var quantity in quantities)
                SetQtyForItem(quantity.Value, quantity.Key, quantity.Key, 0);
            _savedItems = serializedItems ?? new string[0];
        }

        /// <summary>
        /// With the items already loaded, only the selection starts over.
        /// </summary>
        public void ResetForValueInsertion()
        {
            SelectedPosition = -1;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// The items with an entered quantity, as XML; kept ones come back when not reloaded yet.
        /// </summary>
        public string[] GetSerializedCatalogItems()
        {
            var loaded = GetItemList().Where(item => Helper.CachedItems.ContainsKey(GetItemNumForItem(item))).ToList();
            if (!loaded.Any())
                return _savedItems;
            return loaded.Select(item => item.Serialize()).ToArray();
        }
    }
}
