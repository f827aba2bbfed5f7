/*
 * Configures the prospect lookup list. Rows are fetched through the lookup service call, with the
 * full prospect list call as failback fetcher, and each row is keyed by prospect ID. Number and
 * name sort alphabetically and are always searchable, while extra search columns come from a
 * semicolon-separated security permission. A prospect search options helper is appended, and five
 * columns are marked for serialization.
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
    [ListContainerAttribute(BusinessObjectType = typeof(ProspectLookup))]
    public class ProspectLookupDataPullerListContainer : DataPullerListContainer<ProspectLookup, ProspectLookup_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get
            {
                return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetProspectLookupList);
            }
        }

        /// <summary>
        /// The failback points at the full prospect list call instead of the lookup call.
        /// </summary>
        public override MiveNia.Data.Ares.Data.DataFetcher FailbackDataFetcherMethod
        {
            get { return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetProspectList); }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(ProspectLookup.Cols.Prospect_Number, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectLookup.Cols.Prospect_Name, ascending: true, sortCategory: SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(ProspectLookup.Cols.Prospect_Number);
            AddSearchColumn(ProspectLookup.Cols.Prospect_Name);
            // Names are split on semicolons, trimmed, and kept only if
            // ProspectLookup.Cols.AllColumns has them as keys. For example, ' Name_B ;;x' yields
            // 'Name_B' and 'x', and 'x' is dropped when it is unknown. The default empty string
            // adds none.
            PermissionsController.GetSecurityPermission<string>("Additional_Prospect_Search_Columns", string.Empty)
                .Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(col => col.Trim())
                .Where(col => ProspectLookup.Cols.AllColumns.ContainsKey(col))
                .ToList()
                .ForEach(column => AddSearchColumn(ProspectLookup.Cols.AllColumns[column]));
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>() { ProspectLookup.Cols.Prospect_ID };
        }

        /// <summary>
        /// The base helpers are defined before the prospect-specific helper is appended.
        /// </summary>
        public override void DefineSearchOptionsHelpers()
        {
            base.DefineSearchOptionsHelpers();
            SearchOptionsHelpers.Add(new ProspectSearchOptionsEditHelper());
        }

        /// <summary>
        /// Sales_Person_ID and Historical are serialized alongside the identifier, name and number,
        /// although they are not sort or search columns here.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(ProspectLookup.Cols.Prospect_ID);
            AddSerializableColumn(ProspectLookup.Cols.Prospect_Name);
            AddSerializableColumn(ProspectLookup.Cols.Prospect_Number);
            AddSerializableColumn(ProspectLookup.Cols.Sales_Person_ID);
            AddSerializableColumn(ProspectLookup.Cols.Historical);
        }
    }
}
