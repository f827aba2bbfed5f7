/*
 * Configures the prospect contact list. Rows come from the prospect contact service call, with the
 * CRM contact list call as failback fetcher, and each row is keyed by contact ID. First name, last
 * name, address, city and state sort alphabetically, and contact ID sorts ascending with the
 * default category. First and last name are always searchable, and more search columns are read
 * from a semicolon-separated security permission.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainerAttribute(BusinessObjectType = typeof(ProspectContact))]
    public class ProspectContactDataPullerListContainer : DataPullerListContainer<ProspectContact, ProspectContact_List>
    {
        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get
            {
                return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetProspectContactList);
            }
        }

        /// <summary>
        /// The failback reads from the CRM contact list call rather than the prospect contact call.
        /// </summary>
        public override MiveNia.Data.Ares.Data.DataFetcher FailbackDataFetcherMethod
        {
            get
            {
                return new MiveNia.Data.Ares.Data.DataFetcher(MobileService.SVC.GetCRMContactList);
            }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(ProspectContact.Cols.First_Name, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectContact.Cols.Last_Name, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectContact.Cols.Address, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectContact.Cols.City, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectContact.Cols.State, ascending: true, sortCategory: SortColumnCategory.Alpha);
            AddSortColumn(ProspectContact.Cols.Contact_ID, ascending: true);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(ProspectContact.Cols.First_Name);
            AddSearchColumn(ProspectContact.Cols.Last_Name);
            // Same parsing as the other lookups, but under the CRM contact permission key. For
            // example, 'City; Nope' adds City only if 'City' is a key of
            // ProspectContact.Cols.AllColumns and drops 'Nope'. The default empty string adds no
            // columns.
            PermissionsController.GetSecurityPermission<string>("Additional_CRM_Contact_Search_Columns", string.Empty)
                .Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(col => col.Trim())
                .Where(col => ProspectContact.Cols.AllColumns.ContainsKey(col))
                .ToList()
                .ForEach(column => AddSearchColumn(ProspectContact.Cols.AllColumns[column]));
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new System.Collections.Generic.List<MiveNia.Data.Ares.Data.BusinessColumn>() { ProspectContact.Cols.Contact_ID };
        }
    }
}
