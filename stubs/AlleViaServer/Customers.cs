// Stand-in for the app's SOAP back end: the customer card online (013's CustomerCard): a changed
// salesperson, territory or tax schedule handed on to the customer's addresses, as the app does to
// them offline (011's Utils.UpdateContactFromCustomerOffline), and the customers' addresses as the
// card's bill-to, ship-to and contacts read them (CustomerSearch).
using System;
using System.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        public void UpdateSalesPersonIdWithSalesPersonId() => UpdateAddresses("Sales_Person_ID", Request["salesPersonId"]);
        public void UpdateSalesTerritoryWithSalesTerritory() => UpdateAddresses("Sales_Territory", Request["salesTerritory"]);
        public void UpdateTaxScheduleWithTaxSchedule() => UpdateAddresses("Tax_Schedule", Request["taxSchedule"]);

        /// <summary>The column of each of the customer's CustomerAddr rows set to the value.</summary>
        void UpdateAddresses(string column, string value) =>
            Db.Execute("UPDATE CustomerAddr SET [" + column + "] = @p0, DEX_ROW_TS = @p1 WHERE Customer_Num = @p2", value, DateTime.UtcNow, Request["customerNum"]);

        /// <summary>CustomerSearch's columns and what each is of an address (a) of its customer (c) and the address's salesperson (r).</summary>
        static readonly string[][] CustomerSearchColumns =
        {
            new[] { "Customer_Name", "c.Customer_Name" }, new[] { "Customer_Class", "c.Customer_Class" }, new[] { "Contact_Person", "a.Contact_Person" },
            new[] { "Address_1", "a.Address_Line_1" }, new[] { "Address_2", "a.Address_Line_2" }, new[] { "Address_3", "a.Address_Line_3" },
            new[] { "Country", "a.Country" }, new[] { "Country_Code", "a.Country_Code" }, new[] { "City", "a.City" }, new[] { "State", "a.State" }, new[] { "Zip", "a.Zip" },
            new[] { "Phone_1", "a.Phone_1" }, new[] { "Phone_2", "a.Phone_2" }, new[] { "Phone_3", "a.Phone_3" }, new[] { "Fax", "a.Fax" },
            new[] { "Sales_Person_ID", "a.Sales_Person_ID" }, new[] { "Sales_Person_Name", "r.Sales_Person" }, new[] { "Sales_Territory", "a.Sales_Territory" },
            new[] { "Payment_Terms", "c.Payment_Terms" }, new[] { "Currency_ID", "c.Currency_ID" }, new[] { "Price_Level", "c.Price_Level" },
            new[] { "Inactive", "c.Inactive" }, new[] { "On_Hold", "c.On_Hold" }, new[] { "Email", "a.Email" }, new[] { "Dont_Email", "a.Dont_Email" },
            new[] { "Dont_Mail", "a.Dont_Mail" }, new[] { "Company", "c.Customer_Name" }, new[] { "Shipping_Method", "a.Shipping_Method" },
            new[] { "Tax_Schedule", "a.Tax_Schedule" }, new[] { "Warehouse", "a.Warehouse_Code" },
        };

        /// <summary>
        /// The customers' addresses as they are now (CustomerSearch keeps a row an address: those of
        /// addresses gone are taken out, the others made again from the address and its customer, the
        /// columns they do not give kept), then the page asked for.
        /// </summary>
        public string GetCustomerSearchList()
        {
            string names = string.Join(", ", CustomerSearchColumns.Select(c => "[" + c[0] + "]"));
            return PageMadeAgain("CustomerSearch", "DELETE FROM CustomerSearch WHERE NOT EXISTS (SELECT 1 FROM CustomerAddr a WHERE a.Customer_Num = CustomerSearch.Customer_Num AND a.Address_Code = CustomerSearch.Addr_Code);"
                + " INSERT INTO CustomerSearch (Customer_Num, Addr_Code, " + names + ") SELECT a.Customer_Num, a.Address_Code, " + string.Join(", ", CustomerSearchColumns.Select(c => c[1]))
                + " FROM CustomerAddr a JOIN Customer c ON c.Customer_Num = a.Customer_Num LEFT JOIN SalesRep r ON r.Sales_Person_ID = a.Sales_Person_ID WHERE 1"
                + " ON CONFLICT (Customer_Num, Addr_Code) DO UPDATE SET " + string.Join(", ", CustomerSearchColumns.Select(c => "[" + c[0] + "] = excluded.[" + c[0] + "]")));
        }

        /// <summary>
        /// The page a DataFetcher request asks of a table the cards list that the server keeps from
        /// other tables (as the demo rows make it), after the SQL has made its rows again from them.
        /// </summary>
        string PageMadeAgain(string table, string sql)
        {
            lock (Db.Lock)
            {
                Db.Execute(sql);
                return Page(table);
            }
        }
    }
}
