/*
 * Configures the opportunity lookup list. Rows are fetched through the lookup service call, with
 * the full opportunity list call supplied as a failback fetcher, and each row is keyed by
 * opportunity ID. Rows sort by creation time, by number and status alphabetically, or by total as
 * a monetary value. Search always covers the opportunity number and is extended from a
 * semicolon-separated security permission. The container also adds an opportunity search options
 * helper and names the six columns kept when rows are serialized.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions;
using MiveNia.Mobile.PresenterLogic.Misc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainerAttribute(BusinessObjectType = typeof(OpportunityLookup))]
    public class OpportunityLookupDataPullerListContainer : DataPullerListContainer<OpportunityLookup, OpportunityLookup_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get
            {
                return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetOpportunityLookupList);
            }
        }

        /// <summary>
        /// A second fetcher over the full opportunity list, exposed beside the lookup call through
        /// the base class's failback slot.
        /// </summary>
        public override MiveNia.Data.Ares.Data.DataFetcher FailbackDataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetOpportunityList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(OpportunityLookup.Cols.Created_On);
            AddSortColumn(OpportunityLookup.Cols.Opportunity_Number, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(OpportunityLookup.Cols.Total, sortCategory: SortColumnCategory.Monetary);
            AddSortColumn(OpportunityLookup.Cols.Opportunity_Status, ascending: true, sortCategory: SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(OpportunityLookup.Cols.Opportunity_Number);
            // The permission holds column names separated by semicolons. For example, 'Name_A ;
            // Bogus;;' splits into 'Name_A' and 'Bogus' after trimming and dropping empties. Only
            // names that are keys of AllColumns become search columns, so an unknown name is
            // skipped without error. The default empty string adds nothing.
            PermissionsController.GetSecurityPermission<string>("Additional_Opportunity_Search_Columns", string.Empty)
                .Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(col => col.Trim())
                .Where(col => OpportunityLookup.Cols.AllColumns.ContainsKey(col))
                .ToList()
                .ForEach(column => AddSearchColumn(OpportunityLookup.Cols.AllColumns[column]));
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>() { OpportunityLookup.Cols.Opportunity_ID };
        }

        public override void DefineSearchOptionsHelpers()
        {
            // The base helpers are set up first and the opportunity helper is appended after them.
            base.DefineSearchOptionsHelpers();
            SearchOptionsHelpers.Add(new OpportunitySearchOptionsEditHelper());
        }

        /// <summary>
        /// Only these six columns are added as serializable, including Sales_Person_ID and
        /// Historical, which are neither sort nor search columns here.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(OpportunityLookup.Cols.Opportunity_ID);
            AddSerializableColumn(OpportunityLookup.Cols.Opportunity_Number);
            AddSerializableColumn(OpportunityLookup.Cols.Total);
            AddSerializableColumn(OpportunityLookup.Cols.Sales_Person_ID);
            AddSerializableColumn(OpportunityLookup.Cols.Opportunity_Status);
            AddSerializableColumn(OpportunityLookup.Cols.Historical);
        }
    }
}
