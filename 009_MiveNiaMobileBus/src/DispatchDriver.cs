/*
 * Maps one row of the DispatchDriver table onto a business object whose typed accessors read and
 * write fixed column positions in a backing XDataRow. CreateNewTable defines the column order, and
 * Clear, TableVals and TableNullableVals all depend on that order by index, so the four must
 * change together. Cols describes each column for the connector and names Driver_ID as the only
 * key. Loads go through a shared static DataConnector. When the global connection changes, that
 * connector and the cached user columns are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// DispatchDriver Business Object.	This class is part of the DAL
	/// </summary>
	[Serializable]
	public class DispatchDriver : BusinessObj
	{
		/// <summary>
		/// Lazily filled by UserColumns and reset to null when the connection changes, so the next
		/// table built picks up the new connection's user columns.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;
		public TableVals _vals;

		static DispatchDriver()
		{
			// A DataConnector assigned through the setter lasts only until the next
			// GlobalConnectionChanged, because this handler replaces it with a new SqlLite
			// connector.
			_dataConnector = new DispatchDriver_SqlLiteConnector();
			MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += new System.EventHandler((sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new DispatchDriver_SqlLiteConnector();
			});
		}

		public DispatchDriver() : base("DispatchDriver")
		{
			// Builds a private one-row table so a new object always has a row to write into before
			// any load.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			// Clear runs before NewTableVals and OnNew, so both see a row that already holds the
			// column defaults.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

        [Android.Runtime.PreserveAttribute]
		public DispatchDriver(XDataRow dr)
			: base("DispatchDriver")
		{
			// Wraps a row that a list or table already owns and keeps its current values, so no
			// Clear runs here.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// The back-reference lets DispatchDriver_List.Find turn a row from DataTable.Select
			// back into its business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		public DispatchDriver(Int32? Int32_Driver_ID)
			: this()
		{
			SqlWhere w = new SqlWhere();

			// A null id leaves the filter empty, so the connector loads with no Driver_ID
			// condition.
			if (Int32_Driver_ID.HasValue)
			w = w.And(Cols.Driver_ID, "=", Int32_Driver_ID);
			DataConnector.Load(this, w, null);
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					// The result is cached for the type and shared by every table that
					// CreateNewTable builds until the connection changes.
					_userColumns = BusinessObj.GetUserColumns(typeof(DispatchDriver));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get { return "DispatchDriver"; }
		}

		public TableVals Vals
		{
			get { return _vals; }
		}

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			// The built-in columns take ordinals 0 to 6 in this order, and user columns are
			// appended from ordinal 7. Reordering them breaks the hard-coded indexes in Clear and
			// the Vals classes.
			XDataTable t = new XDataTable("DispatchDriver");
			t.Columns.Add("Driver_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Longitude", typeof(Decimal)).DefaultValue = (decimal) 0;
			t.Columns.Add("Latitude", typeof(Decimal)).DefaultValue = (decimal) 0;
			t.Columns.Add("First_Name", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Middle", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Last_Name", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			foreach (UserColumn uc in UserColumns.Values)
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public override void Clear()
		{
			// Writes the same defaults that CreateNewTable sets, by ordinal. For example, index 1
			// is Longitude and gets decimal 0.
			_dataRow[0] = 0;
			_dataRow[1] = (decimal) 0;
			_dataRow[2] = (decimal) 0;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = false;
			// User columns start at index 7, so each one is reset to the DefaultValue it was given
			// in CreateNewTable.
			for (int i = 7; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			
			// The result is RowState, a comma, then the Driver_ID filter text. With Driver_ID 5
			// this gives the row state followed by the SqlWhere rendering of Driver_ID = 5.
			w = w.And(Cols.Driver_ID, "=", Vals.Driver_ID);
			
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save() 
		{
			Save(DataConnector);
		}

		public override bool Load()
		{
			// The filter is empty, so the connector is called with no condition at all.
			SqlWhere w = new SqlWhere();
			
			return DataConnector.Load(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w, null);
		}

		public bool Load(Int32? Int32_Driver_ID)
		{
			SqlWhere w = new SqlWhere();

			if (Int32_Driver_ID.HasValue)
			w = w.And(Cols.Driver_ID, "=", Int32_Driver_ID);
			return DataConnector.Load(this, w, null);
		}
public String GetFullName()
{
// Middle is left out. "Ana" and "Ruiz" give "Ana Ruiz", and an empty first name gives a leading
// space.
return string.Format("{0} {1}", Vals.First_Name, Vals.Last_Name);
} 

		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					// A new dictionary is built on each access, so callers may change it freely.
					// Add would throw if two columns shared a Name.
					Dictionary<string, BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Driver_ID.Name, Driver_ID);
					d.Add(Longitude.Name, Longitude);
					d.Add(Latitude.Name, Latitude);
					d.Add(First_Name.Name, First_Name);
					d.Add(Middle.Name, Middle);
					d.Add(Last_Name.Name, Last_Name);
					d.Add(Synced.Name, Synced);
				return d;
				}
			}

			/// <summary>
			/// Driver_ID is the only entry, so it alone identifies a row for the connector.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					Dictionary<string, BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Driver_ID.Name, Driver_ID);
				return d;
				}
			}


			public static BusinessColumn Driver_ID = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DRIVER_ID, 
			SqlDbType.Int,
				"Driver_ID",
				typeof(Int32),
				10,
				0,
				4,
				true,
				true,
				false,
				false,
				false, null, true);

			public static BusinessColumn Longitude = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LONGITUDE, 
			SqlDbType.Decimal,
				"Longitude",
				typeof(Decimal),
				19,
				6,
				9,
				false,
				false,
				false,
				false,
				false, null, true);

			public static BusinessColumn Latitude = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LATITUDE, 
			SqlDbType.Decimal,
				"Latitude",
				typeof(Decimal),
				19,
				6,
				9,
				false,
				false,
				false,
				false,
				false, null, true);

			public static BusinessColumn First_Name = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FIRST_NAME, 
			SqlDbType.VarChar,
				"First_Name",
				typeof(String),
				0,
				0,
				32,
				false,
				false,
				false,
				false,
				false, null, true);

			public static BusinessColumn Middle = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_MIDDLE, 
			SqlDbType.VarChar,
				"Middle",
				typeof(String),
				0,
				0,
				32,
				false,
				false,
				false,
				false,
				false, null, true);

			public static BusinessColumn Last_Name = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LAST_NAME, 
			SqlDbType.VarChar,
				"Last_Name",
				typeof(String),
				0,
				0,
				32,
				false,
				false,
				false,
				false,
				false, null, true);

			public static BusinessColumn Synced = new BusinessColumn("DispatchDriver",
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHDRIVER, 
			MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SYNCED, 
			SqlDbType.Bit,
				"Synced",
				typeof(Boolean),
				0,
				0,
				1,
				false,
				false,
				false,
				false,
				false, null, true);
		}

		/// <summary>
		/// Typed access by fixed ordinal. Each getter passes the column's default to GetValue and
		/// casts the result, so a value of another type in the row makes the cast throw.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(DispatchDriver t) : base(t) {}

			public Int32 Driver_ID
			{
				get { return (Int32) _t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}

			public Decimal Longitude
			{
				get { return (Decimal) _t.GetValue(1, (Decimal) 0, false); }
				set { _t.SetValue(1, value); }
			}

			public Decimal Latitude
			{
				get { return (Decimal) _t.GetValue(2, (Decimal) 0, false); }
				set { _t.SetValue(2, value); }
			}

			public String First_Name
			{
				get { return (String) _t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}

			public String Middle
			{
				get { return (String) _t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}

			public String Last_Name
			{
				get { return (String) _t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}

			public Boolean Synced
			{
				get { return (Boolean) _t.GetValue(6, false, false); }
				set { _t.SetValue(6, value); }
			}
		}

		/// <summary>
		/// Gives the raw row values for ordinals 3 to 6, which may be DBNull, without casting.
		/// There are no nullable members for Driver_ID, Longitude or Latitude.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(DispatchDriver t) : base(t) {}

			public object First_Name
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}

			public object Middle
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Last_Name
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public object Synced
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}
		}
	}
}
