/*
 * Lists workflow queue summaries for one document, chosen by the document ID and type held in
 * protected fields. The three-argument SetAlleViaInfo stores the selection and clears the cached
 * filter and primary where, so a filter built for an earlier document is not reused.
 * DefineDefaultFilter filters on that ID and type and adds a sales person LIKE condition when the
 * system setting is on. The title shows the ID and type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.ListContainers {
    /// <summary>
    /// Lists the workflow queues for one selected document; SetAlleViaInfo must be called
    /// first to choose the document.
    /// </summary>
    [ListContainer( BusinessObjectType = typeof( WorkflowQueueSummary ) )]
    public class WorkflowQueueSummaryDataPullerListContainer : DataPullerListContainer<WorkflowQueueSummary, WorkflowQueueSummary_List> {

        protected string _selectedDocID;
        protected string _selectedDocType;
        protected string _selectedWorkflowID;
        /// <summary>
        /// String.Join puts a space between the ID and the type. For example, "1001" and "ORDER"
        /// give "1001 ORDER". Null values join as empty text, so before any selection the title is
        /// a single space.
        /// </summary>
        public override string VariableTitle { get { return String.Join( " ", new string[] { _selectedDocID, _selectedDocType } ); } }

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetWorkflowQueueSummaryList; }
        }

        public override void DefineSortableColumns() {
            AddSortColumn( WorkflowQueueSummary.Cols.Sequence, true );
            AddSortColumn( WorkflowQueueSummary.Cols.Queue, true );
            // The default is true, so Total is sortable unless the permission is explicitly off.
            if( PermissionsController.GetSecurityPermission<bool>( "Can_View_Batch_Totals", true ) ) {
                AddSortColumn( WorkflowQueueSummary.Cols.Doc_Total, false, ResourceStrings.Total, SortColumnCategory.Monetary );
            }
            AddSortColumn( WorkflowQueueSummary.Cols.Doc_Count, false, ResourceStrings.DocCount );
        }

        public override void DefineIdentifierColumns() {
            // ID, type and queue together identify a row, because one document appears once per
            // queue.
            IdentifierColumns = new List<BusinessColumn>() { WorkflowQueueSummary.Cols.Sales_Doc_ID, WorkflowQueueSummary.Cols.Sales_Doc_Type, WorkflowQueueSummary.Cols.Queue };
        }

        public override void DefineDefaultFilter() {
            // The filter is built from whatever ID and type are stored at the time of the call.
            // SetAlleViaInfo must therefore run first.
            this._defaultFilter = new SqlWhere( WorkflowQueueSummary.Cols.Sales_Doc_ID, "=", this._selectedDocID )
                                      .And( WorkflowQueueSummary.Cols.Sales_Doc_Type, "=", this._selectedDocType );

            if( PermissionsController.GetSystemSetting<bool>( "Filter_Sales_Monitor_By_Sales_Rep", false ) ) {
                // The result of And is not assigned here. This relies on And extending
                // _defaultFilter in place, as the sales document containers also do.
                this._defaultFilter.And( WorkflowQueueSummary.Cols.Sales_Person_ID, "LIKE", Utils.LoadExtendedUserInfo().Vals.Sales_Person_ID_GP );
            }

        }

        /// <summary>
        /// Stores the workflow ID and clears both filter fields. The document ID and type keep
        /// their previous values, so the next filter still targets the last chosen document.
        /// </summary>
        public void SetAlleViaInfo( string selectedWorkflow = "0", string selectedSalesBatch = "" ) {
            this._selectedWorkflowID = selectedWorkflow;
            this._defaultFilter = null;
            this._primarySqlWhere = null;
        }

        /// <summary>
        /// Stores the document and then clears the cached filter and primary where. Without the
        /// clearing, the filter for the previous document could remain in use.
        /// </summary>
        public void SetAlleViaInfo( string selectedDocID, string selectedDocType, string selectedSalesBatch ) {
            this._selectedDocID = selectedDocID;
            this._selectedDocType = selectedDocType;
            this._defaultFilter = null;
            this._primarySqlWhere = null;
        }

        public override void DefineSerializableColumns() {
        }

    }

}
