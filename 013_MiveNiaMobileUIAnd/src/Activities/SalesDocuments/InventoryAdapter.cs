/*
 * Grid adapter for inventory lookup rows. It tells the base ItemGridViewAdapter which fields hold
 * each item's number and description, and supplies its data source.
 */
using Android.App;
using Android.Views;
using Android.Widget;

using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using PresenterListContainers = MiveNia.Mobile.PresenterLogic.ListContainers;

using MiveNia.Mobile.Bus;

using Java.Lang;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    public class InventoryAdapter : ItemGridViewAdapter<InventoryLookup>
    {
        public InventoryAdapter(Activity context) : base(context, false) { }

        #region Abstract Members
        protected override string GetItemNumForItem(InventoryLookup item)
        {
            return item.Vals.Item_Number;
        }

        protected override string GetDescForItem(InventoryLookup item)
        {
            return item.Vals.Description;
        }

        protected override void DefineListContainer()
        {
            // The list container is an inventory-lookup data puller, initialised in
            // DataPullerLoadable mode with null for its first two arguments and false for the
            // third.
            _listContainer = new PresenterListContainers.InventoryLookupDataPullerListContainer();

            _listContainer.Init(null, null, false, LoadableMode.DataPullerLoadable);
        }
        #endregion
    }
}
