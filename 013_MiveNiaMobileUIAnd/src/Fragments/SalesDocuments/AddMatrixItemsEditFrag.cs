/*
 * Collects child items of a matrix item for a sales document and returns them as initialised sales
 * lines. InitHelper feeds the helper the parent item number, description and serialized document
 * from the activity's intent, then subscribes to three helper events. OnActivityCreated starts the
 * asynchronous load, and each RebuildHolders event redraws the cells on the UI thread. Added items
 * survive re-creation as JSON in the saved state and are put back on the first rebuild. Done
 * starts the initialisation, whose MatrixItemsInitialized event sets the activity result and
 * closes the screen; OnDestroy removes the three handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    /// <summary>
    /// Picks child items of a matrix item: one option per dimension and a quantity make an item,
    /// added items are listed, and Done has them initialised as sales lines that go back to the
    /// line editor.
    /// </summary>
    [Module(Title = "AddMatrixItems")]
    public class AddMatrixItemsEditFrag : EditListFrag<AddMatrixItemsEditHelper>
    {
        private const string ADDED_ITEMS_TAG = "ADDED_ITEMS_TAG";

        /// <summary>
        /// Items read back from saved state wait here until the first RebuildHolders event, after
        /// the load started in OnActivityCreated, and are then handed to the helper.
        /// </summary>
        private List<ChildMatrixItem> _restoredItems;

        public AddMatrixItemsEditFrag() { }

        public override void InitHelper()
        {
            // A second call returns here, so the helper is not set up again and its events do not
            // get a second copy of each handler.
            if (Helper != null)
                return;

            base.InitHelper();

            // With no document XML in the intent, the helper is given an empty new SalesDocument.
            var salesDoc = new SalesDocument();
            var salesDocXml = Activity.Intent.GetStringExtra(AddMatrixItemsEditActivity.SALES_DOC_TAG);
            if (!string.IsNullOrWhiteSpace(salesDocXml))
                salesDoc.Deserialize(salesDocXml);

            Helper.Init(Activity.Intent.GetStringExtra(AddMatrixItemsEditActivity.PARENT_ITEM_NUMBER_TAG),
                Activity.Intent.GetStringExtra(AddMatrixItemsEditActivity.PARENT_DESCRIPTION_TAG),
                salesDoc);
            Helper.RebuildHolders += HelperOnRebuildHolders;
            Helper.LeaveScreen += HelperOnLeaveScreen;
            Helper.MatrixItemsInitialized += HelperOnMatrixItemsInitialized;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The bundle is null on first creation, so items are restored only when an earlier
            // instance saved JSON under ADDED_ITEMS_TAG.
            var addedItemsJson = savedInstanceState?.GetString(ADDED_ITEMS_TAG);
            if (!string.IsNullOrWhiteSpace(addedItemsJson))
                _restoredItems = JsonConvert.DeserializeObject<List<ChildMatrixItem>>(addedItemsJson);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // The dimensions and their options come from the server; the cells are rebuilt once
            // they are in.
            Helper.LoadMatrixItemInfoAsync();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Pairs with OnCreate: the added items are stored as JSON so a re-created fragment can
            // hand them back to the helper.
            outState.PutString(ADDED_ITEMS_TAG, JsonConvert.SerializeObject(Helper.AddedItems));
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Removes the handlers added in InitHelper so that later helper events do not reach
            // this destroyed fragment.
            Helper.RebuildHolders -= HelperOnRebuildHolders;
            Helper.LeaveScreen -= HelperOnLeaveScreen;
            Helper.MatrixItemsInitialized -= HelperOnMatrixItemsInitialized;
        }

        protected override View BuildFooter()
        {
            var footer = new LinearLayout(Activity) { Orientation = Orientation.Vertical };
            footer.AddView(BackgroundColorButton.GetButton(Activity, ResourceControls.AddItem, (s, e) => Helper.AddItem()));
            footer.AddView(BackgroundColorButton.GetButton(Activity, ResourceStrings.ClearFields, (s, e) => Helper.ClearFields()));
            footer.AddView(BackgroundColorButton.GetButton(Activity, ResourceControls.Done, (s, e) =>
            {
                // Changes are committed before the asynchronous initialisation starts; its result
                // comes back through HelperOnMatrixItemsInitialized, not here.
                CommitChanges();
                Helper.InitializeAddedItemsAsync();
            }));
            return footer;
        }

        private void HelperOnRebuildHolders(object sender, EventArgs e)
        {
            // Helper events are marshalled to the UI thread; if the fragment has no activity any
            // more, the event is dropped.
            Activity?.RunOnUiThread(() =>
            {
                if (_restoredItems != null)
                {
                    Helper.RestoreAddedItems(_restoredItems);
                    // Cleared after one use, so later rebuilds do not add the restored items
                    // again.
                    _restoredItems = null;
                }

                RebuildCells();
                UpdateUI();
            });
        }

        private void HelperOnLeaveScreen(object sender, EventArgs e)
        {
            // Leaving this way sets no result, so the line editor gets nothing back.
            Activity?.RunOnUiThread(() => Activity.Finish());
        }

        /// <summary>
        /// The new lines go back as XML; their item values wait in the line UDF cache for the
        /// document to roll them down.
        /// </summary>
        private void HelperOnMatrixItemsInitialized(object sender, SalesLineItemsInitializedEventArgs args)
        {
            // A null ItemUserfieldValues leaves the cache null.
            SalesLineItemUDFHelper.Instance.CachedItemUDFRolldowns = args.ItemUserfieldValues?.ToList();

            var data = new Intent();
            // The lines are cast to SalesLineItem_List to serialize them; an argument holding
            // another list type would throw here.
            data.PutExtra(AddMatrixItemsEditActivity.INITIALIZED_LINE_ITEMS_TAG, ((SalesLineItem_List)args.InitializedLineItems).Serialize());

            Activity?.RunOnUiThread(() =>
            {
                Activity.SetResult(Result.Ok, data);
                Activity.Finish();
            });
        }
    }
}
