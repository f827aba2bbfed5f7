/*
 * Defines a business object for one shipping method row, with a string Shipping_Method key, a
 * description and a short Shipment_Type, held in an in-memory XDataTable. Reads and writes go
 * through a static DataConnector shared by all instances and by ShippingMethod_List. The default
 * constructor builds and clears a one-row table of its own. The XDataRow constructor adopts a
 * loaded row and links it back to this object, and the key constructor loads by Shipping_Method
 * after building a blank row. Ordinals 0 to 2 are fixed across CreateNewTable, Clear and the value
 * classes, and runtime user columns start at ordinal 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class ShippingMethod: BusinessObj
	{
		/// <summary>
		/// Cleared on a connection change so that UserColumns fetches it again on the next read.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Read on each Save and Load, so it always uses the latest assigned connector.
		/// </summary>
		static DataConnector _dataConnector;

		public TableVals _vals;

		/// <summary>
		/// The registered handler replaces the connector and drops the user-column cache whenever
		/// the global connection changes.
		/// </summary>
		static ShippingMethod()
		{
			_dataConnector = new ShippingMethod_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += 
				(s, e) => 
			{
				_userColumns = null;
				_dataConnector = new ShippingMethod_SqlLiteConnector();
			};

		}
		public ShippingMethod(): base(TableName)
		{
			// The row is added to the table before Clear because Clear reads the table's column
			// count and defaults.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();

			_vals = NewTableVals();
			OnNew();
		}
		/// <summary>
		/// Keeps the Xamarin linker from removing this constructor.
		/// </summary>
		[Android.Runtime.Preserve]
		public ShippingMethod(XDataRow dr): base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// The back-reference is what the list Find methods return after a DataTable.Select
			// match.
			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}
		// from PK's
		public ShippingMethod(string String_Shipping_Method): this()
		{
			// this() has already produced a cleared row before the load runs. A null key leaves
			// the filter empty.
			SqlWhere w = new SqlWhere();
			if(String_Shipping_Method != null)
				w = w.And(Cols.Shipping_Method, SqlWhere.Eq, String_Shipping_Method);
			DataConnector.Load<ShippingMethod>(this, w);
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(ShippingMethod)); }; return _userColumns; }
			set { _userColumns = value; }
		}
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName {  get { return "ShippingMethod"; } }

		public TableVals Vals {  get { return _vals; } }
		public override BusinessObjVals BindingVals {  get { return _vals; } }
		public override Dictionary<string, BusinessColumn> BusinessCols {  get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// Order defines ordinals 0 to 2, which Clear and the value classes index. The int literal
		/// default is converted to short by the DataColumn.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var t = new XDataTable(TableName);
			t.Columns.Add(Cols.Shipping_Method.Name, typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add(Cols.Shipping_Description.Name, typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add(Cols.Shipment_Type.Name, typeof(short)).DefaultValue = 0;

			// User columns are appended from ordinal 3, each with its own default.
			foreach (var uc in UserColumns.Values)
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			return t;
		}
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			// The int 0 is converted to short by the DataColumn, so the stored value unboxes as
			// short in TableVals.
			_dataRow[2] = 0;


			// Starts at 3, the first user column. The loop does not run when there are none.
			for (int i = 3; i < _dataRow.Table.Columns.Count; ++i)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			base.Clear();
		}
		/// <summary>
		/// Gives the row state plus a filter on the Shipping_Method key.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Shipping_Method, SqlWhere.Eq, Vals.Shipping_Method);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			Save(DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		// from PKs
		public bool Load(string String_Shipping_Method)
		{
			// A null key sends an empty filter to the connector.
			SqlWhere w = new SqlWhere();
			if(String_Shipping_Method != null)
				w = w.And(Cols.Shipping_Method, SqlWhere.Eq, String_Shipping_Method);
			return DataConnector.Load(this, w);
		}


		public class Cols
		{
			public Cols(){ }
			/// <summary>
			/// Each call builds a new dictionary. Names must be distinct because Add throws on
			/// duplicates.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Shipping_Method.Name, Shipping_Method);
					ret.Add(Shipping_Description.Name, Shipping_Description);
					ret.Add(Shipment_Type.Name, Shipment_Type);
					return ret;
				}
			}
			/// <summary>
			/// Shipping_Method is the only key column.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Shipping_Method.Name, Shipping_Method);
					return ret;
				}
			}

		public static BusinessColumn Shipping_Method = new BusinessColumn("ShippingMethod", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SHIPPINGMETHOD , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPPING_METHOD , SqlDbType.VarChar, "Shipping_Method", typeof(string), 0, 0, 15, true, false, false, false, false, null,true);
		public static BusinessColumn Shipping_Description = new BusinessColumn("ShippingMethod", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SHIPPINGMETHOD , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPPING_DESCRIPTION , SqlDbType.VarChar, "Shipping_Description", typeof(string), 0, 0, 31, false, false, false, false, false, null,true);
		public static BusinessColumn Shipment_Type = new BusinessColumn("ShippingMethod", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SHIPPINGMETHOD , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPMENT_TYPE , SqlDbType.SmallInt, "Shipment_Type", typeof(short), 5, 0, 2, false, false, false, false, false, null,true);
		}
		/// <summary>
		/// Each getter casts the stored object by ordinal, so the column type must match the cast
		/// exactly.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
		public TableVals(ShippingMethod t): base(t) { }
		public string Shipping_Method { get { return (string)_t.GetValue(0, (object)string.Empty, false); } set  { _t.SetValue(0, value); } }
		public string Shipping_Description { get { return (string)_t.GetValue(1, (object)string.Empty, false); } set  { _t.SetValue(1, value); } }
		/// <summary>
		/// The fallback is boxed as short, because unboxing an int as short would throw
		/// InvalidCastException.
		/// </summary>
		public short Shipment_Type { get { return (short)_t.GetValue(2, (object)(short)0, false); } set  { _t.SetValue(2, value); } }
		}
		/// <summary>
		/// Returns Shipment_Type as a raw object, so a DBNull passes through without the short
		/// cast.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
		public TableNullableVals(ShippingMethod t): base(t) { }
		public object Shipment_Type { get { return _t.DataRow[2]; } set  { _t.SetValue(2, value); } }
		}
	}
}
