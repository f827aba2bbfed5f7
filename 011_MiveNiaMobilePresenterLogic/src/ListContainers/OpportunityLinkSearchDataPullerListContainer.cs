/*
 * Sets up the list used to search companies that can be linked to an opportunity. Rows come from
 * the service's link-search call, sort alphabetically by company number and can be searched by
 * company name or number.
 */
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class OpportunityLinkSearchDataPullerListContainer : DataPullerListContainer<OpportunityLinkSearch, OpportunityLinkSearch_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetOpportunityLinkSearchList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(OpportunityLinkSearch.Cols.Company_Number, ascending: true, sortCategory: SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(OpportunityLinkSearch.Cols.Company_Name);
            AddSearchColumn(OpportunityLinkSearch.Cols.Company_Number);
        }

        public override void DefineIdentifierColumns()
        {
            // A row is identified by the combination of these three columns, so rows sharing an
            // opportunity ID stay distinct when company name or type differ.
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>()
            {
                OpportunityLinkSearch.Cols.Opportunity_ID,
                OpportunityLinkSearch.Cols.Company_Name,
                OpportunityLinkSearch.Cols.Company_Type
            };
        }
    }
}
