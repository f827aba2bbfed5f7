/*
 * Narrows the sales document lookup list to one document ID and type, and optionally to one sales
 * batch. SetAlleViaInfo stores the three values and clears the filters built so far;
 * DefineDefaultFilter then rebuilds the filter from them, and VariableTitle shows the batch.
 * Fetching and column setup come from SalesDocumentLookupDataPullerListContainer.
 */
using System;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(SalesDocumentLookup))]
    public class SalesDocBySalesBatchDataPullerListContainer : SalesDocumentLookupDataPullerListContainer
    {
        protected String _selectedDocID;
        protected String _selectedDocType;
        protected String _selectedWorkflowID;
        protected String _selectedSalesBatch;

        public override String VariableTitle
        {
            get
            {
                return _selectedSalesBatch;
            }
        }

        public override void DefineDefaultFilter()
        {
            _defaultFilter = new SqlWhere(SalesDocumentLookup.Cols.Sales_Doc_ID, "=", _selectedDocID)
                .And(SalesDocumentLookup.Cols.Sales_Doc_Type, "=", _selectedDocType);

            // The batch condition is added only for a non-blank batch. Example: batch "B1" gives
            // Sales_Doc_ID = id AND Sales_Doc_Type = type AND Sales_Batch = B1, while a null or
            // all-space batch skips both the batch and the sales-rep conditions.
            if (String.IsNullOrWhiteSpace(_selectedSalesBatch) == false)
            {
                var where = new SqlWhere(SalesDocumentLookup.Cols.Sales_Batch, "=", _selectedSalesBatch ?? "");
                _defaultFilter = _defaultFilter == null ? where : _defaultFilter.And(where);

                // The setting defaults to false when absent. When it is true, the filter also
                // matches the current user's Sales_Person_ID_GP from the extended user info.
                if (Mobile.PresenterLogic.Misc.PermissionsController.GetSystemSetting<Boolean>("Filter_Sales_Monitor_By_Sales_Rep", false) == true)
                {
                    _defaultFilter.And(SalesDocumentLookup.Cols.Sales_Person_ID, "=", PresenterLogic.Misc.Utils.LoadExtendedUserInfo().Vals.Sales_Person_ID_GP);
                }
            }
        }

        public override void SetAlleViaInfo(String selectedDocID, String selectedDocType, String selectedSalesBatch)
        {
            _selectedDocID = selectedDocID;
            _selectedDocType = selectedDocType;
            _selectedSalesBatch = selectedSalesBatch;

            // Clearing both filters drops the conditions built from the previous document and
            // batch.
            _defaultFilter = null;

            _primarySqlWhere = null;
        }
    }
}
