/*
 * Holds one dispatch route stop as plain data: its ID and sequence, arrival and departure times,
 * customer and address, status and stop type, and its linked sales document. It has no behavior of
 * its own.
 */
using System;

namespace MiveNia.Mobile.PresenterLogic.Holders
{
	public class DispatchHolder
	{
		#region Enums
		
		/// <summary>
		/// Status below is a plain string rather than this enum.
		/// </summary>
		public enum DeliveryState {
			NotSet,
			Arrived,
			Departed
		}
		#endregion
			
		#region Properties
		public int Route_Stop_ID { get; set; }
		public int Sequence { get; set; }
		public DateTime Arrival_Time { get; set; }
		public DateTime Departure_Time { get; set; }
		public string Customer_Num { get; set; }
		public string Customer_Name { get; set; }
		public string Ship_To { get; set; }
		public string Address_Line_1 { get; set; }
		public string Address_Line_2 { get; set; }
		public string Address_Line_3 { get; set; }
		public string Address_City { get; set; }
		public string Address_State { get; set; }
		public string Address_Zip { get; set; }
		public string Status { get; set; }
		public string Stop_Type { get; set; }
		public string Sales_Doc_ID { get; set; }
		public string Sales_Doc_Type { get; set; }
		/// <summary>
		/// Kept alongside the single Sales_Doc_ID and Sales_Doc_Type, this property holds a count.
		/// </summary>
		public int Number_Of_Linked_Sales_Docs { get; set; }
		#endregion
	}
}
