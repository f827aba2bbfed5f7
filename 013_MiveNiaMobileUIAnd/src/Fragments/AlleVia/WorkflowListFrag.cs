/*
 * Shows the top-level list of workflows, each with its document count and, when permitted, its
 * total. A tap opens the batch list for that workflow's document. OnCreate sets the title and
 * merges the fragment's own default filter into the container's filter. OnActivityCreated then
 * starts the search, which it skips by closing the screen when the app is offline and not in demo
 * mode.
 */
using Android.OS;
using Android.Widget;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.AlleVia;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.AlleVia
{
    [Module(Title = "Workflows")]
    public class WorkflowListFrag : BOListFrag
    {
        protected override System.Type CardType
        {
            get { return typeof (AlleViaBatchListActivity); }
        }

        protected override void DefineListContainer()
        {
            _listContainer = new WorkflowDataPullerListContainer();
            // The container starts with no search text and no sort string.
            _listContainer.Init(null, null, false, MiveNia.Data.Ares.ListContainers.LoadableMode.SingleInstance);
        }

        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ListContainer.Attributes.Title = ResourceStrings.WorkflowLookup;

            // The container first builds its own default filter and then ANDs the fragment's
            // filter onto it, so both conditions apply.
            if (!DefaultFilter.IsEmpty)
            {
                ListContainer.DefineDefaultFilter();
                ListContainer.DefaultFilter = ListContainer.DefaultFilter.And(DefaultFilter);
            }
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            // The check comes before Search, so no search is started while offline.
            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                Activity.Finish();
                return;
            }

            ListContainer.Search();
        }

        public override void FillView(BOSummaryView view, int position)
        {
            WorkflowSummary summary = (WorkflowSummary) ListContainer.GetAt(position);

            if (summary != null && !summary.IsNew)
            {
                view.Title = summary.Vals.Workflow_Name;
                view.Caption = string.Format("{0} {1}", summary.Vals.Doc_Count, ResourceStrings.DocumentsCapitalized);
                // This uses a different permission from the batch list's totals. The format gives,
                // for example, 1234.5 as "1,234.50".
                if (PermissionsController.GetSecurityPermission("Can_View_Doc_ID_Totals", true))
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
            WorkflowSummary ws = (WorkflowSummary) ListContainer.GetAt(actual_position);
            bool editable = (this is IEditable) && (this as IEditable).IsEditing;

            // Two elements, document ID then type, which is the order BatchListFrag reads from
            // IDS_KEY.
            string[] id = {ws.Vals.Sales_Doc_ID, ws.Vals.Sales_Doc_Type};
            AndroidUtils.LaunchCard(Activity, CardType, editable, id);
        }
    }
}
