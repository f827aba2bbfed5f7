/*
 * Configures list pulling for CRM contacts from GetCRMContactList, with sort, search and
 * identifier columns. At run time the searchable set can grow from a permission setting that names
 * extra columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(CRMContact))]
    public class CRMContactDataPullerListContainer : DataPullerListContainer<CRMContact, CRMContact_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCRMContactList;
            }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(CRMContact.Cols.First_Name, true);
            AddSortColumn(CRMContact.Cols.Last_Name, true);
            AddSortColumn(CRMContact.Cols.Address, true);
            AddSortColumn(CRMContact.Cols.City, true);
            AddSortColumn(CRMContact.Cols.State, true);
            // Contact_ID is registered with the Numeric category, while the five text columns
            // above it use the default category.
            AddSortColumn(CRMContact.Cols.Contact_ID, true, null, SortColumnCategory.Numeric);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(CRMContact.Cols.First_Name);
            AddSearchColumn(CRMContact.Cols.Last_Name);

            // When the permission is unset it falls back to an empty string, which splits into no
            // entries, so only the two fixed search columns remain.
            var setting = PermissionsController.GetSecurityPermission<string>("Additional_CRM_Contact_Search_Columns", string.Empty);
            var columnTitles = setting.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            // Each name is trimmed after splitting and kept only if AllColumns has it as a key, so
            // unknown names are skipped without error. For example " Email ;;Notes" splits into "
            // Email " and "Notes", which trim to Email and Notes. A name that repeats First_Name
            // or Last_Name is passed to AddSearchColumn a second time.
            columnTitles.Select(col => col.Trim()).Where(col => CRMContact.Cols.AllColumns.ContainsKey(col)).ToList().ForEach((column) =>
            {
                AddSearchColumn(CRMContact.Cols.AllColumns[column]);
            });
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CRMContact.Cols.Contact_ID
            };
        }
    }
}
