/*
 * Configures list pulling for CRM contact lookups from GetCRMContactLookupList. Four name and
 * prospect columns are both sortable and searchable. More search columns come from the same
 * Additional_CRM_Contact_Search_Columns permission that the CRM contact list reads. Contact_ID
 * identifies a row even though it is neither sortable nor searchable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(CRMContactLookup))]
	public class CRMContactLookupDataPullerListContainer : DataPullerListContainer<CRMContactLookup, CRMContactLookup_List>
	{
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCRMContactLookupList;
            }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(CRMContactLookup.Cols.First_Name, true);
            AddSortColumn(CRMContactLookup.Cols.Last_Name, true);
            AddSortColumn(CRMContactLookup.Cols.Prospect_Number, true);
            AddSortColumn(CRMContactLookup.Cols.Prospect_Name, true);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(CRMContactLookup.Cols.First_Name);
            AddSearchColumn(CRMContactLookup.Cols.Last_Name);
            AddSearchColumn(CRMContactLookup.Cols.Prospect_Number);
            AddSearchColumn(CRMContactLookup.Cols.Prospect_Name);

            // An unset permission yields an empty string and so no extra columns. Otherwise each
            // entry is split on ';', trimmed, and kept only when it is a key of
            // CRMContactLookup.Cols.AllColumns, so a name that is valid for CRMContact but absent
            // here is ignored.
            var setting = PermissionsController.GetSecurityPermission<string>("Additional_CRM_Contact_Search_Columns", string.Empty);
            var columnTitles = setting.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            columnTitles.Select(col => col.Trim()).Where(col => CRMContactLookup.Cols.AllColumns.ContainsKey(col)).ToList().ForEach((column) =>
            {
                // A name that repeats one of the four fixed columns is added a second time,
                // because nothing here removes duplicates.
                AddSearchColumn(CRMContactLookup.Cols.AllColumns[column]);
            });
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CRMContactLookup.Cols.Contact_ID
            };
        }
    }
}
