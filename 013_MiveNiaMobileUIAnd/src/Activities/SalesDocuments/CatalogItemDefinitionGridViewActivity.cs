/*
 * Shows a catalog's items in a grid for editing par quantities and hands the edited ones back to
 * the calling activity. The action bar offers only Save. Choosing it collects the changed
 * quantities from the adapter, puts the catalog ID, item numbers and quantities in a result
 * intent, cancels pending loads and finishes with Result.Ok.
 */
using System.Linq;
using Android.App;
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using Android.Widget;
using MiveNia.Mobile.UI.And.Views;
using Android.Views;
using Android.OS;
using Android.Graphics;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{   

    [Module(Title = "EditCatalogItems")]
    [Activity(Label = "Catalog Item Par Quantity Edit")]
    public class CatalogItemDefinitionGridViewActivity : CatalogItemListViewActivity
    {
        protected override void DefineAdapter()
        {
            // Built even without section names or counts (the adapter then has no sections), so
            // Adapter is never null when this activity uses it.
            _adapter = new CatalogListDefinitionSectionableAdapter(this, LayoutInflater.From(this), _catalogID, _sectionNames, _sectionCounts);
        }

        public override bool HasAddButton
        {
            get { return false; }
        }

        protected override void ConfigureActionBarItems(IMenu menu)
        {
            // Save must be registered before its button is added, so that IsRegisteredCallback in
            // OnOptionsItemSelected can recognize the tapped menu item.
            RegisterActionBarItems(ActionBarCallbacks.Save);

            AddMenuButton(menu, ActionBarCallbacks.Save, Localization.Device.PCL.ResourceControls.Save, -1, true);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (IsRegisteredCallback(item, ActionBarCallbacks.Save))
            {
                // The handler ignores its sender and event arguments, so nulls are passed.
                BtnSaveOnClick(null, null);
                return true;
            }
            return false;
        }  

        void BtnSaveOnClick(object sender, System.EventArgs e)
        {            
            var itemQuantities = Adapter.GetItemsForAddition();
            var resultDataIntent = new Intent();
            resultDataIntent.PutExtra(CATALOG_ID_TAG, _catalogID);
            // ItemNumbers and Qtys come from the Keys and Values of one dictionary, which
            // enumerate in the same order, so entry i of each list describes the same item.
            resultDataIntent.PutStringArrayListExtra("ItemNumbers", itemQuantities.Keys.OfType<string>().ToList());
            resultDataIntent.PutIntegerArrayListExtra("Qtys", itemQuantities.Values.ToList());
            if(Adapter != null)
                Adapter.CancelLoadTasks();
            SetResult(Result.Ok, resultDataIntent);
            Finish();
        }
    }
}
