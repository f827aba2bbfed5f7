using System;
using System.Linq;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    /// <summary>
    /// The sales document lookup. On a customer card it lists that customer's open or historical
    /// documents; from the sync status it lists unsynced ones; from a dispatch stop the documents
    /// linked to the stop.
    /// </summary>
    [Module(Title = "SalesDocuments")]
    [Android.Runtime.Preserve]
    public class SalesDocumentListFrag : BOListFrag
    {
        public const string SALES_DOC_NUMS_TO_SHOW_TAG = "SALES_DOC_NUMS_TO_SHOW";

        protected override Type CardType => typeof(SalesDocumentCard);

        public string CustNum { get; set; }

        public DateTime MinDocDate { get; set; }

        /// <summary>
        /// The document source ("Open", "History") the container fetches from; null lets the user
        /// choose one in the search options.
        /// </summary>
        public string Source
        {
            get { return (ListContainer as SalesDocumentLookupDataPullerListContainer).Source; }
            set { (ListContainer as SalesDocumentLookupDataPullerListContainer).Source = value; }
        }

        [Android.Runtime.Preserve]
        public SalesDocumentListFrag() { }

        public override void OnActivityCreated(Bundle bundle)
        {
            // Filters go in before base.OnActivityCreated so the first load already uses them.
            if (Activity.Intent.HasExtra("unsynced"))
            {
                AddFilter(SalesDocumentLookup.Cols.Synced, "=", false);
            }

            var docNums = Activity.Intent.GetStringArrayListExtra(SALES_DOC_NUMS_TO_SHOW_TAG);
            if (docNums != null && docNums.Any())
            {
                var where = new SqlWhere(SalesDocumentLookup.Cols.Sales_Doc_Num, "=", docNums[0]);
                foreach (var docNum in docNums.Skip(1))
                    where.Or(SalesDocumentLookup.Cols.Sales_Doc_Num, "=", docNum);
                AddFilter(where);
            }

            base.OnActivityCreated(bundle);
        }

        protected override void DefineListContainer()
        {
            if (_listContainer == null)
            {
                _listContainer = new SalesDocumentLookupDataPullerListContainer();
            }

            _listContainer.Init(null, null, true, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
            ListContainer.Attributes.Title = ResourceStrings.SalesDocumentLookup;
        }

        /// <summary>
        /// Limits the list to CustNum's documents, and for history to those dated on or after
        /// MinDocDate.
        /// </summary>
        public void AddSalesTabDocFilters(bool isHistory)
        {
            AddFilter(SalesDocumentLookup.Cols.Customer_Num, "=", CustNum);

            if (isHistory)
            {
                AddFilter(SalesDocumentLookup.Cols.Doc_Date, ">=", MinDocDate);
            }
        }

        /// <summary>
        /// Limits the list to the documents of one workflow document id and type, and to one sales
        /// batch when one is given.
        /// </summary>
        public void SalesBatchFilter(string docID, string docType, string salesbatch)
        {
            AddFilter(SalesDocumentLookup.Cols.Sales_Doc_ID, "=", docID);
            AddFilter(SalesDocumentLookup.Cols.Sales_Doc_Type, "=", docType);

            if (!string.IsNullOrWhiteSpace(salesbatch))
            {
                AddFilter(SalesDocumentLookup.Cols.Sales_Batch, "=", salesbatch);
            }
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var doc = _listContainer.GetAt(position) as SalesDocumentLookup;

            if (doc == null || doc.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = doc.Vals.Sales_Doc_Num;
            view.Caption = doc.Vals.Customer_Name.ToUpper();
            view.Status = doc.Vals.Holds;
            view.SuppTop = PermissionsController.GetSecurityPermission<bool>("Can_View_Doc_Totals", true)
                ? Math.Round(doc.Vals.Total, doc.Vals.Currency_Decimals).ToString("#,##0.00###")
                : string.Empty;
            view.SuppBot = $"{doc.Vals.Sales_Doc_Type}{System.Environment.NewLine}{doc.Vals.Doc_Date.ToShortDateString()}";
        }
    }
}
