using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{		
	/// <summary>
	/// A SalesDocumentSignature object stores data in the [SalesDocumentSignature] database table.
	/// </summary>
	[Serializable]
	public class SalesDocumentSignature : BusinessObj
	{	
		#region Statics Variables
		/// <summary>
		/// Cached per type and filled lazily; cleared when the global connection changes, so the
		/// next read rebuilds it against the new database.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// User Columns for SalesDocumentSignature
		/// </summary>
		public new static Dictionary<string, BusinessColumn> UserColumns
		{
			get 
			{
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(SalesDocumentSignature));

				return _userColumns; 
			}
			set
			{
				_userColumns = value;
			}
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Default Constructor for SalesDocumentSignature
		/// </summary>
		public SalesDocumentSignature() : base("SalesDocumentSignature") 
		{ 
			// A standalone object owns a private one-row table so Vals can read and write before
			// the row joins any list.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			// Clear must run after the row is added, because it writes to _dataRow by index.
			Clear();
			_vals = NewTableVals();

			// Runs last, so OnNew sees the row already holding its defaults.
			OnNew();
		}

		/// <summary>
		/// Constructor from XDataRow (used internally by BusinessObjList only)
		/// Registers this business object with its XDataRow (BusinessObj property)
		/// </summary>
		/// <param name="dr">XDataRow</param>
		[Android.Runtime.PreserveAttribute]
		public SalesDocumentSignature (XDataRow dr)	: base("SalesDocumentSignature")
		{
			// Shares the list's row rather than copying it, so edits through this object change
			// the list's table.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Back-link lets BusinessObjList and Find turn a row into its object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		/// <summary>
		/// Constructor with Parameters from SalesDocumentSignature
		/// </summary>
		public SalesDocumentSignature(
				Nullable<Int32> Int32_SignatureID,
				String String_Sales_Doc_Type,
				String String_Sales_Doc_Num,
				Nullable<Int32> Int32_Doc_Key) : this()
		{
			// Arguments that are null or have no value add no condition; with all four missing the
			// load has no filter and the result depends on how the connector handles several rows.
			SqlWhere w = new SqlWhere();
				
			if(Int32_SignatureID.HasValue)
				w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Int32_SignatureID);
				
			if(String_Sales_Doc_Type != null)
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
				
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
				
			if(Int32_Doc_Key.HasValue)
				w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Int32_Doc_Key);
		
			DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}
		
		#endregion
		
		#region Table and Columns Storage
		
		/// <summary>
		/// Returns a XDataTable with all the columns for SalesDocumentSignature. Typically used internally.
		/// </summary>
		/// <returns>XDataTable</returns>
		public static XDataTable CreateNewTable()
		{
			// Column order here fixes the indexes used in Clear, TableVals and TableNullableVals;
			// reordering or inserting a column shifts all of them.
			XDataTable t = new XDataTable(SalesDocumentSignature.TableName);
			t.Columns.Add("SignatureID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Doc_Key", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Signature", typeof(string)).DefaultValue = string.Empty;
			// Each default array is created once and shared by every row that takes the default.
			t.Columns.Add("Signature_Image", typeof(byte[])).DefaultValue = new byte[0];
			t.Columns.Add("Is_Mobile_Signature", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Synced", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Signature_Decrypted", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Signature_Image_Decrypted", typeof(byte[])).DefaultValue = new byte[0];
			t.Columns.Add("Source", typeof(string)).DefaultValue = string.Empty;
			// User columns come after the 11 fixed ones, which is why Clear resets from index 11
			// up.
			foreach (var col in UserColumns.Values)
			{
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			}
			return t;
		}
		
		/// <summary>
		/// A collection of SalesDocumentSignature Columns.
		/// <remarks> Typed code should use the static version of this list, <see cref="Cols"/>
		/// Untyped code should use this list to obtain a list of Columns, <see cref="NewTable"/>
		/// </remarks>
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// A complete Dictionary of columns the static Cols class.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read; callers may change it without
					// touching the shared columns.
					var dic = new Dictionary<string, BusinessColumn>();
					dic.Add(SignatureID.Name, SignatureID);
					dic.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					dic.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					dic.Add(Doc_Key.Name, Doc_Key);
					dic.Add(Signature.Name, Signature);
					dic.Add(Signature_Image.Name, Signature_Image);
					dic.Add(Is_Mobile_Signature.Name, Is_Mobile_Signature);
					dic.Add(Synced.Name, Synced);
					dic.Add(Signature_Decrypted.Name, Signature_Decrypted);
					dic.Add(Signature_Image_Decrypted.Name, Signature_Image_Decrypted);
					dic.Add(Source.Name, Source);
					return dic;
				}
			}

			/// <summary>
			/// Dictionary of columns that are unique keys.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// Key is the four columns SignatureID, Sales_Doc_Type, Sales_Doc_Num and
					// Doc_Key; ToString and the key-based Load use the same set.
					var dic = new Dictionary<string, BusinessColumn>();
					dic.Add(SignatureID.Name, SignatureID);
					dic.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					dic.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					dic.Add(Doc_Key.Name, Doc_Key);
					return dic;
				}
			}

			/// <summary>
			/// SignatureID represents the [SignatureID] column
			/// </summary>
			public static BusinessColumn
				SignatureID = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SIGNATUREID, System.Data.SqlDbType.Int, "SignatureID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);	

			/// <summary>
			/// Sales_Doc_Type represents the [Sales_Doc_Type] column
			/// </summary>
			public static BusinessColumn
				Sales_Doc_Type = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 9, true, false, false, false, false, null, true);	

			/// <summary>
			/// Sales_Doc_Num represents the [Sales_Doc_Num] column
			/// </summary>
			public static BusinessColumn
				Sales_Doc_Num = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);	

			/// <summary>
			/// Doc_Key represents the [Doc_Key] column
			/// </summary>
			public static BusinessColumn
				Doc_Key = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_DOC_KEY, System.Data.SqlDbType.Int, "Doc_Key", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);	

			/// <summary>
			/// Signature represents the [Signature] column
			/// </summary>
			public static BusinessColumn
				Signature = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SIGNATURE, System.Data.SqlDbType.NVarChar, "Signature", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);	

			/// <summary>
			/// Signature_Image represents the [Signature_Image] column
			/// </summary>
			public static BusinessColumn
				Signature_Image = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SIGNATURE_IMAGE, System.Data.SqlDbType.VarBinary, "Signature_Image", typeof(byte[]), 0, 0, -1, false, false, false, false, false, null, true);	

			/// <summary>
			/// Is_Mobile_Signature represents the [Is_Mobile_Signature] column
			/// </summary>
			public static BusinessColumn
				Is_Mobile_Signature = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_IS_MOBILE_SIGNATURE, System.Data.SqlDbType.Bit, "Is_Mobile_Signature", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);	

			/// <summary>
			/// Synced represents the [Synced] column
			/// </summary>
			public static BusinessColumn
				Synced = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);	

			/// <summary>
			/// Signature_Decrypted represents the [Signature_Decrypted] column
			/// </summary>
			public static BusinessColumn
				Signature_Decrypted = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SIGNATURE_DECRYPTED, System.Data.SqlDbType.NVarChar, "Signature_Decrypted", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);	

			/// <summary>
			/// Signature_Image_Decrypted represents the [Signature_Image_Decrypted] column
			/// </summary>
			public static BusinessColumn
				Signature_Image_Decrypted = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SIGNATURE_IMAGE_DECRYPTED, System.Data.SqlDbType.VarBinary, "Signature_Image_Decrypted", typeof(byte[]), 0, 0, -1, false, false, false, false, false, null, true);	

			/// <summary>
			/// Source represents the [Source] column
			/// </summary>
			public static BusinessColumn
				Source = new BusinessColumn("SalesDocumentSignature", ResourceStrings.TBL_SALESDOCUMENTSIGNATURE, ResourceStrings.COL_SOURCE, System.Data.SqlDbType.VarChar, "Source", typeof(string), 0, 0, 7, false, false, false, false, false, null, true);	
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Typed view over _dataRow; built after the row is set in both constructors.
		/// </summary>
		public TableVals _vals;
		/// <summary>
		/// A set of properties representing the currentstate of the object.
		/// </summary>
		public TableVals Vals { get { return _vals; } }
		
		/// <summary>
		/// A set of properties representing the currentstate of the object.
		/// Used internally for databinding against user interface elements.
		/// </summary>
		public override BusinessObjVals BindingVals { get { return _vals; } }
		
		/// <summary>
		/// A collection of columns in this business object. Used internally by the ORM layers.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{ 
			get 
			{
				// Returns a new dictionary on each call, as built by Cols.AllColumns.
				return SalesDocumentSignature.Cols.AllColumns;
			}
		}
		
		/// <summary>
		/// A collection of key columns in this business object. Used internally by the ORM layers.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{ 
			get 
			{ 
				return SalesDocumentSignature.Cols.KeyColumns;
			}
		}

		/// <summary>
		/// Create a new empty XDataTable representing the list of Columns this object contains. Used internally by the ORM layers.
		/// </summary>
		/// <returns>XDataTable</returns>
		public override XDataTable NewTable()
		{
			return SalesDocumentSignature.CreateNewTable();
		}

		/// <summary>
		/// The DataConnector used to save and load the object.
		/// </summary>
		private static DataConnector _dataConnector;
		/// <summary>
		/// A static instance of the SalesDocumentSignature Data Connector used to persist all SalesDocumentSignature records.
		/// </summary>
		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			set
			{
				_dataConnector = value;
			}
		}
		
		/// <summary>
		/// Get the static table name this object is associated with.
		/// </summary>
		public static string TableName { get { return "SalesDocumentSignature"; } }

		/// <summary>
		/// Create a new vals collection.
		/// </summary>
		/// <returns>TableVals</returns>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		#endregion
		
		#region BusObj Overrides

		/// <summary>
		/// Sets all columns to their default values defined on the main XDataTable class.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;
			_dataRow[4] = string.Empty;
			_dataRow[5] = new byte[0];
			_dataRow[6] = false;
			_dataRow[7] = false;
			_dataRow[8] = string.Empty;
			_dataRow[9] = new byte[0];
			_dataRow[10] = string.Empty;
			// User columns are reset to the defaults set on the table when it was created.
			for (var i = 11; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// The base reset runs after the row values have been written.
			base.Clear();
		}

		/// <summary>
		/// Return a String that represents the current object based on the value of the his unique keys.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// Every key column is included even at its default (0 or empty), so a new object still
			// prints all four conditions.
			var w = new SqlWhere();
			w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Vals.SignatureID);
			w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Vals.Doc_Key);
			 
			// Gives the row state and key filter, e.g. "Added," followed by the rendered where
			// clause.
			return string.Format("{0},{1}", RowState.ToString(), w.ToString());
		}
		
		/// <summary>
		/// Save the object based on the current IAresConnection <see cref="DataConnector"/>
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Load properties on this object using the static DataConnector class. 
		/// <remarks>Typically used internally. Returns true if load was successful</remarks>
		/// </summary>
		public override bool Load()
		{
			// Filters on the object's current key columns, the same set ToString uses.
			var w = new SqlWhere();
			w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Vals.SignatureID);
			w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Vals.Doc_Key);
			return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}

		/// <summary>
		/// Load properties on this object using the static DataConnector class. 
		/// <remarks>Example SqlWhere arguement: new SqlWhere().EqualTo(SalesDocumentSignature.Cols.SignatureID, 10003)
		/// Typically used internally. Returns true if load was successful</remarks>
		/// </summary>
		/// <param name="w">SqlWhere w</param>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}
		
		/// <summary>
		/// Load properties on this object from a unique identifier.
		/// </summary>
		public bool Load(Nullable<Int32> Int32_SignatureID,
	String String_Sales_Doc_Type,
	String String_Sales_Doc_Num,
	Nullable<Int32> Int32_Doc_Key)
		{
			var w = new SqlWhere();
			
			if(Int32_SignatureID.HasValue)
				w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Int32_SignatureID);
			
			if(String_Sales_Doc_Type != null)
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			if(Int32_Doc_Key.HasValue)
				w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Int32_Doc_Key);

			return DataConnector.Load<SalesDocumentSignature>(this, w, null);
		}

		/// <summary>
		/// Replaces the connector and drops cached user columns on every global connection change,
		/// so static state never points at the old database.
		/// </summary>
		static SalesDocumentSignature ()
		{
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
			{
				_userColumns = null;
				_dataConnector = new SalesDocumentSignature_SqlLiteConnector();
			};
			// Set up front so DataConnector is never null before the first connection change.
			_dataConnector = new SalesDocumentSignature_SqlLiteConnector();			
		}

		/// <summary>
		/// SignatureID is both the identity and part of the key, so a new object keeps SignatureID
		/// 0 until saved.
		/// </summary>
		public override BusinessColumn IdentityColumn
		{
			get { return Cols.SignatureID; }
		}

		#endregion
		
		#region Strong Typed Vals
		
		/// <summary>
		/// Represents the Vals collection for SalesDocumentSignature
		/// <remarks>This object represents typed properties and methods for accessing the data in this business object.
		/// Example: SalesDocumentSignature obj = new SalesDocumentSignature();
		/// obj.Vals.SignatureID
		/// </remarks>
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Constructor accepts an instance of a SalesDocumentSignature
			/// </summary>
			public TableVals(SalesDocumentSignature t) : base(t) {}
			
			/// <summary>
			/// SignatureID represents the [SignatureID] column
			/// </summary>
			public Int32 SignatureID
			{
				// Indexes match CreateNewTable; the second argument is the value given back when
				// the cell holds no value.
				get { return (Int32)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}
			
			/// <summary>
			/// Sales_Doc_Type represents the [Sales_Doc_Type] column
			/// </summary>
			public String Sales_Doc_Type
			{
				get { return (String)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			
			/// <summary>
			/// Sales_Doc_Num represents the [Sales_Doc_Num] column
			/// </summary>
			public String Sales_Doc_Num
			{
				get { return (String)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			
			/// <summary>
			/// Doc_Key represents the [Doc_Key] column
			/// </summary>
			public Int32 Doc_Key
			{
				get { return (Int32)_t.GetValue(3, 0, false); }
				set { _t.SetValue(3, value); }
			}
			
			/// <summary>
			/// Signature represents the [Signature] column
			/// </summary>
			public String Signature
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			
			/// <summary>
			/// Signature_Image represents the [Signature_Image] column
			/// </summary>
			public Byte[] Signature_Image
			{
				// When the cell holds no value, each read returns a new empty array.
				get { return (Byte[])_t.GetValue(5, new byte[0], false); }
				set { _t.SetValue(5, value); }
			}
			
			/// <summary>
			/// Is_Mobile_Signature represents the [Is_Mobile_Signature] column
			/// </summary>
			public Boolean Is_Mobile_Signature
			{
				get { return (Boolean)_t.GetValue(6, false, false); }
				set { _t.SetValue(6, value); }
			}
			
			/// <summary>
			/// Synced represents the [Synced] column
			/// </summary>
			public Boolean Synced
			{
				get { return (Boolean)_t.GetValue(7, false, false); }
				set { _t.SetValue(7, value); }
			}
			
			/// <summary>
			/// Signature_Decrypted represents the [Signature_Decrypted] column
			/// </summary>
			public String Signature_Decrypted
			{
				get { return (String)_t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}
			
			/// <summary>
			/// Signature_Image_Decrypted represents the [Signature_Image_Decrypted] column
			/// </summary>
			public Byte[] Signature_Image_Decrypted
			{
				get { return (Byte[])_t.GetValue(9, new byte[0], false); }
				set { _t.SetValue(9, value); }
			}
			
			/// <summary>
			/// Source represents the [Source] column
			/// </summary>
			public String Source
			{
				get { return (String)_t.GetValue(10, string.Empty, false); }
				set { _t.SetValue(10, value); }
			}
		}

		/// <summary>
		/// Represents the Nullable Vals collection for SalesDocumentSignature
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Constructor accepts an instance of a SalesDocumentSignature
			/// </summary>
			public TableNullableVals(SalesDocumentSignature t) : base(t) {}
			
			/// <summary>
			/// Signature represents the [Signature] column
			/// </summary>
			public Object Signature
			{
				// Reads the raw cell with no default, so DBNull can come back here, unlike
				// TableVals.
				get { return (_t.DataRow[4]); }
				// Writes go through SetValue like TableVals; only reads differ.
				set { _t.SetValue(4, value); }
			}
			
			/// <summary>
			/// Signature_Image represents the [Signature_Image] column
			/// </summary>
			public Object Signature_Image
			{
				get { return (_t.DataRow[5]); }
				set { _t.SetValue(5, value); }
			}
			
			/// <summary>
			/// Synced represents the [Synced] column
			/// </summary>
			public Object Synced
			{
				get { return (_t.DataRow[7]); }
				set { _t.SetValue(7, value); }
			}
			
			/// <summary>
			/// Signature_Decrypted represents the [Signature_Decrypted] column
			/// </summary>
			public Object Signature_Decrypted
			{
				get { return (_t.DataRow[8]); }
				set { _t.SetValue(8, value); }
			}
			
			/// <summary>
			/// Signature_Image_Decrypted represents the [Signature_Image_Decrypted] column
			/// </summary>
			public Object Signature_Image_Decrypted
			{
				get { return (_t.DataRow[9]); }
				set { _t.SetValue(9, value); }
			}
			
			/// <summary>
			/// Source represents the [Source] column
			/// </summary>
			public Object Source
			{
				get { return (_t.DataRow[10]); }
				set { _t.SetValue(10, value); }
			}
		}
		
		#endregion
	}
}
