/*
 * Holds a list of VendorItem rows, which it can fill through VendorItem.DataConnector or search
 * once loaded. The constructors and the Load overloads build an AND filter of equality tests on
 * item number, vendor ID and item vendor type, leaving out null arguments. They hand that filter
 * and the list to the connector. Find applies the same filter text to the list's local DataTable
 * instead.
 */
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus {
	public class VendorItem_List : MiveNia.Data.Ares.Data.BusinessObjList<VendorItem> {

		public VendorItem_List() {
		}

		public VendorItem_List(string String_Item_Number, string String_Vendor_ID, short? Int16_Item_Vendor_Type) {
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			// Each non-null argument adds one equality test; passing only a vendor ID gives the
			// single condition Vendor_ID = value.
			if (String_Item_Number != null) w = w.And(VendorItem.Cols.Item_Number, "=", String_Item_Number);
			if (String_Vendor_ID != null) w = w.And(VendorItem.Cols.Vendor_ID, "=", String_Vendor_ID);
			if (Int16_Item_Vendor_Type != null) w = w.And(VendorItem.Cols.Item_Vendor_Type, "=", Int16_Item_Vendor_Type);

			VendorItem.DataConnector.Load<VendorItem>(this, w);
		}

		/// <summary>
		/// This goes through the overridable Load, so an override in a derived class runs here too.
		/// </summary>
		public VendorItem_List(MiveNia.Data.Ares.Data.SqlWhere w) {
			Load(w);
		}

		public override int Load() {
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return VendorItem.DataConnector.Load<VendorItem>(this, w);
		}

        /// <summary>
        /// A null columns list is passed to the connector as it is.
        /// </summary>
        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, List<string> columns = null)
        {
		
			return VendorItem.DataConnector.Load<VendorItem>(this, w, columns);
		}

        /// <summary>
        /// The handler and invokeProvider go straight to the connector; this method returns
        /// nothing, so results can only reach the caller through the handler.
        /// </summary>
        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
		
			VendorItem.DataConnector.LoadAsync<VendorItem>(this, w, h, invokeProvider);
		}

		public int Load(string String_Item_Number, string String_Vendor_ID, short? Int16_Item_Vendor_Type) {
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (String_Item_Number != null) w = w.And(VendorItem.Cols.Item_Number, "=", String_Item_Number);
			if (String_Vendor_ID != null) w = w.And(VendorItem.Cols.Vendor_ID, "=", String_Vendor_ID);
			if (Int16_Item_Vendor_Type != null) w = w.And(VendorItem.Cols.Item_Vendor_Type, "=", Int16_Item_Vendor_Type);

			return VendorItem.DataConnector.Load<VendorItem>(this, w);
		}


		// If the list has been loaded, you can use the generated Find method to 
		// locate a specific row within the local cache
		public VendorItem Find(string String_Item_Number, string String_Vendor_ID, short? Int16_Item_Vendor_Type) {
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (String_Item_Number != null) w = w.And(VendorItem.Cols.Item_Number, "=", String_Item_Number);
			if (String_Vendor_ID != null) w = w.And(VendorItem.Cols.Vendor_ID, "=", String_Vendor_ID);
			if (Int16_Item_Vendor_Type != null) w = w.And(VendorItem.Cols.Item_Vendor_Type, "=", Int16_Item_Vendor_Type);


			// The filter's text is reused as a DataTable.Select expression, so only rows already
			// held in this list are searched.
			System.Data.DataRow[] rows = DataTable.Select(w.ToString());
			// With no match this returns null; with several matches it returns the VendorItem of
			// the first row Select gives back.
			if (rows.Length == 0) return null;
			return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as VendorItem;
		}

		public VendorItem Find(MiveNia.Data.Ares.Data.SqlWhere w) {
			System.Data.DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) return null;
            return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as VendorItem;
		}

		// End of class VendorItem_List
	}

}
