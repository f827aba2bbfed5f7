/*
 * Configures list pulling for CRM contact interactions from GetCRMContactInteractionList.
 * Created_On, Interaction_ID and Subject are sortable, and Interaction_ID alone is searchable and
 * identifies a row. A fixed set of eight columns is registered as serializable.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(CRMContactInteraction))]
    public class CRMContactInteractionDataPullerListContainer : DataPullerListContainer<CRMContactInteraction, CRMContactInteraction_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCRMContactInteractionList;
            }
        }

        public override void DefineSortableColumns()
        {
            // Created_On is the only sort column in this file registered with false as its second
            // argument. It and Interaction_ID are tagged Numeric, while Subject takes the default
            // category.
            AddSortColumn(CRMContactInteraction.Cols.Created_On, false, null, SortColumnCategory.Numeric);
            AddSortColumn(CRMContactInteraction.Cols.Interaction_ID, true, null, SortColumnCategory.Numeric);
            AddSortColumn(CRMContactInteraction.Cols.Subject, true);
        }

        public override void DefineSearchableColumns()
        {
            // Interaction_ID is the only search column, so Subject and Notes cannot be searched in
            // this list.
            AddSearchColumn(CRMContactInteraction.Cols.Interaction_ID);
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CRMContactInteraction.Cols.Interaction_ID
            };
        }
        /// <summary>
        /// Interaction_ID, the identifier column, is among the serialized columns, so a serialized
        /// row still carries the value that identifies it.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(CRMContactInteraction.Cols.Interaction_ID);
            AddSerializableColumn(CRMContactInteraction.Cols.Subject);
            AddSerializableColumn(CRMContactInteraction.Cols.Contact_Person);
            AddSerializableColumn(CRMContactInteraction.Cols.Starts_On);
            AddSerializableColumn(CRMContactInteraction.Cols.Assigned_To);
            AddSerializableColumn(CRMContactInteraction.Cols.Notes);
            AddSerializableColumn(CRMContactInteraction.Cols.Created_On);
            AddSerializableColumn(CRMContactInteraction.Cols.Is_Complete);
        }
    }
}
