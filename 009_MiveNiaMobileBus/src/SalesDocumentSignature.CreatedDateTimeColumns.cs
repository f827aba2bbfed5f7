/*
 * Maps one row of the SalesDocumentSignature table onto a business object. CreateNewTable builds
 * an in-memory table with eight fixed columns plus any user columns, and each instance owns one
 * row of such a table: either a fresh one or an existing row handed to it. Values are read and
 * written by column position through TableVals, or as raw cell objects through TableNullableVals,
 * and Clear resets the same positions. Loads and saves go through a per-type static DataConnector,
 * which the static constructor builds once and rebuilds, together with the user column cache,
 * whenever the global connection changes. Column metadata for queries comes from the nested Cols
 * class, where SignatureID alone is the key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.OS;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
/*
	Controller class of business object 'SalesDocumentSignature'
    includes properties to get and set columns; properties to access columns in data source by name
    methods to load and save this business object through its data connector
*/
    [Serializable]
	public partial class SalesDocumentSignature : BusinessObj
	{
		#region statics
		/// <summary>
		/// Cache of user columns for this type, filled lazily by UserColumns and set back to null
		/// on a connection change so that the next read fetches it again.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
        public static Dictionary<string,BusinessColumn> UserColumns
		{
			get
			{
				// The first read after start-up, or after a connection change, calls
				// GetUserColumns. Later reads return the cached dictionary until it is reset to
				// null.
				if(_userColumns == null)
					_userColumns = GetUserColumns(typeof(SalesDocumentSignature));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

        static DataConnector _dataConnector;
        /// <summary>
        /// Runs before the type is first used, so a connector exists before any instance loads or
        /// saves.
        /// </summary>
        static SalesDocumentSignature() 
        { 
             _dataConnector = new SalesDocumentSignature_SqlLiteConnector();

             // On a global connection change both the user column cache and the connector are
             // replaced. Tables created afterwards pick up the new connection's user columns, and
             // queries go to the new connector.
             DataConnection.GlobalConnectionChanged += delegate
             {
                 _userColumns = null;
                 _dataConnector = new SalesDocumentSignature_SqlLiteConnector();
             };
        }

		/// <summary>
		/// Shared by every instance and by SalesDocumentSignature_List. A value set here replaces
		/// the connector for all of them until the next connection change overwrites it.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName { get { return "SalesDocumentSignature"; } }
		#endregion

        public TableVals Vals { get { return _vals; } }
        /// <summary>
        /// Set by both constructors; Vals and BindingVals return this same instance.
        /// </summary>
        public TableVals _vals;


		/// <summary>
		/// Builds a standalone one-row table owned by this object. The row is added to the table
		/// before Clear writes the fixed defaults and user column defaults into it by position, and
		/// OnNew runs last, after _vals exists.
		/// </summary>
		public SalesDocumentSignature() : base("SalesDocumentSignature")
		{
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();	
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			this.OnNew();	
		}

        
        /// <summary>
        /// Adopts a row that already belongs to a table and calls neither Clear nor OnNew, so the
        /// row's values stay as they are. The back-reference set on the row is what the list's Find
        /// methods read to return this object.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
		public SalesDocumentSignature(XDataRow dr) : base("SalesDocumentSignature")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}		

		/// <summary>
		/// Starts from a new cleared object, then loads into it with an equality condition for each
		/// non-null argument, joined with And. For example, (null, "SO", null, 5) filters on
		/// Sales_Doc_Type = "SO" and Doc_Key = 5 only. The result of Load is discarded, so the
		/// constructor gives no sign of whether a row matched.
		/// </summary>
		public SalesDocumentSignature(Nullable<int> Int32_SignatureID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, Nullable<int> Int32_Doc_Key ) : this()
		{
            SqlWhere w = new SqlWhere();
            
            if(Int32_SignatureID != null)
            {
                w = w.And(Cols.SignatureID, "=", Int32_SignatureID);
            }
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(Int32_Doc_Key != null)
            {
                w = w.And(Cols.Doc_Key, "=", Int32_Doc_Key);
            }
            DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}
		#region DB Columns
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read, keyed by each column's Name, and adds the
			/// columns in the same order as the positions used by CreateNewTable, TableVals and
			/// Clear.
			/// </summary>
			public static Dictionary<string,BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Cols.SignatureID.Name, Cols.SignatureID);
					d.Add(Cols.Created_Date.Name, Cols.Created_Date);
					d.Add(Cols.Created_Time.Name, Cols.Created_Time);
					d.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
					d.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num);
					d.Add(Cols.Doc_Key.Name, Cols.Doc_Key);
					d.Add(Cols.Signature.Name, Cols.Signature);
					d.Add(Cols.Synced.Name, Cols.Synced);
					return d;
				}
			}
			/// <summary>
			/// Only SignatureID appears in KeyColumns, so Load() and ToString identify a row by
			/// this column alone.
			/// </summary>
			public static BusinessColumn SignatureID = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Signature ID",SqlDbType.Int, "SignatureID", typeof(Int32), 0, 0, 4, true, true, true, false, false, null, true);
			public static BusinessColumn Created_Date = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Created Date",SqlDbType.NVarChar, "Created_Date", typeof(String), 0, 0, 10, false, false, false, false, false, null, true);
			public static BusinessColumn Created_Time = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Created Time",SqlDbType.NVarChar, "Created_Time", typeof(String), 0, 0, 10, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Sales Doc Type",SqlDbType.NVarChar, "Sales_Doc_Type", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Sales Doc Num",SqlDbType.NChar, "Sales_Doc_Num", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Doc_Key = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Doc Key",SqlDbType.Int, "Doc_Key", typeof(Int32), 0, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Signature = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Signature",SqlDbType.Image, "Signature", typeof(Byte[]), 0, 0, 2147483647, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("SalesDocumentSignature","Sales Document Signature","Synced",SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static Dictionary<string,BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Cols.SignatureID.Name, Cols.SignatureID);
					return d;
				}
			}
		}


		public override Dictionary<string,BusinessColumn> BusinessCols
		{
			get
			{
				return SalesDocumentSignature.Cols.AllColumns;
			}
		}
		public override Dictionary<string,BusinessColumn> KeyCols
		{
			get
			{
				return SalesDocumentSignature.Cols.KeyColumns;
			}
		}
		#endregion
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// The fixed columns occupy positions 0 to 7 in this order, and every positional accessor
		/// depends on it. User columns from UserColumns are appended after them with their own
		/// types and defaults. Adding or reordering a fixed column needs the same change in
		/// TableVals, TableNullableVals and the start index of the loop in Clear.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("SalesDocumentSignature");
			t.Columns.Add("SignatureID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Created_Date", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Created_Time", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(String)).DefaultValue = String.Empty;
			t.Columns.Add("Doc_Key", typeof(Int32)).DefaultValue = 0;
			// Each table gets its own empty array as the default for Signature.
			t.Columns.Add("Signature", typeof(Byte[])).DefaultValue = new byte[0];
			t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			
            // Reading UserColumns here calls GetUserColumns on first use or after a connection
            // change.
            foreach (UserColumn usr in UserColumns.Values)
			{
				t.Columns.Add(usr.Name, usr.ColumnType).DefaultValue = usr.DefaultValue;	
			}
			
			return t;
		}

        public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Typed accessors by column position. Each getter passes the column's own empty value (0,
		/// String.Empty, an empty array or false) along with the index, and each setter forwards
		/// the value to SetValue at that same index.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentSignature t) : base(t) { }
            			
			public Int32 SignatureID
			{
				get {
					return ((Int32)(_t.GetValue(0, 0, false)));
				}
				set {
					_t.SetValue(0, value);
				}
			}
			public String Created_Date
			{
				get {
					return ((String)(_t.GetValue(1, String.Empty, false)));
				}
				set {
					_t.SetValue(1, value);
				}
			}
			public String Created_Time
			{
				get {
					return ((String)(_t.GetValue(2, String.Empty, false)));
				}
				set {
					_t.SetValue(2, value);
				}
			}
			public String Sales_Doc_Type
			{
				get {
					return ((String)(_t.GetValue(3, String.Empty, false)));
				}
				set {
					_t.SetValue(3, value);
				}
			}
			public String Sales_Doc_Num
			{
				get {
					return ((String)(_t.GetValue(4, String.Empty, false)));
				}
				set {
					_t.SetValue(4, value);
				}
			}
			public Int32 Doc_Key
			{
				get {
					return ((Int32)(_t.GetValue(5, 0, false)));
				}
				set {
					_t.SetValue(5, value);
				}
			}
			public Byte[] Signature
			{
				get {
					return ((Byte[])(_t.GetValue(6, new byte[0], false)));
				}
				set {
					_t.SetValue(6, value);
				}
			}
			public Boolean Synced
			{
				get {
					return ((Boolean)(_t.GetValue(7, false, false)));
				}
				set {
					_t.SetValue(7, value);
				}
			}
		}

		/// <summary>
		/// Raw access by the same positions. Getters return the row's cell object as it is, without
		/// a cast or fallback value.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentSignature t) : base(t) { }
			//nullable properties		
			public Object SignatureID
			{
				get {
					return _t.DataRow[0];
				}
				set {
					
					_t.SetValue(0, value);
				}
			}
			public Object Created_Date
			{
				get {
					return _t.DataRow[1];
				}
				set {
					
					_t.SetValue(1, value);
				}
			}
			public Object Created_Time
			{
				get {
					return _t.DataRow[2];
				}
				set {
					
					_t.SetValue(2, value);
				}
			}
			public Object Sales_Doc_Type
			{
				get {
					return _t.DataRow[3];
				}
				set {
					
					_t.SetValue(3, value);
				}
			}
			public Object Sales_Doc_Num
			{
				get {
					return _t.DataRow[4];
				}
				set {
					
					_t.SetValue(4, value);
				}
			}
			public Object Doc_Key
			{
				get {
					return _t.DataRow[5];
				}
				set {
					
					_t.SetValue(5, value);
				}
			}
			public Object Signature
			{
				get {
					return _t.DataRow[6];
				}
				set {
					
					_t.SetValue(6, value);
				}
			}
			public Object Synced
			{
				get {
					return _t.DataRow[7];
				}
				set {
					
					_t.SetValue(7, value);
				}
			}
		}

		public override BusinessObjVals BindingVals { get { return _vals; } }

		/// <summary>
		/// Writes the fixed defaults by position, then copies each user column's DefaultValue,
		/// starting at position 8 because the fixed columns fill 0 to 7. base.Clear runs last,
		/// after the row is fully reset.
		/// </summary>
		public override void Clear()
		{
			{
				_dataRow[0] = 0;
				_dataRow[1] = String.Empty;
				_dataRow[2] = String.Empty;
				_dataRow[3] = String.Empty;
				_dataRow[4] = String.Empty;
				_dataRow[5] = 0;
				// A new empty array on each call, so cleared objects do not share a Signature
				// buffer through this line.
				_dataRow[6] = new byte[0];
				_dataRow[7] = false;
			}		
			//set the default values on column for all user columns added
			for(int i = 8; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}

		/// <summary>
		/// Combines the row state with a where clause on the key column. For example, a row with
		/// SignatureID 12 gives its RowState, a comma, then the SqlWhere text for SignatureID = 12.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.SignatureID, "=", Vals.SignatureID);
			return string.Format("{0},{1}", this.RowState, w);
		}

		/// <summary>
		/// Saving always goes through the static connector shared by the type.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Reloads by the key only, so Vals.SignatureID must hold the wanted ID before the call.
		/// The other columns play no part in the lookup.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
            w = w.And(Cols.SignatureID, "=", Vals.SignatureID);
			return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}
		
		/// <summary>
		/// Builds the filter the same way as the key-lookup constructor, but returns the
		/// connector's result so the caller can tell how the load went.
		/// </summary>
		public bool Load(Int32 Int32_SignatureID, string String_Sales_Doc_Type, string String_Sales_Doc_Num, Int32 Int32_Doc_Key)
		{
            SqlWhere w = new SqlWhere();
            
			if(Int32_SignatureID != null)
			{
				w = w.And(Cols.SignatureID, "=", Int32_SignatureID);
			}
			if(String_Sales_Doc_Type != null)
			{
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num != null)
			{
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(Int32_Doc_Key != null)
			{
				w = w.And(Cols.Doc_Key, "=", Int32_Doc_Key);
			}
            return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}
		
	}
}
