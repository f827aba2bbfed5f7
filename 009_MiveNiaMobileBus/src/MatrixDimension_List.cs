/*
 * Holds a list of MatrixDimension records that are filled through MatrixDimension's shared
 * DataConnector and then searched in memory. The Load methods and the filtering constructor build
 * a SqlWhere from up to three optional key values and pass it, with this list, to the connector.
 * Find turns the same kind of SqlWhere into a DataTable filter string over the rows already
 * loaded, so it only looks at rows held in this list.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using MiveNia.Data.Ares.Data;


namespace MiveNia.Mobile.Bus {
	public class MatrixDimension_List : BusinessObjList<MatrixDimension> {
		public MatrixDimension_List() : base () {}

		/// <summary>
		/// A null argument adds no condition for its column. And returns a SqlWhere that is
		/// assigned back to w. Example: ("X", null, null) filters on Matrix_Class alone, and all
		/// three null sends a SqlWhere with no conditions.
		/// </summary>
		public MatrixDimension_List(string String_Matrix_Class, int? Int32_Dimension_ID, string String_Dimension) : base() {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixDimension.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (Int32_Dimension_ID != null) { w = w.And(MatrixDimension.Cols.Dimension_ID, "=", Int32_Dimension_ID); }
			if (String_Dimension != null) { w = w.And(MatrixDimension.Cols.Dimension, "=", String_Dimension); }
			MatrixDimension.DataConnector.Load<MatrixDimension>(this, w);
		}
		public MatrixDimension_List(SqlWhere w) : base() {
			this.Load(w);
		}
		/// <summary>
		/// Sends a SqlWhere with no conditions added.
		/// </summary>
		public override int Load() { SqlWhere w = new SqlWhere();
			return MatrixDimension.DataConnector.Load<MatrixDimension>(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null) {
			return MatrixDimension.DataConnector.Load<MatrixDimension>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
			MatrixDimension.DataConnector.LoadAsync<MatrixDimension>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Builds the same filter as the filtering constructor, with the same null-skipping rule,
		/// but returns the connector's result.
		/// </summary>
		public int Load(string String_Matrix_Class, int? Int32_Dimension_ID, string String_Dimension) {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixDimension.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (Int32_Dimension_ID != null) { w = w.And(MatrixDimension.Cols.Dimension_ID, "=", Int32_Dimension_ID); }
			if (String_Dimension != null) { w = w.And(MatrixDimension.Cols.Dimension, "=", String_Dimension); }
			return MatrixDimension.DataConnector.Load<MatrixDimension>(this, w);
		}

		public MatrixDimension Find(string String_Matrix_Class, int? Int32_Dimension_ID, string String_Dimension) {
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null) { w = w.And(MatrixDimension.Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (Int32_Dimension_ID != null) { w = w.And(MatrixDimension.Cols.Dimension_ID, "=", Int32_Dimension_ID); }
			if (String_Dimension != null) { w = w.And(MatrixDimension.Cols.Dimension, "=", String_Dimension); }

			// Uses the SqlWhere text as a DataTable filter expression over rows already in this
			// list, so no connector call is made.
			DataRow[] d = this.DataTable.Select(w.ToString());

			if (d.Length == 0) { return null; }

			// Only the first match is used when several rows match. The row is cast to XDataRow to
			// reach its linked object, and as gives null if that object is not a MatrixDimension.
			return ((XDataRow)d[0]).BusinessObj as MatrixDimension;
		}
		
		public MatrixDimension Find(SqlWhere w) {
			DataRow[] d = this.DataTable.Select(w.ToString());

			if (d.Length == 0) { return null; }

			return ((XDataRow)d[0]).BusinessObj as MatrixDimension;
		}

	}

}
