/*
 * Lists the workflow queues (batches) that belong to one sales document and opens the batch's
 * sales document list when a row is tapped. OnCreate reads the document ID and type from the
 * launching intent and hands them to the list container before the base setup runs. After the base
 * setup, it closes the screen when the app is offline and not in demo mode. FillView draws each
 * queue row, and OnListItemClick sends the queue, document ID and document type on to the next
 * screen.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.AlleVia;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;
using MiveNia.Core.Attributes;
using Color = Android.Graphics.Color;
using Object = Java.Lang.Object;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using Timer = System.Timers.Timer;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Data.Ares.Data;
using System.Threading;
using System;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.AlleVia
{
    [Module(Title = "SalesBatches")]
    public class BatchListFrag : BOListFrag
    {
        public string selectedWorkflowID { get; set; }
        public string selectedWorkflowName { get; set; }
        public string selectedDocID { get; set; }
        public string selectedDocType { get; set; }

        /// <summary>
        /// The activity that a tapped row opens.
        /// </summary>
        protected override System.Type CardType
        {
            get { return typeof(SalesDocByBatchListActivity); }
        }

        protected override void DefineListContainer()
        {
            // The container starts with no search text and no sort string.
            _listContainer = new WorkflowQueueSummaryDataPullerListContainer();
            _listContainer.Init(null, null, false, LoadableMode.SingleInstance);
            ListContainer.Attributes.Title = ResourceStrings.WorkflowBatchLookup;
        }

        public override void OnCreate(Bundle bundle)
        {
            if (Activity != null)
            {
                // The array form holds the document ID at index 0 and the type at index 1, the
                // same order as the array WorkflowListFrag builds; without it, the values come
                // from named extras.
                if(Activity.Intent.HasExtra(IDS_KEY))
                {
                    selectedDocID = Activity.Intent.GetStringArrayExtra(IDS_KEY)[0];
                    selectedDocType = Activity.Intent.GetStringArrayExtra(IDS_KEY)[1];
                }
                else
                {
                    selectedDocID = Activity.Intent.GetStringExtra("SelectedDocID");
                    selectedDocType = Activity.Intent.GetStringExtra("SelectedDocType");
                }


                WorkflowQueueSummaryDataPullerListContainer c = (WorkflowQueueSummaryDataPullerListContainer)ListContainer;
                // The queue argument is null at this level, because the user picks a queue only by
                // tapping a row.
                c.SetAlleViaInfo(selectedDocID, selectedDocType, null);
            }

            base.OnCreate(bundle);

            // This check runs after base.OnCreate, so the base setup has already run before the
            // activity is finished.
            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                Activity.Finish();
                return;
            }
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            // Runs after the base setup, so the container's variable title has been prepared.
            Activity.Title = _listContainer.VariableTitle;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            WorkflowQueueSummary summary = (WorkflowQueueSummary) ListContainer.GetAt(position);
            // Rows that are missing or still new fall back to the base layout.
            if (summary != null && !summary.IsNew)
            {
                view.Title = summary.Vals.Queue;
                view.Caption = string.Format("{0} {1}", summary.Vals.Doc_Count, ResourceStrings.DocumentsCapitalized);
                // The total is shown only when the permission check returns true. For example,
                // 1234.5 formats as "1,234.50" and 1234.56789 as "1,234.5679".
                if (PermissionsController.GetSecurityPermission("Can_View_Batch_Totals", true))
                    view.SuppTop = summary.Vals.Doc_Total.ToString("#,##0.00##");
            }
            else
            {
                base.FillView(view, position);
            }
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            //if we're looking at the header
            int actual_position = HeaderViews == null ? e.Position : e.Position - HeaderViews.Count;
            WorkflowQueueSummary ws = (WorkflowQueueSummary) ListContainer.GetAt(actual_position);
            bool editable = (this is IEditable) && (this as IEditable).IsEditing;

            // The order is queue, document ID, document type, which is the index layout
            // SalesDocByBatchFrag reads.
            string[] id = {ws.Vals.Queue, ws.Vals.Sales_Doc_ID, ws.Vals.Sales_Doc_Type};
            AndroidUtils.LaunchCard(Activity, CardType, editable, id);
        }
    }
}
