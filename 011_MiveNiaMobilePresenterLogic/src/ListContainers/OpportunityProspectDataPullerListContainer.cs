/*
 * Defines the list of prospects attached to opportunities. Rows are pulled from the service's
 * opportunity-prospect call, sort alphabetically by opportunity number or prospect name, and are
 * searchable by opportunity ID.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainerAttribute(BusinessObjectType = typeof(OpportunityProspect))]
    public class OpportunityProspectDataPullerListContainer : DataPullerListContainer<OpportunityProspect, OpportunityProspect_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetOpportunityProspectList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(OpportunityProspect.Cols.Opportunity_Number, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(OpportunityProspect.Cols.Prospect_Name, ascending: true, sortCategory: SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(OpportunityProspect.Cols.Opportunity_ID);
        }

        public override void DefineIdentifierColumns()
        {
            // Rows are keyed by the pair of opportunity ID and prospect ID, so one opportunity can
            // list many prospects and a prospect can appear under several opportunities without
            // clashing.
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>() { OpportunityProspect.Cols.Opportunity_ID, OpportunityProspect.Cols.Prospect_ID };
        }
    }
}
