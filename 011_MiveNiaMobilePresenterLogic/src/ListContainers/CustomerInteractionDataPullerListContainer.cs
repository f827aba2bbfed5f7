/*
 * Pulls customer interactions from GetCustomerInteractionList, using the same column layout as the
 * CRM contact interaction list. Created_On, Interaction_ID and Subject are sortable,
 * Interaction_ID is searchable and identifies a row, and eight columns are registered as
 * serializable.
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
    [ListContainer(BusinessObjectType = typeof(CustomerInteraction))]
    public class CustomerInteractionDataPullerListContainer : DataPullerListContainer<CustomerInteraction, CustomerInteraction_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCustomerInteractionList;
            }
        }

        public override void DefineSortableColumns()
        {
            // Created_On is registered with false as its second argument, where the other two
            // columns use true. The date and the ID are tagged Numeric, and Subject takes the
            // default category.
            AddSortColumn(CustomerInteraction.Cols.Created_On, false, null, SortColumnCategory.Numeric);
            AddSortColumn(CustomerInteraction.Cols.Interaction_ID, true, null, SortColumnCategory.Numeric);
            AddSortColumn(CustomerInteraction.Cols.Subject, true);
        }

        public override void DefineSearchableColumns()
        {
            // Interaction_ID is the only search column, so text columns such as Subject cannot be
            // searched in this list.
            AddSearchColumn(CustomerInteraction.Cols.Interaction_ID);
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CustomerInteraction.Cols.Interaction_ID
            };
        }
        /// <summary>
        /// The serialized columns include both Interaction_ID, the identifier, and Created_On, the
        /// first sort column.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(CustomerInteraction.Cols.Interaction_ID);
            AddSerializableColumn(CustomerInteraction.Cols.Subject);
            AddSerializableColumn(CustomerInteraction.Cols.Contact_Person);
            AddSerializableColumn(CustomerInteraction.Cols.Starts_On);
            AddSerializableColumn(CustomerInteraction.Cols.Assigned_To);
            AddSerializableColumn(CustomerInteraction.Cols.Notes);
            AddSerializableColumn(CustomerInteraction.Cols.Created_On);
            AddSerializableColumn(CustomerInteraction.Cols.Is_Complete);
        }
    }
}
