/*
 * Configures a data-puller list container for opportunity contacts, fetched through
 * MobileService.SVC.GetOpportunityContactList, with GetCRMContactList given to the base container
 * as a failback fetcher. It offers sorting by name and address fields, searching by first and last
 * name plus columns named in the Additional_CRM_Contact_Search_Columns permission, and identifies
 * rows by Contact_ID.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class OpportunityContactDataPullerListContainer :
        DataPullerListContainer<OpportunityContact, OpportunityContact_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetOpportunityContactList; }
        }

        public override DataFetcher FailbackDataFetcherMethod
        {
            get { return MobileService.SVC.GetCRMContactList; }
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(OpportunityContact.Cols.First_Name, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(OpportunityContact.Cols.Last_Name, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(OpportunityContact.Cols.Address, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(OpportunityContact.Cols.City, true, null, SortColumnCategory.Alpha);
            this.AddSortColumn(OpportunityContact.Cols.State, true, null, SortColumnCategory.Alpha);
            // Contact_ID is the only sort column added without the alphabetic category.
            this.AddSortColumn(OpportunityContact.Cols.Contact_ID);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(OpportunityContact.Cols.First_Name);
            this.AddSearchColumn(OpportunityContact.Cols.Last_Name);

            var columnsCsv = PermissionsController.GetSecurityPermission("Additional_CRM_Contact_Search_Columns", string.Empty);
            // Splits on ";" and trims each entry, so " A ; B" gives "A" and "B"; names that are
            // not built-in contact columns are dropped, and user fields are never looked up.
            columnsCsv
                .Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(col => col.Trim())
                .Where(col => OpportunityContact.Cols.AllColumns.ContainsKey(col))
                .ToList()
                .ForEach(column => this.AddSearchColumn(OpportunityContact.Cols.AllColumns[column]));
        }

        public override void DefineIdentifierColumns()
        {
            base.IdentifierColumns = new List<BusinessColumn> { OpportunityContact.Cols.Contact_ID, };
        }
    }
}
