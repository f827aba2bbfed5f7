/*
 * Builds Android view intents whose data is a "geo:0,0?q=" URI, so that a map app searches for an
 * address. Each CreateIntent overload turns one business object's address fields into a single
 * line of text. It URL-encodes that text through EncodeAddress and wraps the URI in an ActionView
 * intent. All members are static and no state is shared between calls.
 */
using Android.Content;
using Android.Net;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public class AndroidMapAddress
	{
		/// <summary>
		/// Only this overload takes ready-made text; the caller's string is encoded without any
		/// formatting.
		/// </summary>
		public static Intent CreateIntent(string address)
		{
			var uri = Uri.Parse(string.Format("geo:0,0?q={0}", EncodeAddress(address)));
			return new Intent(Intent.ActionView, uri);
		}

		public static Intent CreateIntent(CustomerAddr ca)
		{
			var uri = Uri.Parse(string.Format("geo:0,0?q={0}", FormatAddress(ca)));
			return new Intent(Intent.ActionView, uri);
		}

		/// <summary>
		/// When isBillTo is true the document's bill-to fields are used; when it is false the
		/// ship-to fields are used.
		/// </summary>
		public static Intent CreateIntent(SalesDocument sd, bool isBillTo)
		{
			var uri = Uri.Parse(string.Format("geo:0,0?q={0}", FormatAddress(sd, isBillTo)));
			return new Intent(Intent.ActionView, uri);
		}
		/// <summary>
		/// isBillTo chooses between the customer's primary bill-to and primary ship-to address
		/// fields.
		/// </summary>
		public static Intent CreateIntent(Customer cust, bool isBillTo)
		{
			var uri = Uri.Parse(string.Format("geo:0,0?q={0}", FormatAddress(cust, isBillTo)));
			return new Intent(Intent.ActionView, uri);
		}
		public static Intent CreateIntent(CRMContact contact)
		{
			var uri = Uri.Parse(string.Format("geo:0,0?q={0}", FormatAddress(contact)));
			return new Intent(Intent.ActionView, uri);
		}

    public static Intent CreateIntent(DispatchRouteStop stop)
    {
      var uri = Uri.Parse(string.Format("geo:0,0?q={0}", FormatAddress(stop)));
      return new Intent(Intent.ActionView, uri);
    }

    /// <summary>
    /// The three street lines are joined by spaces, then city, then state, zip and country. For
    /// example, "1 Main St", "", "", "Town", "ST", "12345", "US" gives "1 Main St  , Town, ST 12345
    /// US" before encoding.
    /// </summary>
    private static string FormatAddress(CustomerAddr ca)
		{
			return EncodeAddress(string.Format("{0} {1} {2}, {3}, {4} {5} {6}", ca.Vals.Address_Line_1, ca.Vals.Address_Line_2, ca.Vals.Address_Line_3, ca.Vals.City, ca.Vals.State, ca.Vals.Zip, ca.Vals.Country));
		}

		private static string FormatAddress(SalesDocument sd, bool isBillTo)
		{
			string result = string.Empty;

			if (isBillTo)
			{
				result = string.Format("{0} {1} {2}, {3}, {4} {5} {6}", sd.Vals.Bill_To_Address_1, sd.Vals.Bill_To_Address_2, sd.Vals.Bill_To_Address_3, sd.Vals.Bill_To_City, sd.Vals.Bill_To_State, sd.Vals.Bill_To_Zip, sd.Vals.Bill_To_Country);
			}
			else
			{
				result = string.Format("{0} {1} {2}, {3}, {4} {5} {6}", sd.Vals.Ship_To_Address_1, sd.Vals.Ship_To_Address_2, sd.Vals.Ship_To_Address_3, sd.Vals.Ship_To_City, sd.Vals.Ship_To_State, sd.Vals.Ship_To_Zip, sd.Vals.Ship_To_Country);
			}

			return EncodeAddress(result);
		}

		private static string FormatAddress(Customer cust, bool isBillTo)
		{
			string result = string.Empty;

			if (isBillTo)
			{
				// With the custom flag set, Address_4 and Address_5 stand in place of city, state,
				// zip and country, so the template has five slots instead of seven.
				if (cust.Vals.Primary_Bill_To_Is_Custom)
				{
					result = string.Format("{0} {1} {2}, {3}, {4}", cust.Vals.Primary_Bill_To_Address_1, cust.Vals.Primary_Bill_To_Address_2, cust.Vals.Primary_Bill_To_Address_3, cust.Vals.Primary_Bill_To_Address_4, cust.Vals.Primary_Bill_To_Address_5);
				}
				else
					result = string.Format("{0} {1} {2}, {3}, {4} {5} {6}", cust.Vals.Primary_Bill_To_Address_1, cust.Vals.Primary_Bill_To_Address_2, cust.Vals.Primary_Bill_To_Address_3, cust.Vals.Primary_Bill_To_City, cust.Vals.Primary_Bill_To_State, cust.Vals.Primary_Bill_To_Zip, cust.Vals.Primary_Bill_To_Country);
			}
			else
			{
				// The ship-to side follows the same custom-or-structured rule as the bill-to side
				// above.
				if (cust.Vals.Primary_Ship_To_Is_Custom)
				{
					result = string.Format("{0} {1} {2}, {3}, {4}", cust.Vals.Primary_Ship_To_Address_1, cust.Vals.Primary_Ship_To_Address_2, cust.Vals.Primary_Ship_To_Address_3, cust.Vals.Primary_Ship_To_Address_4, cust.Vals.Primary_Ship_To_Address_5);
				}
				else
					result = string.Format("{0} {1} {2}, {3}, {4} {5} {6}", cust.Vals.Primary_Ship_To_Address_1, cust.Vals.Primary_Ship_To_Address_2, cust.Vals.Primary_Ship_To_Address_3, cust.Vals.Primary_Ship_To_City, cust.Vals.Primary_Ship_To_State, cust.Vals.Primary_Ship_To_Zip, cust.Vals.Primary_Ship_To_Country);
			}

			return EncodeAddress(result);
		}

		private static string FormatAddress(CRMContact contact)
		{
			// The contact keeps its street in one Address field, and that field goes through
			// Utils.ConvertLineBreaksToSpaces before it is formatted.
			return EncodeAddress(string.Format("{0}, {1}, {2} {3} {4}", Utils.ConvertLineBreaksToSpaces(contact.Vals.Address), contact.Vals.City, contact.Vals.State, contact.Vals.Zip, contact.Vals.Country));
		}

    private static string FormatAddress(DispatchRouteStop stop)
    {
      // A route stop contributes six fields, and no country is included.
      return EncodeAddress(string.Format("{0} {1} {2}, {3}, {4} {5}", stop.Vals.To_Address_Line_1, stop.Vals.To_Address_Line_2, stop.Vals.To_Address_Line_3, stop.Vals.To_City, stop.Vals.To_State, stop.Vals.To_ZipCode));
    }

    /// <summary>
    /// Spaces become "+" and other reserved characters are percent-encoded. For example, "1 Main St, Town" becomes
    /// "1+Main+St%2CTown". Empty fields leave extra "+" and "%2C" in the query.
    /// </summary>
    private static string EncodeAddress(string address)
		{
			address = System.Net.WebUtility.UrlEncode(address);
			return address;
		}
	}
}
