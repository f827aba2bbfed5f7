/*
 * Copies address data into a customer's primary bill-to or ship-to columns and exposes those two
 * addresses as formatted strings. Each of the four selection methods builds a map from a customer
 * column name to a column name on the chosen source row, then hands it to MapAddrFields, which
 * copies one value per pair through the name indexer of BusinessObj. CustomerSearch and
 * CustomerAddr name their columns differently (Addr_Code against Address_Code, Address_1 against
 * Address_Line_1), so each source type needs its own map. SetCustomerClassDefaults works apart
 * from the address code and copies eight settings from a CustomerClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;

namespace MiveNia.Mobile.Bus
{
    public partial class Customer : BusinessObj
    {
        /// <summary>
        /// formatted primary ship-to address
        /// </summary>
        public String Primary_Ship_Address
        {
            // The false flag selects the ship-to set; the bill-to property below passes true to
            // the same formatter.
            get { return BusinessObjectUtils.FormatAddress(this, false); }
        }

        /// <summary>
        /// formatted primary bill-to address
        /// </summary>
        public String Primary_Bill_Address
        {
            get { return BusinessObjectUtils.FormatAddress(this, true); }
        }

        /// <summary>
        /// Fills the bill-to columns from a search result row. Nine columns are mapped, and
        /// Primary_Bill_To_Address_4, Primary_Bill_To_Address_5 and Primary_Bill_To_Is_Custom are
        /// not in the map, so they keep whatever they held before.
        /// </summary>
        public void BillToSelected(CustomerSearch cont)
        {
            // Keys are target columns on this customer and values are source columns on the search
            // row; MapAddrFields depends on that direction.
            var mappings = new Dictionary<String, String>
            {
                { Cols.Primary_Bill_To_Addr_Code.Name, CustomerSearch.Cols.Addr_Code.Name },
                { Cols.Primary_Bill_To_Contact.Name, CustomerSearch.Cols.Contact_Person.Name },
                { Cols.Primary_Bill_To_Address_1.Name, CustomerSearch.Cols.Address_1.Name },
                { Cols.Primary_Bill_To_Address_2.Name, CustomerSearch.Cols.Address_2.Name },
                { Cols.Primary_Bill_To_Address_3.Name, CustomerSearch.Cols.Address_3.Name },
                { Cols.Primary_Bill_To_City.Name, CustomerSearch.Cols.City.Name },
                { Cols.Primary_Bill_To_Country.Name, CustomerSearch.Cols.Country.Name },
                { Cols.Primary_Bill_To_State.Name, CustomerSearch.Cols.State.Name },
                { Cols.Primary_Bill_To_Zip.Name, CustomerSearch.Cols.Zip.Name }
            };
            MapAddrFields(mappings, cont);
        }

        /// <summary>
        /// Same bill-to copy, but from a CustomerAddr row, whose code column is Address_Code and
        /// whose lines are Address_Line_1 to Address_Line_3.
        /// </summary>
        public void BillToSelected(CustomerAddr addr)
        {
            var mappings = new Dictionary<String, String>
            {
                { Cols.Primary_Bill_To_Addr_Code.Name, CustomerAddr.Cols.Address_Code.Name },
                { Cols.Primary_Bill_To_Contact.Name, CustomerAddr.Cols.Contact_Person.Name },
                { Cols.Primary_Bill_To_Address_1.Name, CustomerAddr.Cols.Address_Line_1.Name },
                { Cols.Primary_Bill_To_Address_2.Name, CustomerAddr.Cols.Address_Line_2.Name },
                { Cols.Primary_Bill_To_Address_3.Name, CustomerAddr.Cols.Address_Line_3.Name },
                { Cols.Primary_Bill_To_City.Name, CustomerAddr.Cols.City.Name },
                { Cols.Primary_Bill_To_Country.Name, CustomerAddr.Cols.Country.Name },
                { Cols.Primary_Bill_To_State.Name, CustomerAddr.Cols.State.Name },
                { Cols.Primary_Bill_To_Zip.Name, CustomerAddr.Cols.Zip.Name }
            };
            MapAddrFields(mappings, addr);
        }

        public void ShipToSelected(CustomerSearch cont)
        {
            var mappings = new Dictionary<String, String>
            {
                { Cols.Primary_Ship_To_Addr_Code.Name, CustomerSearch.Cols.Addr_Code.Name },
                { Cols.Primary_Ship_To_Contact.Name, CustomerSearch.Cols.Contact_Person.Name },
                { Cols.Primary_Ship_To_Address_1.Name, CustomerSearch.Cols.Address_1.Name },
                { Cols.Primary_Ship_To_Address_2.Name, CustomerSearch.Cols.Address_2.Name },
                { Cols.Primary_Ship_To_Address_3.Name, CustomerSearch.Cols.Address_3.Name },
                { Cols.Primary_Ship_To_City.Name, CustomerSearch.Cols.City.Name },
                { Cols.Primary_Ship_To_Country.Name, CustomerSearch.Cols.Country.Name },
                { Cols.Primary_Ship_To_State.Name, CustomerSearch.Cols.State.Name },
                { Cols.Primary_Ship_To_Zip.Name, CustomerSearch.Cols.Zip.Name }
            };
            MapAddrFields(mappings, cont);
        }

        /// <summary>
        /// Ship-to copy from a CustomerAddr row; its map differs from the CustomerAddr bill-to map
        /// only in its keys.
        /// </summary>
        public void ShipToSelected(CustomerAddr addr)
        {
            var mappings = new Dictionary<String, String>
            {
                { Cols.Primary_Ship_To_Addr_Code.Name, CustomerAddr.Cols.Address_Code.Name },
                { Cols.Primary_Ship_To_Contact.Name, CustomerAddr.Cols.Contact_Person.Name },
                { Cols.Primary_Ship_To_Address_1.Name, CustomerAddr.Cols.Address_Line_1.Name },
                { Cols.Primary_Ship_To_Address_2.Name, CustomerAddr.Cols.Address_Line_2.Name },
                { Cols.Primary_Ship_To_Address_3.Name, CustomerAddr.Cols.Address_Line_3.Name },
                { Cols.Primary_Ship_To_City.Name, CustomerAddr.Cols.City.Name },
                { Cols.Primary_Ship_To_Country.Name, CustomerAddr.Cols.Country.Name },
                { Cols.Primary_Ship_To_State.Name, CustomerAddr.Cols.State.Name },
                { Cols.Primary_Ship_To_Zip.Name, CustomerAddr.Cols.Zip.Name }
            };
            MapAddrFields(mappings, addr);
        }

        /// <summary>
        /// copies values from the source object into this customer, keyed by column name
        /// </summary>
        public void MapAddrFields(Dictionary<String, String> mappings, BusinessObj addr)
        {
            // Each pair is one read and one write, done in the map's enumeration order. An empty
            // map changes nothing, a null map makes ToList throw ArgumentNullException, and a null
            // source throws on the first pair. For example, the pair (Primary_Ship_To_City, City)
            // sets this customer's ship-to city to the source's City value.
            mappings.ToList().ForEach(kvp => this[kvp.Key] = addr[kvp.Value]);
        }

        /// <summary>
        /// Copies eight defaults from a customer class onto this customer through the typed
        /// setters. Addresses, balances and all other columns are left as they are, and a null
        /// class throws on the first read.
        /// </summary>
        public void SetCustomerClassDefaults(CustomerClass cc)
        {
            Vals.Customer_Class = cc.Vals.Customer_Class;
            Vals.Price_Level = cc.Vals.Price_Level;
            Vals.Tax_Schedule = cc.Vals.Tax_Schedule;
            Vals.Shipping_Method = cc.Vals.Shipping_Method;
            Vals.Payment_Terms = cc.Vals.Payment_Terms;
            Vals.Sales_Person_ID = cc.Vals.Sales_Person_ID;
            Vals.Sales_Territory = cc.Vals.Sales_Territory;
            Vals.Currency_ID = cc.Vals.Currency_ID;
        }
	}
}
