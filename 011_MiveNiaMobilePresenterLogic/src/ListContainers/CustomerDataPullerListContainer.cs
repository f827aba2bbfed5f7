/*
 * Pulls customers from GetCustomerList. Customers are sortable and searchable by number and name,
 * identified by Customer_Num alone, and seven columns are registered as serializable. Extra search
 * columns come from the Additional_Customer_Search_Columns permission.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(Customer))]
	public class CustomerDataPullerListContainer : DataPullerListContainer<Customer, Customer_List>
	{
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCustomerList;
            }
        }

        public override void DefineSortableColumns()
        {
            AddSortColumn(Customer.Cols.Customer_Num, true, ResourceStrings.CustomerNum);
            AddSortColumn(Customer.Cols.Customer_Name, true, ResourceStrings.CustomerName);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(Customer.Cols.Customer_Num);
            AddSearchColumn(Customer.Cols.Customer_Name);

            // Splits on the exact two-character "; " without trimming. For example "City; State"
            // gives City and State, while "City;State" is a single entry looked up as written. An
            // empty setting yields no entries.
            foreach(var setting in PermissionsController.GetSecurityPermission<string>("Additional_Customer_Search_Columns", string.Empty).Split(new[] { "; "}, StringSplitOptions.RemoveEmptyEntries))
            {
                // Only names that are keys of Customer.Cols.AllColumns are added and others are
                // ignored. A name that repeats Customer_Num or Customer_Name is added a second
                // time.
                if (Customer.Cols.AllColumns.ContainsKey(setting))
                    AddSearchColumn(Customer.Cols.AllColumns[setting]);
            }
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                Customer.Cols.Customer_Num
            };
        }
        /// <summary>
        /// The serialized set includes the Customer_Num identifier, the Inactive and On_Hold
        /// columns, the salesperson ID and the primary bill-to and ship-to address codes.
        /// </summary>
        public override void DefineSerializableColumns()
        {
            AddSerializableColumn(Customer.Cols.Customer_Num);
            AddSerializableColumn(Customer.Cols.Customer_Name);
            AddSerializableColumn(Customer.Cols.Inactive);
            AddSerializableColumn(Customer.Cols.On_Hold);
            AddSerializableColumn(Customer.Cols.Sales_Person_ID);
            AddSerializableColumn(Customer.Cols.Primary_Bill_To_Addr_Code);
            AddSerializableColumn(Customer.Cols.Primary_Ship_To_Addr_Code);
        }
    }
}
