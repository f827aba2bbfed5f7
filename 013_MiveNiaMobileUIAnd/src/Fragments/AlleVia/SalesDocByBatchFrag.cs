/*
 * Lists the sales documents in one batch (queue) of a sales document. OnCreate takes the document
 * ID, type and queue from the intent, applies the batch filter, and gives the same values to the
 * list container. Only then does it run the base setup. The screen closes when the app is offline
 * and not in demo mode.
 */
using Android.OS;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Attributes;

using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Fragments.AlleVia
{
    [Module(Title = "SalesDocumentsByBatch")]
    public class SalesDocByBatchFrag : SalesDocumentListFrag
    {
        public string selectedWorkflowID { get; set; }
        public string selectedDocID { get; set; }
        public string selectedDocType { get; set; }
        public string selectedQueue { get; set; }
        public string searchQuery { get; set; }
        public string sortString { get; set; }
        public override void OnCreate(Bundle bundle)
        {
            // With no host activity it returns before the base OnCreate runs.
            if (Activity == null)
                return;

            if(Activity.Intent.HasExtra(IDS_KEY))
            {
                // The array sent by BatchListFrag is laid out as queue, document ID, document
                // type.
                selectedDocID = Activity.Intent.GetStringArrayExtra(IDS_KEY)[1];
                selectedDocType = Activity.Intent.GetStringArrayExtra(IDS_KEY)[2];
                selectedQueue = Activity.Intent.GetStringArrayExtra(IDS_KEY)[0];
            }
            else
            {
                selectedDocID = Activity.Intent.GetStringExtra("SelectedDocID");
                selectedDocType = Activity.Intent.GetStringExtra("SelectedDocType");
                selectedQueue = Activity.Intent.GetStringExtra("SelectedQueue");
                // Search text and sort order arrive only as named extras; in the array path they
                // stay null.
                searchQuery = Activity.Intent.GetStringExtra(SEARCH_KEY);
                sortString = Activity.Intent.GetStringExtra(SORT_KEY);
            }

                // The filter is added before the container receives the batch info and before the
                // base setup.
                SalesBatchFilter(selectedDocID, selectedDocType, selectedQueue);

            ListContainer.Attributes.Title = ResourceStrings.SalesDocumentLookup;

            var c = _listContainer as SalesDocBySalesBatchDataPullerListContainer;
            c.SetAlleViaInfo(selectedDocID, selectedDocType, selectedQueue);

            base.OnCreate(bundle);

            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                Activity.Finish();
                return;
            }
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            Activity.Title = _listContainer.VariableTitle;
        }

        protected override void DefineListContainer()
        {
            _listContainer = new SalesDocBySalesBatchDataPullerListContainer();
            // searchQuery and sortString hold values only if the named-extras branch of OnCreate
            // has set them by the time this runs.
            _listContainer.Init(searchQuery, sortString, true, LoadableMode.SingleInstance);

            _listContainer.Attributes.Title = ResourceStrings.SalesDocumentLookup;
        }

        /// <summary>
        /// Applies the base batch filter, then optionally narrows the list to the current user's
        /// sales person.
        /// </summary>
        public void SalesBatchFilter(string docID, string docType, string salesbatch)
        {
            base.SalesBatchFilter(docID, docType, salesbatch);
            // The setting defaults to false, so reps see every document in the batch unless the
            // setting is on.
            if (PermissionsController.GetSystemSetting("Filter_Sales_Monitor_By_Sales_Rep", false))
                AddFilter(SalesDocumentLookup.Cols.Sales_Person_ID, "=", Utils.LoadExtendedUserInfo().Vals.Sales_Person_ID_GP);
        }
    }
}
