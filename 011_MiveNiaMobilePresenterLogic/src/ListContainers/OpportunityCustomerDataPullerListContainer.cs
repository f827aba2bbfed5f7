/*
 * Configures a data-puller list container for opportunity-to-customer rows, fetched through
 * MobileService.SVC.GetOpportunityCustomerList. It sorts alphabetically by opportunity number or
 * customer name and searches only by Opportunity_ID.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using System.Collections.Generic;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(OpportunityCustomer))]
    public class OpportunityCustomerDataPullerListContainer :
        DataPullerListContainer<OpportunityCustomer, OpportunityCustomer_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetOpportunityCustomerList; }
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(OpportunityCustomer.Cols.Opportunity_Number, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(OpportunityCustomer.Cols.Customer_Name, true, null, SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(OpportunityCustomer.Cols.Opportunity_ID);
        }

        public override void DefineIdentifierColumns()
        {
            // The opportunity and customer number together identify a row, so one opportunity can
            // appear once for each customer.
            base.IdentifierColumns = new List<BusinessColumn>
            {
                OpportunityCustomer.Cols.Opportunity_ID,
                OpportunityCustomer.Cols.Customer_Num,
            };
        }
    }
}
