/*
 * Configures the list of interactions attached to sales documents, fetched through
 * GetSalesDocumentInteractionList. It sets fixed sort, search, identity and serialized columns. It
 * does not override the default filter, so the base filter applies unchanged.
 */
using System.Collections.Generic;

using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.ListContainers {
    [ListContainer( BusinessObjectType = typeof( SalesDocumentInteraction ) )]
    public class SalesDocumentInteractionDataPullerListContainer : DataPullerListContainer<SalesDocumentInteraction, SalesDocumentInteraction_List> {

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetSalesDocumentInteractionList; }
        }

        public override void DefineSortableColumns() {
            // No display label is passed for these columns. For Subject, null is passed as the
            // label only so that the Alpha category can follow it.
            AddSortColumn( SalesDocumentInteraction.Cols.Created_On, false );
            AddSortColumn( SalesDocumentInteraction.Cols.Interaction_ID, true );
            AddSortColumn( SalesDocumentInteraction.Cols.Subject, true, null, SortColumnCategory.Alpha );
        }

        public override void DefineSearchableColumns() {
            AddSearchColumn( SalesDocumentInteraction.Cols.Interaction_ID );
        }

        public override void DefineIdentifierColumns() {
            // Interaction_ID alone identifies a row, and it is also the only searchable column.
            IdentifierColumns = new List<BusinessColumn>() { SalesDocumentInteraction.Cols.Interaction_ID };
        }

        public override void DefineSerializableColumns() {
            // Contact_Person, Starts_On, Assigned_To, Notes and Is_Complete are serialized,
            // although none of them is sortable or searchable.
            AddSerializableColumn( SalesDocumentInteraction.Cols.Interaction_ID );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Subject );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Contact_Person );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Starts_On );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Assigned_To );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Notes );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Created_On );
            AddSerializableColumn( SalesDocumentInteraction.Cols.Is_Complete );
        }

    }

}
