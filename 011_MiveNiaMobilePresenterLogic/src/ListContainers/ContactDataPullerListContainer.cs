/*
 * Pulls customer search rows from GetCustomerSearchList. Contact person, customer number and
 * customer name are sortable and searchable, and a permission setting can add more search columns.
 * A default filter is built on Addr_Code, and the pair Addr_Code plus Customer_Num identifies a
 * row. Fifteen columns are registered as serializable.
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
	[ListContainer(BusinessObjectType = typeof(CustomerSearch))]
	public class ContactDataPullerListContainer : DataPullerListContainer<CustomerSearch, CustomerSearch_List>
	{
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCustomerSearchList;
            }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(CustomerSearch.Cols.Contact_Person, true);
            // The customer number and customer name sort columns pass ResourceStrings values as
            // their third argument, while Contact_Person passes none.
            AddSortColumn(CustomerSearch.Cols.Customer_Num, true, ResourceStrings.CustomerNum);
            AddSortColumn(CustomerSearch.Cols.Customer_Name, true, ResourceStrings.CustomerName);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(CustomerSearch.Cols.Contact_Person);
            AddSearchColumn(CustomerSearch.Cols.Customer_Num);
            AddSearchColumn(CustomerSearch.Cols.Customer_Name);

            // The separator is the exact two-character "; ", and entries are not trimmed. So
            // "Email; Phone_1" yields Email and Phone_1, but "Email;Phone_1" stays one entry and
            // matches only if AllColumns has that exact key. An unset permission gives an empty
            // string and no extra columns.
            foreach (var setting in PermissionsController.GetSecurityPermission<string>("Additional_Contact_Search_Columns", string.Empty).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Names that are not keys of AllColumns are skipped silently, and a name that
                // repeats one of the three fixed columns is added again.
                if (CustomerSearch.Cols.AllColumns.ContainsKey(setting))
                    AddSearchColumn(CustomerSearch.Cols.AllColumns[setting]);
            }
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CustomerSearch.Cols.Addr_Code,
                CustomerSearch.Cols.Customer_Num
            };
        }

        public override void DefineDefaultFilter()
        {
            // Compares Addr_Code with the operator "<>" against an empty string. Addr_Code is also
            // one half of the row identity defined above.
            _defaultFilter = new SqlWhere(CustomerSearch.Cols.Addr_Code, "<>", string.Empty);
        }
        /// <summary>
        /// Addr_Code and Customer_Num, the two identifier columns, are both serialized, along with
        /// the contact, phone and address columns.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(CustomerSearch.Cols.Addr_Code);
            AddSerializableColumn(CustomerSearch.Cols.Contact_Person);
            AddSerializableColumn(CustomerSearch.Cols.Customer_Num);
            AddSerializableColumn(CustomerSearch.Cols.Customer_Name);
            AddSerializableColumn(CustomerSearch.Cols.Email);
            AddSerializableColumn(CustomerSearch.Cols.Phone_1);
            AddSerializableColumn(CustomerSearch.Cols.Phone_2);
            AddSerializableColumn(CustomerSearch.Cols.Phone_3);
            AddSerializableColumn(CustomerSearch.Cols.Address_1);
            AddSerializableColumn(CustomerSearch.Cols.Address_2);
            AddSerializableColumn(CustomerSearch.Cols.Address_3);
            AddSerializableColumn(CustomerSearch.Cols.City);
            AddSerializableColumn(CustomerSearch.Cols.State);
            AddSerializableColumn(CustomerSearch.Cols.Zip);
            AddSerializableColumn(CustomerSearch.Cols.Country);
        }
    }
}
