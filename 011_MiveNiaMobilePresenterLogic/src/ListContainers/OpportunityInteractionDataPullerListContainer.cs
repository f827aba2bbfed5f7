/*
 * Configures the mobile list of opportunity interactions. Rows come from the service's interaction
 * list call. They can be sorted by creation time, interaction ID or subject, are searched by
 * interaction ID and are keyed by interaction ID alone. Each override only supplies column choices
 * to the generic DataPullerListContainer base.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainerAttribute(BusinessObjectType = typeof(OpportunityInteraction))]
    public class OpportunityInteractionDataPullerListContainer : DataPullerListContainer<OpportunityInteraction, OpportunityInteraction_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetOpportunityInteractionList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(OpportunityInteraction.Cols.Created_On);
            AddSortColumn(OpportunityInteraction.Cols.Interaction_ID, ascending: true);
            // Subject is given the Alpha sort category; the two columns above leave the category
            // at its default, and Created_On also leaves the direction at its default.
            AddSortColumn(OpportunityInteraction.Cols.Subject, ascending: true, sortCategory: SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(OpportunityInteraction.Cols.Interaction_ID);
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>() { OpportunityInteraction.Cols.Interaction_ID };
        }
    }
}
