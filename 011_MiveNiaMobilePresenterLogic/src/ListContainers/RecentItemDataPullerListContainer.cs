/*
 * Lists recent sales lines for one customer, built from a customer number and an optional
 * hide-inactive flag given at construction. The constructor stores both values, and
 * DefineDefaultFilter later turns them into the default filter. The fetcher property picks an
 * offline or online source each time it is read, and CustomDataPullerInitialization sets the
 * puller's ForceMethodUse flag. Rows are keyed by document number, document type and item number
 * together.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Framework;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(SalesLineSearch))]    
    public class RecentItemDataPullerListContainer : DataPullerListContainer<SalesLineSearch, SalesLineSearch_List>
    {
        /// <summary>
        /// Customer number placed in the default filter; it stays fixed for the life of the
        /// instance.
        /// </summary>
        String _selectedCustomerNumber;

        Boolean _shouldHideInactiveItems;

        /// <summary>
        /// Both arguments take effect only when DefineDefaultFilter runs.
        /// </summary>
        public RecentItemDataPullerListContainer(String selectedCustomerNumber, Boolean ShouldHideInactiveItems = false)
        {
            _selectedCustomerNumber = selectedCustomerNumber;
            _shouldHideInactiveItems = ShouldHideInactiveItems;
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(SalesLineSearch.Cols.Doc_Date, false);
            this.AddSortColumn(SalesLineSearch.Cols.Sales_Doc_Num, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(SalesLineSearch.Cols.Sales_Doc_Type, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(SalesLineSearch.Cols.Item_Number, true, null, SortColumnCategory.Alpha);
        }

        public override void DefineIdentifierColumns()
        {
            // No single column is the key; a row is identified by the combination of document
            // number, document type and item number.
            this.IdentifierColumns = new List<BusinessColumn>()
            {             
                SalesLineSearch.Cols.Sales_Doc_Num,
                SalesLineSearch.Cols.Sales_Doc_Type,
                SalesLineSearch.Cols.Item_Number
            };
        }

        public override DataFetcher DataFetcherMethod
        {
            get 
            {
                // The offline check is made on each read. A change in App.IsOffline between reads
                // therefore switches the source between the local OfflineMappedUtils call and the
                // service call.
                if (App.IsOffline == true)
                    return new DataFetcher(OfflineMappedUtils.GetRecentItems);

                return new DataFetcher(MobileService.SVC.GetRecentItems); 
            }
        }

        public override void CustomDataPullerInitialization()
        {
            base.CustomDataPullerInitialization();

            // Set after the base initialization, so the flag ends up true however the base call
            // leaves it.
            base.DataPuller.ForceMethodUse = true;
        }

        public override void DefineDefaultFilter()
        {
            // Example: customer "C100" with hiding on yields Customer_Num = C100 AND
            // Component_Seq_Num = 0 AND Is_Non_Inventory = false AND Inactive <> true; with hiding
            // off the last condition is left out.
            _defaultFilter = new SqlWhere(SalesLineSearch.Cols.Customer_Num, "=", _selectedCustomerNumber)
                .And(SalesLineSearch.Cols.Component_Seq_Num, "=", 0)
                .And(SalesLineSearch.Cols.Is_Non_Inventory, "=", false);

            if (_shouldHideInactiveItems == true)
            {
                _defaultFilter.And(new SqlWhere(SalesLineSearch.Cols.Inactive, "<>", true));
            }
        }

        public override void DefineSerializableColumns()
        {
            // Only item number, description and ID are registered for serialization, not the
            // document columns used in the key.
            this.AddSerializableColumn(SalesLineSearch.Cols.Item_Number);
            this.AddSerializableColumn(SalesLineSearch.Cols.Item_Description);
            this.AddSerializableColumn(SalesLineSearch.Cols.Item_ID);
        }
    }
}
