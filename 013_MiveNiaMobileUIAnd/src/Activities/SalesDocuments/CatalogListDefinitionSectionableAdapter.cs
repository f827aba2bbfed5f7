/*
 * Adapts the sectioned catalog list for par-quantity editing. A cell shows the cached quantity
 * when the item has a cache entry and its par quantity otherwise. Only items whose cached quantity
 * differs from par are reported for saving.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    public class CatalogListDefinitionSectionableAdapter : CatalogListSectionableAdapter
    {
        public CatalogListDefinitionSectionableAdapter(Activity activity, LayoutInflater inflater, int catalogID, string[] sectionNames,  int[] sectionCounts)
            : base(activity, inflater, catalogID, sectionNames, sectionCounts, addEnabled: false)
        {}

        protected override void BindView(Android.Views.View cell, int position)
        {
            var itemCell = cell as CatalogItemGridViewCell;
            if (itemCell != null)
            {
                // The selected position gets a light blue background and every other cell gets
                // white, which also clears the highlight from recycled cells.
                if (SelectedPosition == position)
                    itemCell.SetCellBackgroundColor(new Color(216, 216, 255));
                else
                    itemCell.SetCellBackgroundColor(Color.White);
                
                itemCell.Tag = position;
                // Example: with par 5 and no cache entry the cell shows 5; with a cached Qty of 8
                // it shows 8.
                itemCell.Quantity = Helper.CachedItems.ContainsKey(itemCell.ItemNumber) ? Helper.CachedItems[itemCell.ItemNumber].Qty : itemCell.ParQuantity;     
            }
        }

        public override Dictionary<object, Java.Lang.Integer> GetItemsForAddition()
        {
            // An item counts only if it has a cache entry whose Qty differs from its par quantity
            // converted by decimal.ToInt32 (which truncates). Par 5 with Qty 7 is kept; Qty 5 or
            // no entry is dropped. Distinct stops an item number listed more than once from
            // reaching Dictionary.Add twice, which would throw.
            var modifiedItemNums = GetItemList().Where(item => Helper.CachedItems.ContainsKey(GetItemNumForItem(item)) && Helper.CachedItems[GetItemNumForItem(item)].Qty != decimal.ToInt32(item.Vals.Par_Qty)).Select(item => GetItemNumForItem(item)).Distinct().ToList();
            var itemsForAddition = new Dictionary<object, Java.Lang.Integer>();
            modifiedItemNums.ForEach(num => itemsForAddition.Add(num, new Java.Lang.Integer(Helper.CachedItems[num].Qty)));
            return itemsForAddition;
        }
    }
}
