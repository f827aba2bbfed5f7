/*
 * Configures a data-puller list container for opportunities, fetched through
 * MobileService.SVC.GetOpportunityList. It sorts by opportunity number or creation date, searches
 * by opportunity number, identifies rows by Opportunity_ID and by default leaves out historical
 * opportunities.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using System.Collections.Generic;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(Opportunity))]
    public class OpportunityDataPullerListContainer :
        DataPullerListContainer<Opportunity, Opportunity_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetOpportunityList; }
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(Opportunity.Cols.Opportunity_Number, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(Opportunity.Cols.Created_On);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(Opportunity.Cols.Opportunity_Number);
        }

        public override void DefineIdentifierColumns()
        {
            base.IdentifierColumns = new List<BusinessColumn>
            {
                Opportunity.Cols.Opportunity_ID,
            };
        }

        public override void DefineDefaultFilter()
        {
            // The base definition runs first, and the Historical = false condition is then
            // appended to whatever DefaultFilter holds after it.
            base.DefineDefaultFilter();
            base.DefaultFilter.And(Opportunity.Cols.Historical, "=", false);
        }
    }
}
