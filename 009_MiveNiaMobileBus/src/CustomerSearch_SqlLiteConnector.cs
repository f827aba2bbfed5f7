/*
 * Supplies the SQLite query used to load CustomerSearch objects, joining Customer to CustomerAddr
 * and renaming columns to the names CustomerSearch uses. List loads and single loads use the same
 * text, because LoadSqlText returns ListSqlText.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class CustomerSearch_SqlLiteConnector : SqlLiteConnector<CustomerSearch>
	{
		public CustomerSearch_SqlLiteConnector() : base(typeof(CustomerSearch), "CustomerSearch") { }

		protected override string ListSqlText
		{
			get
			{
				// The left join yields one row per customer and address pair, so a customer with
				// three addresses gives three rows, and a customer with no address still gives one
				// row with null address fields. Wrapping the join in an outer select turns aliases
				// such as Addr_Code into real columns. Filters built on those names can then be
				// applied to it, which a where clause on the inner select could not do with
				// select-list aliases.
				return 
					@"select * from (
                                select 
                                    cust.Customer_Num
                                    ,cust.Customer_Name
                                    ,cust.Customer_Class
                                    ,addr.Address_Code as Addr_Code
                                    ,addr.Contact_Person
                                    ,addr.Address_Line_1 as Address_1
                                    ,addr.Address_Line_2 as Address_2
                                    ,addr.Address_Line_3 as Address_3
                                    ,addr.Country
                                    ,addr.Country_Code
                                    ,addr.City
                                    ,addr.State
                                    ,addr.Zip
                                    ,addr.Phone_1
                                    ,addr.Phone_2
                                    ,addr.Phone_3
                                    ,addr.Fax
                                    ,cust.Sales_Person_ID
                                    ,cust.Sales_Person as Sales_Person_Name
                                    ,cust.Sales_Territory
                                    ,cust.Payment_Terms 
                                    ,cust.Currency_ID
                                    ,cust.Price_Level
                                    ,addr.Email
                                    ,addr.Web_Site
                                    ,addr.Dont_Email
                                    ,addr.Dont_Mail
                                    ,addr.Shipping_Method
                                    ,addr.Tax_Schedule
                                    ,addr.Warehouse_Code as Warehouse
                                    ,addr.Synced
                                    ,addr.Sales_Territory as Contact_Sales_Territory
                                    ,addr.Sales_Person_ID as Contact_Sales_Rep
                                from Customer as cust 
                                left join CustomerAddr as addr on cust.Customer_Num = addr.Customer_Num
                            ) as a";
			}
		}
		/// <summary>
		/// Loading a single object therefore sees the same joined columns as a list load, so both
		/// agree on the column set.
		/// </summary>
		protected override string LoadSqlText
		{
			get
			{
				return ListSqlText;
			}
		}
	}

}
