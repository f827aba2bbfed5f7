/*
 * Lists the audit entries of one sales document, fetched through the mobile service's audit list
 * call. LoadAsync narrows the list by document number and type with two filters and then runs the
 * search, so nothing is listed until a caller passes both keys. A row for a real audit shows its
 * description, with the user name and short date on two lines; any other entry uses the base row
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using static MiveNia.Mobile.PresenterLogic.MobileService;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "SalesDocumentAudits")]
    public class SalesDocumentAuditFrag : GenericBOListFrag<SalesDocumentAudit, SalesDocumentAudit_List>, IEditable
    {
        private bool _isEditing;
        
        /// <summary>
        /// Each access of this property builds a new fetcher.
        /// </summary>
        protected override DataFetcher Fetcher => new DataFetcher(SVC.GetSalesDocumentAuditList);
        protected override List<BusinessColumn> IdCols => new List<BusinessColumn>();

        public bool IsEditing
        {
            get { return _isEditing; }
            set { _isEditing = value; }
        }

        public bool IsReadOnly { get; set; }

        public async Task LoadAsync(string docNum, string docType, CancellationToken cancellationToken)
        {
            AddFilter(SalesDocumentAudit.Cols.Sales_Doc_Num, docNum);
            AddFilter(SalesDocumentAudit.Cols.Sales_Doc_Type, docType);
            await ListContainer.SearchAsync(cancellationToken);
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var docAudit = GenericListContainer.DataPuller.GetAt(position);
            
            // A null entry, or one whose Audit_ID is 0, is drawn by the base layout instead.
            if (docAudit != null && docAudit.Vals.Audit_ID != 0)
            {
                view.Title = docAudit.Vals.Description;
                view.SuppTop = string.Format("{0}\n{1}", docAudit.Vals.User_Name, docAudit.Vals.Audit_On.ToShortDateString());
                view.Caption = null;
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
