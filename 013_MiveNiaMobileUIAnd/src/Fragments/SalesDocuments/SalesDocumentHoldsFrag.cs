/*
 * Lists the holds on one sales document, fetched from the service and narrowed by filters that
 * DocNum and DocType add when set. A header with an add button is shown only while IsDocOpen is
 * true; the flag can be set before or after the header exists. Adding loads all sales holds off
 * the UI thread, leaves out codes already listed, lets the user pick one, saves it and searches
 * again. Tapping a listed hold asks whether to delete it. Neither adding nor deleting goes ahead
 * while a sync runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    /// <summary>
    /// The holds on one sales document. While the document is open a hold can be added from the
    /// sales holds on file, and a tapped hold can be removed.
    /// </summary>
    [Module(Title = "SalesDocumentHolds")]
    public class SalesDocumentHoldsFrag : GenericBOListFrag<SalesDocumentHold, SalesDocumentHold_List>, IEditable
    {
        private string _docNum;
        private string _docType;
        private LinearLayout _headerLayout;
        private bool _isDocOpen;

        protected override DataFetcher Fetcher => new DataFetcher(MobileService.SVC.GetSalesDocumentHoldsList);

        /// <summary>
        /// A row is identified by document number and hold code together.
        /// </summary>
        protected override List<BusinessColumn> IdCols => new List<BusinessColumn> { SalesDocumentHold.Cols.Sales_Doc_Num, SalesDocumentHold.Cols.Hold_Code };

        public bool IsEditing { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Setting the number also limits the list to that document's holds that are not deleted.
        /// </summary>
        public string DocNum
        {
            get { return _docNum; }
            set
            {
                _docNum = value;
                // The filter also drops holds marked deleted, so a removed hold disappears on the
                // next search.
                AddFilter(new SqlWhere(SalesDocumentHold.Cols.Sales_Doc_Num, "=", value).And(SalesDocumentHold.Cols.Is_Deleted, "<>", true));
            }
        }

        public string DocType
        {
            get { return _docType; }
            set
            {
                _docType = value;
                AddFilter(SalesDocumentHold.Cols.Sales_Doc_Type, value);
            }
        }

        /// <summary>
        /// Holds can be added or removed only on an open document.
        /// </summary>
        public bool IsDocOpen
        {
            get { return _isDocOpen; }
            set
            {
                _isDocOpen = value;
                if (_headerLayout != null)
                    _headerLayout.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            _headerLayout = new LinearLayout(Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) };
            _headerLayout.AddView(BackgroundColorButton.GetButton(Activity, ResourceControls.AddHold, OnAddHoldClick));
            _headerLayout.Visibility = IsDocOpen ? ViewStates.Visible : ViewStates.Gone;
            Header.AddView(_headerLayout);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Removing first keeps a repeated OnStart from attaching the handler twice, which
            // would open two delete prompts per tap.
            ListView.ItemClick -= OnListItemClick;
            ListView.ItemClick += OnListItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            ListView.ItemClick -= OnListItemClick;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var hold = GenericListContainer.DataPuller.GetAt(position);

            // Rows with no hold or a blank hold code use the base rendering.
            if (hold == null || string.IsNullOrWhiteSpace(hold.Vals.Hold_Code))
            {
                base.FillView(view, position);
                return;
            }

            view.Title = hold.Vals.Hold_Code;
            view.Caption = hold.Vals.User_ID;
            // Shows the date of the last change only, without the time.
            view.SuppTop = hold.Vals.Last_Update_On.ToShortDateString();
        }

        /// <summary>
        /// Offers the sales holds not yet on the document; the chosen one is saved and the list
        /// searched again.
        /// </summary>
        private async void OnAddHoldClick(object sender, EventArgs e)
        {
            // Adding is refused with a message during sync; deleting, by contrast, ignores the tap
            // silently.
            if (MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }

            try
            {
                Loading = true;
                // Codes are trimmed on both sides of the comparison, so "CREDIT  " on the document
                // matches "CREDIT" on file.
                var onDocument = GenericListContainer.DataPuller.List.Select(hold => hold.Vals.Hold_Code.Trim()).ToList();
                // The empty SqlWhere fetches every sales hold; the fetch and filtering run on a
                // worker thread so the UI stays responsive.
                var possibleHolds = await Task.Run(() => Utils.SetupDataPuller<SalesHold, SalesHold_List>(new SqlWhere(), new DataFetcher(MobileService.SVC.GetSalesHoldsList))
                    .ListAsBusObjs.Where(hold => !onDocument.Contains(((SalesHold)hold).Vals.Hold_Code.Trim())).ToList());
                // The loading state ends before the dialog opens, so the picker is not covered.
                Loading = false;

                var chosen = await BOSelectionAlertDialog.PresentBOSelectionAlertDialog(Activity, ResourceStrings.AddAHold, possibleHolds,
                    hold => $"{((SalesHold)hold).Vals.Hold_Code} {((SalesHold)hold).Vals.Description}".Trim()) as SalesHold;
                // A dismissed dialog yields null, and nothing is added.
                if (chosen == null)
                    return;

                await Task.Run(() => SalesDocumentHelper.AddHold(chosen.Vals.Hold_Code, DocNum, DocType));
                // Passing true re-runs the search so the new hold appears in the list.
                ListContainer.RefreshData(true);
            }
            catch (Exception ex)
            {
                Loading = false;
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.CouldNotAddHold);
            }
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Positions count the header views, so they are subtracted first: with one header
            // view, tapped position 3 reads item 2.
            var hold = GenericListContainer.DataPuller.GetAt(e.Position - (HeaderViews?.Count ?? 0));
            // On a closed document or during sync, taps do nothing.
            if (hold == null || !IsDocOpen || MobileService.IsSyncing)
                return;

            MessageBuilder.ShowMessage(Activity, hold.Vals.Hold_Code, ResourceMessages.PromptToDeleteHold,
                MessageBuilder.MessageType.Question, ResourceControls.Yes, () => DeleteHold(hold), ResourceControls.No, null);
        }

        private void DeleteHold(SalesDocumentHold hold)
        {
            try
            {
                // The helper deletes the hold and uses the list container it is given; any failure
                // is reported rather than thrown.
                SalesDocumentHelper.DeleteHold(hold, ListContainer);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.CouldNotDeleteHold);
            }
        }
    }
}
