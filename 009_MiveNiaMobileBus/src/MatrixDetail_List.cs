/*
 * Holds a set of MatrixDetail rows loaded through MatrixDetail's static DataConnector, so it
 * follows the same connector swap when the global connection changes. Each loading overload builds
 * a SqlWhere and passes this list to the connector. Find searches only the rows already loaded,
 * running the filter's text through DataTable.Select and returning the MatrixDetail attached to
 * the first matching row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile;
using MiveNia.Mobile.Localization.Device.PCL;
using String = System.String;
using Boolean = System.Boolean;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Designer generated list class.
	/// </summary>
	public class MatrixDetail_List : BusinessObjList<MatrixDetail>
	{
		public MatrixDetail_List() : base()
		{
		}

		/// <summary>
		/// Skips null arguments when building the filter and ignores the row count that Load
		/// returns.
		/// </summary>
		public MatrixDetail_List(string String_Matrix_Class, string String_Dimension, int? Int32_Option_ID, string String_Option) : base()
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(MatrixDetail.Cols.Matrix_Class, "=", String_Matrix_Class);
			if (String_Dimension != null)
				w = w.And(MatrixDetail.Cols.Dimension, "=", String_Dimension);
			if (Int32_Option_ID != null)
				w = w.And(MatrixDetail.Cols.Option_ID, "=", Int32_Option_ID);
			if (String_Option != null)
				w = w.And(MatrixDetail.Cols.Option, "=", String_Option);
			MatrixDetail.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Calls the virtual Load(SqlWhere, columns) with columns left null.
		/// </summary>
		public MatrixDetail_List(SqlWhere w) : base()
		{
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return MatrixDetail.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return MatrixDetail.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// Passes the handler and invokeProvider through to the connector unchanged.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			MatrixDetail.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(string String_Matrix_Class, string String_Dimension, int? Int32_Option_ID, string String_Option)
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(MatrixDetail.Cols.Matrix_Class, "=", String_Matrix_Class);
			if (String_Dimension != null)
				w = w.And(MatrixDetail.Cols.Dimension, "=", String_Dimension);
			if (Int32_Option_ID != null)
				w = w.And(MatrixDetail.Cols.Option_ID, "=", Int32_Option_ID);
			if (String_Option != null)
				w = w.And(MatrixDetail.Cols.Option, "=", String_Option);
			return MatrixDetail.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Searches in memory rather than the database: the filter text becomes a DataTable.Select
		/// expression over the loaded rows, and with several matches only the first element of the
		/// returned array is used. Returns null when nothing matches or when that row's BusinessObj
		/// is not a MatrixDetail.
		/// </summary>
		public MatrixDetail Find(string String_Matrix_Class, string String_Dimension, int? Int32_Option_ID, string String_Option)
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(MatrixDetail.Cols.Matrix_Class, "=", String_Matrix_Class);
			if (String_Dimension != null)
				w = w.And(MatrixDetail.Cols.Dimension, "=", String_Dimension);
			if (Int32_Option_ID != null)
				w = w.And(MatrixDetail.Cols.Option_ID, "=", Int32_Option_ID);
			if (String_Option != null)
				w = w.And(MatrixDetail.Cols.Option, "=", String_Option);
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as MatrixDetail;
		}

		public MatrixDetail Find(SqlWhere w)
		{
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as MatrixDetail;
		}
	}
}
