/*
 * Maps one row of the DispatchRouteStop table to a typed object. Each instance owns a one-row
 * XDataTable: the first 36 columns are fixed, and any further columns come from user-defined
 * columns read at run time. The constructors do one of three things: build that row and reset it
 * to defaults, wrap a row that already lives in another table, or build the row and then load it
 * by Stop_ID through the static DataConnector that all instances share. Cols holds the column
 * metadata, TableVals reads and writes the row by column position, and TableNullableVals returns
 * the raw contents of most columns. The column order in CreateNewTable, Clear and Cols.AllColumns
 * must stay in step with the index numbers used in both value classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{	
	/// <summary>
	/// Business object for one stop row. Stop_ID is its only key column, as Cols.KeyColumns shows,
	/// and ToString describes the row by that column alone.
	/// </summary>
	[Serializable]
	public class DispatchRouteStop : BusinessObj
	{
		#region Construtors

		/// <summary>
		/// Runs once for the type and subscribes to connection changes, so the cached user columns
		/// and the shared connector are rebuilt whenever the global connection is swapped.
		/// </summary>
		static DispatchRouteStop()
		{
			DataConnection.GlobalConnectionChanged += delegate
			{
				// Setting the cache to null makes the next UserColumns read call GetUserColumns
				// again, so tables created after the change pick up the new connection's user
				// columns. Tables that were already built keep their old column set.
				_userColumns = null;
				// This handler replaces any connector assigned earlier through the DataConnector
				// setter with a fresh DispatchRouteStop_SqlLiteConnector.
				_dataConnector = new DispatchRouteStop_SqlLiteConnector();
			};
		}
 
		public DispatchRouteStop() 
			: base("DispatchRouteStop")
		{
			// Each new instance gets its own single-row table, so two instances built this way
			// never share a row or its values.
			_tempTable = CreateNewTable();
			this._dataRow = this._tempTable.NewRow();
			
			// The row is added to the table before Clear writes to it. Clear then reads the column
			// count and defaults from _dataRow.Table, so the row must already be tied to this
			// table.
			this._tempTable.Rows.Add(this._dataRow);

			// Clear fills positions 0 to 35 with fixed defaults and any user columns with their
			// table defaults, so a new object never starts with unset cells.
			Clear();	//	Assign all column default values.

			// _vals is created only after the row exists and holds defaults, because every
			// TableVals property reads and writes through this object's row.
			this._vals = this.NewTableVals();

			// Called last, once the row is attached and filled with defaults.
			this.OnNew();
		}
 
		/// <summary>
		/// Marked [Preserve] so the Xamarin.Android linker keeps this constructor even when no
		/// direct call to it is visible at build time.
		/// </summary>
		[Preserve]
		public DispatchRouteStop(XDataRow dr) 
			: base("DispatchRouteStop")
		{
            // Unlike the parameterless constructor, this one builds no new table and does not call
            // Clear, so the row keeps the values it already holds. If the row's table is not an
            // XDataTable, the as cast leaves _tempTable null.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // The row is pointed back at this object, so the row and its wrapper reference each
            // other.
            _dataRow.BusinessObj = this;
            _vals = this.NewTableVals();
		}
		
		/// <summary>
		/// Chains to the parameterless constructor first, so the row holds defaults before the
		/// load. The Boolean result of Load is discarded, so callers cannot tell from this
		/// constructor whether a row was found.
		/// </summary>
		public DispatchRouteStop(int? Int32_Stop_ID) : this()
		{
			SqlWhere sql_where = new SqlWhere();

			// When the argument is null, no Stop_ID condition is added and the load runs with an
			// empty where clause.
			if (Int32_Stop_ID.HasValue)
			{
				sql_where = sql_where.And(Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			
			DataConnector.Load<DispatchRouteStop>(this, sql_where);
		}
		
		#endregion
		#region Members

		/// <summary>
		/// Typed view over this object's row, created in every constructor. Vals and BindingVals
		/// both return this same instance.
		/// </summary>
		public DispatchRouteStop.TableVals _vals;

		/// <summary>
		/// Cache shared by every instance. Null means it has not been read yet, or that a
		/// connection change has cleared it.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		///	Returns the the User Columns (UDF) for this BusinessObj.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Fills the cache lazily on the first read. A value assigned through the setter is
			// used until the next connection change; assigning null forces a fresh lookup on the
			// next read.
			get
			{
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(DispatchRouteStop));
				}

				return DispatchRouteStop._userColumns; 
			}

			set
			{ _userColumns = value; }
		}

		/// <summary>
		/// Connector shared by every instance of this type for Load and Save. The static
		/// constructor's handler replaces it on each connection change.
		/// </summary>
		private static DataConnector _dataConnector = new DispatchRouteStop_SqlLiteConnector();

		/// <summary>
		///	Returns/sets the DataConnector class that will be used by this type.
		/// </summary>
		public static DataConnector DataConnector
		{
			// Because this field is static, replacing it changes where every DispatchRouteStop
			// instance loads and saves, not just one instance.
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		///	Returns the schema name of the table that this object will map to.
		/// </summary>
		public static new string TableName
		{
			// Declared with new, so this static member hides the base one and is reached only
			// through the DispatchRouteStop type.
			get { return "DispatchRouteStop"; }
		}

		/// <summary>
		/// Typed access to the row's fixed columns. It returns the same object as BindingVals,
		/// which exposes it through the base type instead.
		/// </summary>
		public DispatchRouteStop.TableVals Vals
		{ 
			get
			{
				return this._vals;
			}
		}

        public override BusinessObjVals BindingVals
        {
            get
            {
                return this._vals;
            }
        }

		/// <summary>
		/// Cols.AllColumns builds a new dictionary on every read and holds only the 36 fixed
		/// columns, not the user columns.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return DispatchRouteStop.Cols.AllColumns;
			}
		}

		/// <summary>
		/// Returns a fresh dictionary that holds Stop_ID alone.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return DispatchRouteStop.Cols.KeyColumns;
			}
		}

		#endregion
		#region Methods

		/// <summary>
		///	Creates a new XDataTable to house data for this business object. It will have all the columns associated with this BusinessObj, 
		///	but the table will contain no data.
		/// </summary>
		public override XDataTable NewTable()
		{
			// Instance wrapper around the static builder, so the base class can ask any business
			// object for an empty table of the right shape.
			return CreateNewTable();
		}
		
		/// <summary>
        ///	Creates a new XDataTable (static) to house data for this business object. It will have all the columns associated with this BusinessObj, 
		///	but the table will contain no data.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			// The order of these Add calls fixes positions 0 to 35, which Clear and both value
			// classes use by number. Adding, removing or moving a column means renumbering every
			// one of those indexes.
			XDataTable table = new XDataTable(DispatchRouteStop.TableName);
			table.Columns.Add(Cols.Stop_ID.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Dispatch_ID.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Vehicle_ID.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Driver_ID.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Customer_Num.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Ship_To.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_Address_Line_1.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_Address_Line_2.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_Address_Line_3.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_City.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_State.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.From_ZipCode.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_Address_Line_1.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_Address_Line_2.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_Address_Line_3.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_City.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_State.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.To_ZipCode.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Description.Name, typeof(System.String)).DefaultValue = string.Empty;
			// Date columns default to 1 January 1900 rather than to an empty value, matching the
			// values Clear writes and the default passed by the TableVals getters.
			table.Columns.Add(Cols.Delivery_Date.Name, typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(Cols.Departure_Time.Name, typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(Cols.Arrival_Time.Name, typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(Cols.Dwell_Time.Name, typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(Cols.Stop_Type.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Note.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Status.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Sequence.Name, typeof(Int32)).DefaultValue = 0;
			// Longitude and Latitude default to Decimal.Zero, so a stop with no coordinates reads
			// as 0, 0.
			table.Columns.Add(Cols.Longitude.Name, typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add(Cols.Latitude.Name, typeof(Decimal)).DefaultValue = Decimal.Zero;
			table.Columns.Add(Cols.Inactive.Name, typeof(System.Boolean)).DefaultValue = false;
			table.Columns.Add(Cols.Sales_Doc_Num.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Sales_Doc_Type.Name, typeof(System.String)).DefaultValue = string.Empty;
			table.Columns.Add(Cols.Synced.Name, typeof(System.Boolean)).DefaultValue = false;
			table.Columns.Add(Cols.Number_Of_Linked_Sales_Docs.Name, typeof(Int32)).DefaultValue = 0;
			table.Columns.Add(Cols.Route_Start_Time.Name, typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(Cols.Customer_Name.Name, typeof(System.String)).DefaultValue = string.Empty;			
			// User columns are added after the fixed ones, from position 36 on, in the order the
			// UserColumns dictionary yields them. The foreach casts each BusinessColumn value to
			// UserColumn.
			foreach (UserColumn col in DispatchRouteStop.UserColumns.Values)
			{
				// Each user column's default is stored on the table column. Clear later copies
				// these defaults back into the row, because it has no fixed values for positions
				// past 35.
				table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}

			return table;
		}
		
		/// <summary>
		///	Creates a new table of values based on this BusinessObj's DataRow.
		/// </summary>
		/// <returns>BusinessObjVals: A typed column set for the current BusinessObj.</returns>
		public TableVals NewTableVals()
		{
			// Builds a new wrapper on every call; the constructors store the result in _vals once.
			return new TableVals(this);
		}

		/// <summary>
		/// Returns all columns in this table to their default values. This does not save changes.
		/// </summary>
		public override void Clear()
		{
			// Resets positions 0 to 35 by index to the same defaults that CreateNewTable declares.
			// For example, index 19 is Delivery_Date and gets 1 January 1900, and index 29 is
			// Inactive and gets false.
			this._dataRow[0] = 0;
			this._dataRow[1] = 0;
			this._dataRow[2] = 0;
			this._dataRow[3] = 0;
			this._dataRow[4] = String.Empty;
			this._dataRow[5] = String.Empty;
			this._dataRow[6] = String.Empty;
			this._dataRow[7] = String.Empty;
			this._dataRow[8] = String.Empty;
			this._dataRow[9] = String.Empty;
			this._dataRow[10] = String.Empty;
			this._dataRow[11] = String.Empty;
			this._dataRow[12] = String.Empty;
			this._dataRow[13] = String.Empty;
			this._dataRow[14] = String.Empty;
			this._dataRow[15] = String.Empty;
			this._dataRow[16] = String.Empty;
			this._dataRow[17] = String.Empty;
			this._dataRow[18] = String.Empty;
			this._dataRow[19] = DateTime.Parse("1900/1/1");
			this._dataRow[20] = DateTime.Parse("1900/1/1");
			this._dataRow[21] = DateTime.Parse("1900/1/1");
			this._dataRow[22] = DateTime.Parse("1900/1/1");
			this._dataRow[23] = String.Empty;
			this._dataRow[24] = String.Empty;
			this._dataRow[25] = String.Empty;
			this._dataRow[26] = 0;
			this._dataRow[27] = Decimal.Zero;
			this._dataRow[28] = Decimal.Zero;
			this._dataRow[29] = false;
			this._dataRow[30] = String.Empty;
			this._dataRow[31] = String.Empty;
			this._dataRow[32] = false;
			this._dataRow[33] = 0;
			this._dataRow[34] = DateTime.Parse("1900/1/1");
			this._dataRow[35] = String.Empty;
			
			// Everything past index 35 is a user column. Its default comes from the row's own
			// table, so for a row wrapped by the XDataRow constructor the loop covers that table's
			// extra columns. If the table has exactly 36 columns, the loop does not run.
			for (int i = 36; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			// The base reset runs only after every column of the row holds its default.
			base.Clear();
		}

		public override string ToString()
		{
			// Produces the row state, a comma, and the text of a where clause on this row's
			// Stop_ID. For Stop_ID 12, the part after the comma is whatever SqlWhere renders for
			// Stop_ID = 12.
			SqlWhere sql_where = new SqlWhere();
			
			// Reads Stop_ID through Vals, so it reflects the current row value rather than the
			// value last loaded.
			sql_where = sql_where.And(Cols.Stop_ID, "=", this.Vals.Stop_ID);

			return string.Format("{0},{1}", RowState, sql_where);
		}

		#region CRUD

        /// <summary>
        ///	Saves the current DataRow of this instance.
        /// </summary>
		public override void Save() 
		{ 
			// Passes the type's shared static connector to the base save, so swapping
			// DataConnector changes where every instance saves.
			base.Save(DataConnector); 
		}

        /// <summary>
        ///	Reloads existing data for this instance of DispatchRouteStop from the data source.
        /// </summary>
        /// <returns>Boolean: True - data loaded successfully. False - There was an error, or no data was returned.</returns>
		public override bool Load()
		{
			// The where clause passed on is empty: no Stop_ID condition is added, not even for the
			// current row. Which row ends up loaded is left to the connector's Load.
			SqlWhere sql_where = new SqlWhere();
			
			return DataConnector.Load<DispatchRouteStop>(this, sql_where);
		}

        /// <summary>
        ///	Reloads existing data for this instance of DispatchRouteStop from the data source.
        /// </summary>
        /// <returns>Boolean: True - data loaded successfully. False - There was an error, or no data was returned.</returns>
        public override bool Load(SqlWhere w)
        {
            // The caller's clause is passed on unchanged, with no key condition added.
            return DataConnector.Load<DispatchRouteStop>(this, w);
        }

		/// <summary>
		///	Loads an instance of DispatchRouteStop based on the key arguments provided.
		/// </summary>
        /// <param name="Int32_Stop_ID">Int32</param>
		/// <returns>Boolean: True - data loaded successfully. False - There was an error, or no data was returned.</returns>
		public bool Load(int? Int32_Stop_ID)
		{
			// Same filter as the Stop_ID constructor, but it returns the connector's result and
			// does not reset the row to defaults before loading. With a null argument, no
			// condition is added.
			SqlWhere sql_where = new SqlWhere();
			
			if (Int32_Stop_ID.HasValue)
			{
				sql_where = sql_where.And(Cols.Stop_ID, "=", Int32_Stop_ID);
			}
			
			return DataConnector.Load<DispatchRouteStop>(this, sql_where);
		}

		#endregion
		#endregion
		#region Supporting Classes

		/// <summary>
		/// Static column metadata, one BusinessColumn field for each fixed column. AllColumns and
		/// KeyColumns build new dictionaries from these fields on every read.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// Names are added in the same sequence as in CreateNewTable. Dictionary.Add
					// throws on a duplicate key, so two fields with the same Name would make every
					// read of AllColumns throw.
					Dictionary<string, BusinessColumn> all_cols = new Dictionary<string, BusinessColumn>();
					all_cols.Add(Cols.Stop_ID.Name, Cols.Stop_ID);
					all_cols.Add(Cols.Dispatch_ID.Name, Cols.Dispatch_ID);
					all_cols.Add(Cols.Vehicle_ID.Name, Cols.Vehicle_ID);
					all_cols.Add(Cols.Driver_ID.Name, Cols.Driver_ID);
					all_cols.Add(Cols.Customer_Num.Name, Cols.Customer_Num);
					all_cols.Add(Cols.Ship_To.Name, Cols.Ship_To);
					all_cols.Add(Cols.From_Address_Line_1.Name, Cols.From_Address_Line_1);
					all_cols.Add(Cols.From_Address_Line_2.Name, Cols.From_Address_Line_2);
					all_cols.Add(Cols.From_Address_Line_3.Name, Cols.From_Address_Line_3);
					all_cols.Add(Cols.From_City.Name, Cols.From_City);
					all_cols.Add(Cols.From_State.Name, Cols.From_State);
					all_cols.Add(Cols.From_ZipCode.Name, Cols.From_ZipCode);
					all_cols.Add(Cols.To_Address_Line_1.Name, Cols.To_Address_Line_1);
					all_cols.Add(Cols.To_Address_Line_2.Name, Cols.To_Address_Line_2);
					all_cols.Add(Cols.To_Address_Line_3.Name, Cols.To_Address_Line_3);
					all_cols.Add(Cols.To_City.Name, Cols.To_City);
					all_cols.Add(Cols.To_State.Name, Cols.To_State);
					all_cols.Add(Cols.To_ZipCode.Name, Cols.To_ZipCode);
					all_cols.Add(Cols.Description.Name, Cols.Description);
					all_cols.Add(Cols.Delivery_Date.Name, Cols.Delivery_Date);
					all_cols.Add(Cols.Departure_Time.Name, Cols.Departure_Time);
					all_cols.Add(Cols.Arrival_Time.Name, Cols.Arrival_Time);
					all_cols.Add(Cols.Dwell_Time.Name, Cols.Dwell_Time);
					all_cols.Add(Cols.Stop_Type.Name, Cols.Stop_Type);
					all_cols.Add(Cols.Note.Name, Cols.Note);
					all_cols.Add(Cols.Status.Name, Cols.Status);
					all_cols.Add(Cols.Sequence.Name, Cols.Sequence);
					all_cols.Add(Cols.Longitude.Name, Cols.Longitude);
					all_cols.Add(Cols.Latitude.Name, Cols.Latitude);
					all_cols.Add(Cols.Inactive.Name, Cols.Inactive);
					all_cols.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
					all_cols.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
					all_cols.Add(Cols.Synced.Name, Cols.Synced);
					all_cols.Add(Cols.Number_Of_Linked_Sales_Docs.Name, Cols.Number_Of_Linked_Sales_Docs);
					all_cols.Add(Cols.Route_Start_Time.Name, Cols.Route_Start_Time);
					all_cols.Add(Cols.Customer_Name.Name, Cols.Customer_Name);
					return all_cols;
				}
			}
			
			/// <summary>
			/// Only Stop_ID is added, so KeyCols, and anything in the base class that works from
			/// keys, sees a single-column key.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> keys = new Dictionary<string, BusinessColumn>();
					// Each read returns a new one-entry dictionary; changing it does not affect
					// later reads.
					keys.Add(Cols.Stop_ID.Name, Cols.Stop_ID);
					return keys;
				}
			}
			
			/// <summary>
			/// Stop_ID is the only column whose two Boolean arguments after the three numbers are
			/// true; every other field passes false there. It shares the Int, typeof(int), 10, 0, 4
			/// pattern with the other integer columns.
			/// </summary>
			public static BusinessColumn Stop_ID = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_STOP_ID, SqlDbType.Int, "Stop_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
			public static BusinessColumn Dispatch_ID = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DISPATCH_ID, SqlDbType.Int, "Dispatch_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Vehicle_ID = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_VEHICLE_ID, SqlDbType.Int, "Vehicle_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Driver_ID = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DRIVER_ID, SqlDbType.Int, "Driver_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			/// <summary>
			/// String columns pass 0 and 0 for the first two numbers, and their third number varies
			/// by column: 15 here, 61 for the address lines, 35 for the cities and 200 for
			/// Description.
			/// </summary>
			public static BusinessColumn Customer_Num = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.VarChar, "Customer_Num", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Ship_To = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_SHIP_TO, SqlDbType.VarChar, "Ship_To", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn From_Address_Line_1 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_ADDRESS_LINE_1, SqlDbType.VarChar, "From_Address_Line_1", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn From_Address_Line_2 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_ADDRESS_LINE_2, SqlDbType.VarChar, "From_Address_Line_2", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn From_Address_Line_3 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_ADDRESS_LINE_3, SqlDbType.VarChar, "From_Address_Line_3", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn From_City = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_CITY, SqlDbType.VarChar, "From_City", typeof(string), 0, 0, 35, false, false, false, false, false, null, true);
			public static BusinessColumn From_State = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_STATE, SqlDbType.VarChar, "From_State", typeof(string), 0, 0, 29, false, false, false, false, false, null, true);
			public static BusinessColumn From_ZipCode = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_FROM_ZIPCODE, SqlDbType.VarChar, "From_ZipCode", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn To_Address_Line_1 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_ADDRESS_LINE_1, SqlDbType.VarChar, "To_Address_Line_1", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn To_Address_Line_2 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_ADDRESS_LINE_2, SqlDbType.VarChar, "To_Address_Line_2", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn To_Address_Line_3 = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_ADDRESS_LINE_3, SqlDbType.VarChar, "To_Address_Line_3", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn To_City = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_CITY, SqlDbType.VarChar, "To_City", typeof(string), 0, 0, 35, false, false, false, false, false, null, true);
			public static BusinessColumn To_State = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_STATE, SqlDbType.VarChar, "To_State", typeof(string), 0, 0, 29, false, false, false, false, false, null, true);
			public static BusinessColumn To_ZipCode = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_TO_ZIPCODE, SqlDbType.VarChar, "To_ZipCode", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Description = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DESCRIPTION, SqlDbType.VarChar, "Description", typeof(string), 0, 0, 200, false, false, false, false, false, null, true);
			/// <summary>
			/// DateTime columns all pass 0, 0, 8 for the numeric arguments and use
			/// SqlDbType.DateTime.
			/// </summary>
			public static BusinessColumn Delivery_Date = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DELIVERY_DATE, SqlDbType.DateTime, "Delivery_Date", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Departure_Time = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DEPARTURE_TIME, SqlDbType.DateTime, "Departure_Time", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Arrival_Time = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_ARRIVAL_TIME, SqlDbType.DateTime, "Arrival_Time", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Dwell_Time = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_DWELL_TIME, SqlDbType.DateTime, "Dwell_Time", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Stop_Type = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_STOP_TYPE, SqlDbType.VarChar, "Stop_Type", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			/// <summary>
			/// Note is NVarChar and passes 0 as its third number, unlike the VarChar columns, which
			/// each pass a positive value there.
			/// </summary>
			public static BusinessColumn Note = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_NOTE, SqlDbType.NVarChar, "Note", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn Status = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_STATUS, SqlDbType.VarChar, "Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Sequence = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_SEQUENCE, SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			/// <summary>
			/// Longitude and Latitude are the only Decimal columns, and the only ones passing 19
			/// and 6 for the first two numbers.
			/// </summary>
			public static BusinessColumn Longitude = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_LONGITUDE, SqlDbType.Decimal, "Longitude", typeof(decimal), 19, 6, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Latitude = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_LATITUDE, SqlDbType.Decimal, "Latitude", typeof(decimal), 19, 6, 9, false, false, false, false, false, null, true);
			/// <summary>
			/// The Bit columns, Inactive and Synced, pass 0, 0, 1 and map to typeof(bool).
			/// </summary>
			public static BusinessColumn Inactive = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Number_Of_Linked_Sales_Docs = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_NUMBER_OF_LINKED_SALES_DOCS, SqlDbType.Int, "Number_Of_Linked_Sales_Docs", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Route_Start_Time = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_ROUTE_START_TIME, SqlDbType.DateTime, "Route_Start_Time", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			/// <summary>
			/// Customer_Name is the second NVarChar column, after Note, and passes 100 as its third
			/// number.
			/// </summary>
			public static BusinessColumn Customer_Name = new BusinessColumn("DispatchRouteStop", Localization.Device.PCL.ResourceStrings.TBL_DISPATCHROUTESTOP, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NAME, SqlDbType.NVarChar, "Customer_Name", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
		}


        /// <summary>
        /// Provides all of the column values for an instance of DispatchRouteStop
        /// </summary>
		public class TableVals : BusinessObjVals
		{

			#region Constructors

			/// <summary>
			/// Passes the owning object to the base. Every property below then goes through _t with
			/// a fixed column position from 0 to 35, so user columns have no typed property here.
			/// </summary>
			public TableVals(DispatchRouteStop t) :
			base(t)
			{
			}

			#endregion
			#region Properties

			public System.Int32 Stop_ID
			{ 
				// The second argument to GetValue matches the default that CreateNewTable gives
				// this column, here 0. The getter casts the result straight to Int32.
				get	{ return (System.Int32)this._t.GetValue(0, 0, false); }
				// Writes go through _t.SetValue by position rather than straight to the row,
				// unlike the TableNullableVals getters.
				set	{ this._t.SetValue(0, value); }
			}

			public System.Int32 Dispatch_ID
			{ 
				get	{ return (System.Int32)this._t.GetValue(1, 0, false); }
				set	{ this._t.SetValue(1, value); }
			}

			public System.Int32 Vehicle_ID
			{ 
				get	{ return (System.Int32)this._t.GetValue(2, 0, false); }
				set	{ this._t.SetValue(2, value); }
			}

			public System.Int32 Driver_ID
			{ 
				get	{ return (System.Int32)this._t.GetValue(3, 0, false); }
				set	{ this._t.SetValue(3, value); }
			}

			public System.String Customer_Num
			{ 
				// String getters pass string.Empty as the second argument, the same value as the
				// column default, and cast the result to String.
				get	{ return (System.String)this._t.GetValue(4, string.Empty, false); }
				set	{ this._t.SetValue(4, value); }
			}

			public System.String Ship_To
			{ 
				get	{ return (System.String)this._t.GetValue(5, string.Empty, false); }
				set	{ this._t.SetValue(5, value); }
			}

			public System.String From_Address_Line_1
			{ 
				get	{ return (System.String)this._t.GetValue(6, string.Empty, false); }
				set	{ this._t.SetValue(6, value); }
			}

			public System.String From_Address_Line_2
			{ 
				get	{ return (System.String)this._t.GetValue(7, string.Empty, false); }
				set	{ this._t.SetValue(7, value); }
			}

			public System.String From_Address_Line_3
			{ 
				get	{ return (System.String)this._t.GetValue(8, string.Empty, false); }
				set	{ this._t.SetValue(8, value); }
			}

			public System.String From_City
			{ 
				get	{ return (System.String)this._t.GetValue(9, string.Empty, false); }
				set	{ this._t.SetValue(9, value); }
			}

			public System.String From_State
			{ 
				get	{ return (System.String)this._t.GetValue(10, string.Empty, false); }
				set	{ this._t.SetValue(10, value); }
			}

			public System.String From_ZipCode
			{ 
				get	{ return (System.String)this._t.GetValue(11, string.Empty, false); }
				set	{ this._t.SetValue(11, value); }
			}

			public System.String To_Address_Line_1
			{ 
				get	{ return (System.String)this._t.GetValue(12, string.Empty, false); }
				set	{ this._t.SetValue(12, value); }
			}

			public System.String To_Address_Line_2
			{ 
				get	{ return (System.String)this._t.GetValue(13, string.Empty, false); }
				set	{ this._t.SetValue(13, value); }
			}

			public System.String To_Address_Line_3
			{ 
				get	{ return (System.String)this._t.GetValue(14, string.Empty, false); }
				set	{ this._t.SetValue(14, value); }
			}

			public System.String To_City
			{ 
				get	{ return (System.String)this._t.GetValue(15, string.Empty, false); }
				set	{ this._t.SetValue(15, value); }
			}

			public System.String To_State
			{ 
				get	{ return (System.String)this._t.GetValue(16, string.Empty, false); }
				set	{ this._t.SetValue(16, value); }
			}

			public System.String To_ZipCode
			{ 
				get	{ return (System.String)this._t.GetValue(17, string.Empty, false); }
				set	{ this._t.SetValue(17, value); }
			}

			public System.String Description
			{ 
				get	{ return (System.String)this._t.GetValue(18, string.Empty, false); }
				set	{ this._t.SetValue(18, value); }
			}

			public System.DateTime Delivery_Date
			{ 
				// DateTime.Parse runs on every read of this getter, producing 1 January 1900 as
				// the value passed alongside the index.
				get	{ return (System.DateTime)this._t.GetValue(19, DateTime.Parse("1900/1/1"), false); }
				set	{ this._t.SetValue(19, value); }
			}

			public System.DateTime Departure_Time
			{ 
				get	{ return (System.DateTime)this._t.GetValue(20, DateTime.Parse("1900/1/1"), false); }
				set	{ this._t.SetValue(20, value); }
			}

			public System.DateTime Arrival_Time
			{ 
				get	{ return (System.DateTime)this._t.GetValue(21, DateTime.Parse("1900/1/1"), false); }
				set	{ this._t.SetValue(21, value); }
			}

			public System.DateTime Dwell_Time
			{ 
				get	{ return (System.DateTime)this._t.GetValue(22, DateTime.Parse("1900/1/1"), false); }
				set	{ this._t.SetValue(22, value); }
			}

			public System.String Stop_Type
			{ 
				get	{ return (System.String)this._t.GetValue(23, string.Empty, false); }
				set	{ this._t.SetValue(23, value); }
			}

			public System.String Note
			{ 
				get	{ return (System.String)this._t.GetValue(24, string.Empty, false); }
				set	{ this._t.SetValue(24, value); }
			}

			public System.String Status
			{ 
				get	{ return (System.String)this._t.GetValue(25, string.Empty, false); }
				set	{ this._t.SetValue(25, value); }
			}

			/// <summary>
			/// Sequence sits at position 26, after the three status-like strings at 23 to 25, and
			/// follows the same integer pattern as the ID columns.
			/// </summary>
			public System.Int32 Sequence
			{ 
				get	{ return (System.Int32)this._t.GetValue(26, 0, false); }
				set	{ this._t.SetValue(26, value); }
			}

			public System.Decimal Longitude
			{ 
				// Longitude and Latitude pass Decimal.Zero as the second argument and cast to
				// Decimal, matching their column default.
				get	{ return (System.Decimal)this._t.GetValue(27, Decimal.Zero, false); }
				set	{ this._t.SetValue(27, value); }
			}

			public System.Decimal Latitude
			{ 
				get	{ return (System.Decimal)this._t.GetValue(28, Decimal.Zero, false); }
				set	{ this._t.SetValue(28, value); }
			}

			public System.Boolean Inactive
			{ 
				// Boolean getters pass false as the second argument, the same value CreateNewTable
				// and Clear use for Inactive and Synced.
				get	{ return (System.Boolean)this._t.GetValue(29, false, false); }
				set	{ this._t.SetValue(29, value); }
			}

			public System.String Sales_Doc_Num
			{ 
				get	{ return (System.String)this._t.GetValue(30, string.Empty, false); }
				set	{ this._t.SetValue(30, value); }
			}

			public System.String Sales_Doc_Type
			{ 
				get	{ return (System.String)this._t.GetValue(31, string.Empty, false); }
				set	{ this._t.SetValue(31, value); }
			}

			public System.Boolean Synced
			{ 
				get	{ return (System.Boolean)this._t.GetValue(32, false, false); }
				set	{ this._t.SetValue(32, value); }
			}

			/// <summary>
			/// Number_Of_Linked_Sales_Docs is read from position 33 as an Int32, with 0 as the
			/// value passed alongside the index.
			/// </summary>
			public System.Int32 Number_Of_Linked_Sales_Docs
			{ 
				get	{ return (System.Int32)this._t.GetValue(33, 0, false); }
				set	{ this._t.SetValue(33, value); }
			}

			public System.DateTime Route_Start_Time
			{ 
				get	{ return (System.DateTime)this._t.GetValue(34, DateTime.Parse("1900/1/1"), false); }
				set	{ this._t.SetValue(34, value); }
			}

			public System.String Customer_Name
			{ 
				// Position 35 is the last fixed column, which is why Clear starts its user-column
				// loop at 36.
				get	{ return (System.String)this._t.GetValue(35, string.Empty, false); }
				set	{ this._t.SetValue(35, value); }
			}


			#endregion
		}


        /// <summary>
        ///	Provides all X DataTable column values for an instance of DispatchRouteStop
        /// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			#region Constructors

			/// <summary>
			/// Getters return whatever the row holds as an object, with no cast and no substitute
			/// value, while setters still go through SetValue. Positions 0 to 3 and 26 to 28 have
			/// no property here.
			/// </summary>
			public TableNullableVals(DispatchRouteStop t) : base(t)
			{
			}

			#endregion
			#region Properties

			public object Customer_Num
			{ 
				// Reads the cell straight from _t.DataRow rather than through GetValue, so no
				// default value is passed and no cast is applied.
				get	{ return this._t.DataRow[4]; }
				set	{ this._t.SetValue(4, value); }
			}

			public object Ship_To
			{ 
				get	{ return this._t.DataRow[5]; }
				set	{ this._t.SetValue(5, value); }
			}

			public object From_Address_Line_1
			{ 
				get	{ return this._t.DataRow[6]; }
				set	{ this._t.SetValue(6, value); }
			}

			public object From_Address_Line_2
			{ 
				get	{ return this._t.DataRow[7]; }
				set	{ this._t.SetValue(7, value); }
			}

			public object From_Address_Line_3
			{ 
				get	{ return this._t.DataRow[8]; }
				set	{ this._t.SetValue(8, value); }
			}

			public object From_City
			{ 
				get	{ return this._t.DataRow[9]; }
				set	{ this._t.SetValue(9, value); }
			}

			public object From_State
			{ 
				get	{ return this._t.DataRow[10]; }
				set	{ this._t.SetValue(10, value); }
			}

			public object From_ZipCode
			{ 
				get	{ return this._t.DataRow[11]; }
				set	{ this._t.SetValue(11, value); }
			}

			public object To_Address_Line_1
			{ 
				get	{ return this._t.DataRow[12]; }
				set	{ this._t.SetValue(12, value); }
			}

			public object To_Address_Line_2
			{ 
				get	{ return this._t.DataRow[13]; }
				set	{ this._t.SetValue(13, value); }
			}

			public object To_Address_Line_3
			{ 
				get	{ return this._t.DataRow[14]; }
				set	{ this._t.SetValue(14, value); }
			}

			public object To_City
			{ 
				get	{ return this._t.DataRow[15]; }
				set	{ this._t.SetValue(15, value); }
			}

			public object To_State
			{ 
				get	{ return this._t.DataRow[16]; }
				set	{ this._t.SetValue(16, value); }
			}

			public object To_ZipCode
			{ 
				get	{ return this._t.DataRow[17]; }
				set	{ this._t.SetValue(17, value); }
			}

			public object Description
			{ 
				get	{ return this._t.DataRow[18]; }
				set	{ this._t.SetValue(18, value); }
			}

			/// <summary>
			/// Returns the raw cell for Delivery_Date. The caller must cast it and handle any value
			/// that is not a DateTime.
			/// </summary>
			public object Delivery_Date
			{ 
				get	{ return this._t.DataRow[19]; }
				set	{ this._t.SetValue(19, value); }
			}

			public object Departure_Time
			{ 
				get	{ return this._t.DataRow[20]; }
				set	{ this._t.SetValue(20, value); }
			}

			public object Arrival_Time
			{ 
				get	{ return this._t.DataRow[21]; }
				set	{ this._t.SetValue(21, value); }
			}

			public object Dwell_Time
			{ 
				get	{ return this._t.DataRow[22]; }
				set	{ this._t.SetValue(22, value); }
			}

			public object Stop_Type
			{ 
				get	{ return this._t.DataRow[23]; }
				set	{ this._t.SetValue(23, value); }
			}

			public object Note
			{ 
				get	{ return this._t.DataRow[24]; }
				set	{ this._t.SetValue(24, value); }
			}

			public object Status
			{ 
				get	{ return this._t.DataRow[25]; }
				set	{ this._t.SetValue(25, value); }
			}

			/// <summary>
			/// The index jumps from 25 to 29: Sequence, Longitude and Latitude have no entry in
			/// this class.
			/// </summary>
			public object Inactive
			{ 
				get	{ return this._t.DataRow[29]; }
				set	{ this._t.SetValue(29, value); }
			}

			public object Sales_Doc_Num
			{ 
				get	{ return this._t.DataRow[30]; }
				set	{ this._t.SetValue(30, value); }
			}

			public object Sales_Doc_Type
			{ 
				get	{ return this._t.DataRow[31]; }
				set	{ this._t.SetValue(31, value); }
			}

			public object Synced
			{ 
				get	{ return this._t.DataRow[32]; }
				set	{ this._t.SetValue(32, value); }
			}

			/// <summary>
			/// Number_Of_Linked_Sales_Docs is the only integer column exposed in this class.
			/// </summary>
			public object Number_Of_Linked_Sales_Docs
			{ 
				get	{ return this._t.DataRow[33]; }
				set	{ this._t.SetValue(33, value); }
			}

			public object Route_Start_Time
			{ 
				get	{ return this._t.DataRow[34]; }
				set	{ this._t.SetValue(34, value); }
			}

			public object Customer_Name
			{ 
				// Position 35 is the last property here. User columns past it are reachable only
				// through the row itself.
				get	{ return this._t.DataRow[35]; }
				set	{ this._t.SetValue(35, value); }
			}


			#endregion
		}
		#endregion
	}
}
