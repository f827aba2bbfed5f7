using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus.Misc
{
    /// <summary>
    /// Text forms of names and addresses shown on cards and lists. A formatted address is one
    /// line a part, blank parts left out; its first line is the header (a name or contact), which
    /// SplitAddress takes apart again.
    /// </summary>
    public static class BusinessObjectUtils
    {
        private static string JoinLines(params string[] lines)
        {
            return string.Join("\n", lines.Where(l => !string.IsNullOrWhiteSpace(l)).Select(l => l.Trim()));
        }

        /// <summary>"City, State Zip" with the blank parts left out.</summary>
        private static string CityLine(string city, string state, string zip)
        {
            string stateZip = JoinWords(state, zip);
            return string.IsNullOrWhiteSpace(city) ? stateZip : string.IsNullOrWhiteSpace(stateZip) ? city.Trim() : city.Trim() + ", " + stateZip;
        }

        private static string JoinWords(params string[] words)
        {
            return string.Join(" ", words.Where(w => !string.IsNullOrWhiteSpace(w)).Select(w => w.Trim()));
        }

        /// <summary>
        /// An address under its contact. A custom address keeps its parts in address lines 1 to 5.
        /// </summary>
        private static string FormatAddress(bool isCustom, string contact, string a1, string a2, string a3, string a4, string a5, string city, string state, string zip, string country)
        {
            return isCustom
                ? JoinLines(contact, a1, a2, a3, a4, a5)
                : JoinLines(contact, a1, a2, a3, CityLine(city, state, zip), country);
        }

        /// <summary>
        /// The customer's primary bill-to or ship-to address.
        /// </summary>
        public static string FormatAddress(Customer c, bool isBillTo)
        {
            var v = c.Vals;
            if (isBillTo)
                return FormatAddress(v.Primary_Bill_To_Is_Custom, v.Primary_Bill_To_Contact, v.Primary_Bill_To_Address_1, v.Primary_Bill_To_Address_2, v.Primary_Bill_To_Address_3, v.Primary_Bill_To_Address_4, v.Primary_Bill_To_Address_5,
                    v.Primary_Bill_To_City, v.Primary_Bill_To_State, v.Primary_Bill_To_Zip, v.Primary_Bill_To_Country);
            return FormatAddress(v.Primary_Ship_To_Is_Custom, v.Primary_Ship_To_Contact, v.Primary_Ship_To_Address_1, v.Primary_Ship_To_Address_2, v.Primary_Ship_To_Address_3, v.Primary_Ship_To_Address_4, v.Primary_Ship_To_Address_5,
                v.Primary_Ship_To_City, v.Primary_Ship_To_State, v.Primary_Ship_To_Zip, v.Primary_Ship_To_Country);
        }

        /// <summary>
        /// The document's bill-to or ship-to address, laid out as a customer's.
        /// </summary>
        public static string FormatAddress(SalesDocument d, bool isBillTo)
        {
            var v = d.Vals;
            if (isBillTo)
                return FormatAddress(v.Bill_To_Is_Custom, v.Bill_To_Contact, v.Bill_To_Address_1, v.Bill_To_Address_2, v.Bill_To_Address_3, v.Bill_To_Address_4, v.Bill_To_Address_5,
                    v.Bill_To_City, v.Bill_To_State, v.Bill_To_Zip, v.Bill_To_Country);
            return FormatAddress(v.Ship_To_Is_Custom, v.Ship_To_Contact, v.Ship_To_Address_1, v.Ship_To_Address_2, v.Ship_To_Address_3, v.Ship_To_Address_4, v.Ship_To_Address_5,
                v.Ship_To_City, v.Ship_To_State, v.Ship_To_Zip, v.Ship_To_Country);
        }

        public static string FormatAddress(CustomerAddr a)
        {
            var v = a.Vals;
            return JoinLines(v.Contact_Person, v.Address_Line_1, v.Address_Line_2, v.Address_Line_3, CityLine(v.City, v.State, v.Zip), v.Country);
        }

        /// <summary>The customer's name as header unless omitHeader, then the address.</summary>
        public static string FormatAddress(CustomerSearch s, bool omitHeader)
        {
            var v = s.Vals;
            return JoinLines(omitHeader ? null : v.Customer_Name, v.Contact_Person, v.Address_1, v.Address_2, v.Address_3, v.Address_4, v.Address_5,
                CityLine(v.City, v.State, v.Zip), v.Country);
        }

        public static string FormatCRMContactAddress(string address, string city, string state, string zip)
        {
            return JoinLines(address, CityLine(city, state, zip));
        }

        public static string FormatCRMContactAddress(string firstName, string middleName, string lastName, string address, string city, string state, string zip)
        {
            return JoinLines(FormatFirstMiddleLastName(firstName, middleName, lastName), FormatCRMContactAddress(address, city, state, zip));
        }

        public static string FormatFirstMiddleLastName(string firstName, string middleName, string lastName)
        {
            return JoinWords(firstName, middleName, lastName);
        }

        /// <summary>The header line, then the rest of the address as one text; empty for a blank text.</summary>
        public static string[] SplitAddress(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return new string[0];
            return text.Replace("\r\n", "\n").Split(new[] { '\n' }, 2);
        }

        /// <summary>The localized name of a stored document type such as "ORDER"; other text as given.</summary>
        public static string GetLocalizedSalesDocType(string docType)
        {
            SalesDocumentTypes type;
            if (docType == null || !Enum.TryParse(docType.Replace(" ", ""), true, out type))
                return docType;
            switch (type)
            {
                case SalesDocumentTypes.QUOTE: return ResourceStrings.Quote;
                case SalesDocumentTypes.ORDER: return ResourceStrings.Order;
                case SalesDocumentTypes.INVOICE: return ResourceStrings.Invoice;
                case SalesDocumentTypes.RETURN: return ResourceStrings.Return;
                case SalesDocumentTypes.BACKORDER: return ResourceStrings.Backorder;
                case SalesDocumentTypes.FULFILLMENTORDER: return ResourceStrings.FulfillmentOrder;
            }
            return docType;
        }
    }
}
