/*
 * Holds a list of MatrixLinkedItem records, filled through MatrixLinkedItem's shared
 * DataConnector. The Load methods and the filtering constructor build a SqlWhere from the two
 * optional key values and hand it to the connector. Find applies the same kind of SqlWhere as a
 * filter over rows already in this list's DataTable and returns the linked object of the first
 * match, or null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MiveNia.Data.Ares.Data;


namespace MiveNia.Mobile.Bus {
	public class MatrixLinkedItem_List : BusinessObjList<MatrixLinkedItem> {
		public MatrixLinkedItem_List() : base () {}

		/// <summary>
		/// A null argument adds no condition for its column. Example: (null, "A1") filters on
		/// Item_Number alone.
		/// </summary>
		public MatrixLinkedItem_List(string String_Matrix_Class, string String_Item_Number) : base() {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixLinkedItem.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (String_Item_Number != null) { w = w.And(MatrixLinkedItem.Cols.Item_Number, "=", String_Item_Number); }
			MatrixLinkedItem.DataConnector.Load<MatrixLinkedItem>(this, w);
		}
		public MatrixLinkedItem_List(SqlWhere w) : base() {
			this.Load(w);
		}
		/// <summary>
		/// Sends a SqlWhere with no conditions added.
		/// </summary>
		public override int Load() { SqlWhere w = new SqlWhere();
			return MatrixLinkedItem.DataConnector.Load<MatrixLinkedItem>(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null) {
			return MatrixLinkedItem.DataConnector.Load<MatrixLinkedItem>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
			MatrixLinkedItem.DataConnector.LoadAsync<MatrixLinkedItem>(this, w, h, invokeProvider);
		}

		public int Load(string String_Matrix_Class, string String_Item_Number) {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixLinkedItem.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (String_Item_Number != null) { w = w.And(MatrixLinkedItem.Cols.Item_Number, "=", String_Item_Number); }
			return MatrixLinkedItem.DataConnector.Load<MatrixLinkedItem>(this, w);
		}

		public MatrixLinkedItem Find(string String_Matrix_Class, string String_Item_Number) {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixLinkedItem.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (String_Item_Number != null) { w = w.And(MatrixLinkedItem.Cols.Item_Number, "=", String_Item_Number); }

			// The filter runs only over rows already held in this list.
			DataRow[] d = this.DataTable.Select(w.ToString());

			if (d.Length == 0) { return null; }

			// Several matches still yield only the first row, and the cast reaches the object that
			// the row constructor linked to it.
			return ((XDataRow)d[0]).BusinessObj as MatrixLinkedItem;
		}
		
		public MatrixLinkedItem Find(SqlWhere w) {
			DataRow[] d = this.DataTable.Select(w.ToString());

			if (d.Length == 0) { return null; }

			return ((XDataRow)d[0]).BusinessObj as MatrixLinkedItem;
		}

	}

}
