/*
 * Maps one row of the SalesDocumentInteraction table onto a business object whose values live in a
 * single-row XDataTable. Cols describes every column, CreateNewTable builds the in-memory schema,
 * and Clear, TableVals and TableNullableVals all reach the same fields by position. Because of
 * that, the column order 0 to 17 is shared by all of them, and any user columns are appended from
 * position 18. Loading and saving go through one static DataConnector that every instance shares.
 * The static constructor creates that connector and replaces it, and also drops the cached user
 * columns, whenever the global connection changes.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares;
using System.Data;
using MiveNia.Data.Ares.Data;
using System.ComponentModel;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus {
	/// <summary>
	/// Business logic for entity SalesDocumentInteraction
	/// </summary>
	[Serializable]
	public class SalesDocumentInteraction : BusinessObj, Misc.IInteraction {

		#region class Cols

		/// <summary>
		/// Defines all columns of SalesDocumentInteraction.
		/// </summary>
		public class Cols {

			/// <summary>
			/// Builds a new dictionary on every read, so a caller that edits the result changes
			/// nothing for other callers. If two columns ever shared a Name, the collection
			/// initializer would throw ArgumentException on the first read.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					return new Dictionary<string, BusinessColumn> {
						{ Interaction_ID.Name , Interaction_ID },
						{ Sales_Doc_Type.Name , Sales_Doc_Type },
						{ Sales_Doc_Num.Name , Sales_Doc_Num },
						{ Interaction_Type.Name , Interaction_Type },
						{ Contact_Person.Name , Contact_Person },
						{ Subject.Name , Subject },
						{ Notes.Name , Notes },
						{ Status.Name , Status },
						{ Assigned_To.Name , Assigned_To },
						{ Starts_On.Name , Starts_On },
						{ Ends_On.Name , Ends_On },
						{ Duration.Name , Duration },
						{ Is_Complete.Name , Is_Complete },
						{ Completed_On.Name , Completed_On },
						{ Created_On.Name , Created_On },
						{ Created_By.Name , Created_By },
						{ Updated_On.Name , Updated_On },
						{ Updated_By.Name , Updated_By }
					};
				}
			}
			/// <summary>
			/// Holds the three columns that identify a row: Interaction_ID, Sales_Doc_Type and
			/// Sales_Doc_Num. The parameterless Load and ToString build their filters from these
			/// same three. Like AllColumns, it returns a fresh dictionary on every read.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					return new Dictionary<string, BusinessColumn> {
						{ Interaction_ID.Name , Interaction_ID },
						{ Sales_Doc_Type.Name , Sales_Doc_Type },
						{ Sales_Doc_Num.Name , Sales_Doc_Num },
					};
				}
			}

			/// <summary>
			/// The first boolean after the numeric arguments is true only for the three key
			/// columns. Every other column passes false in that position.
			/// </summary>
			public static BusinessColumn Interaction_ID = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null,true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 15, true, false, false, false, false, null,true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null,true);
			public static BusinessColumn Interaction_Type = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_INTERACTION_TYPE, SqlDbType.NVarChar, "Interaction_Type", typeof(string), 0, 0, 50, false, false, false, false, false, null,true);
			public static BusinessColumn Contact_Person = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(string), 0, 0, 255, false, false, false, false, false, null,true);
			public static BusinessColumn Subject = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_SUBJECT, SqlDbType.NVarChar, "Subject", typeof(string), 0, 0, 255, false, false, false, false, false, null,true);
			public static BusinessColumn Notes = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_NOTES, SqlDbType.NVarChar, "Notes", typeof(string), 0, 0, 0, false, false, false, false, false, null,true);
			public static BusinessColumn Status = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_STATUS, SqlDbType.NVarChar, "Status", typeof(string), 0, 0, 50, false, false, false, false, false, null,true);
			public static BusinessColumn Assigned_To = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_ASSIGNED_TO, SqlDbType.NVarChar, "Assigned_To", typeof(string), 0, 0, 50, false, false, false, false, false, null,true);
			public static BusinessColumn Starts_On = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_STARTS_ON, SqlDbType.DateTime, "Starts_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null,true);
			public static BusinessColumn Ends_On = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_ENDS_ON, SqlDbType.DateTime, "Ends_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null,true);
			public static BusinessColumn Duration = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_DURATION, SqlDbType.NVarChar, "Duration", typeof(string), 0, 0, 255, false, false, false, false, false, null,true);
			public static BusinessColumn Is_Complete = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_IS_COMPLETE, SqlDbType.Bit, "Is_Complete", typeof(bool), 0, 0, 1, false, false, false, false, false, null,true);
			public static BusinessColumn Completed_On = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_COMPLETED_ON, SqlDbType.DateTime, "Completed_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null,true);
			public static BusinessColumn Created_On = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null,true);
			public static BusinessColumn Created_By = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(string), 0, 0, 50, false, false, false, false, false, null,true);
			public static BusinessColumn Updated_On = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(System.DateTime), 0, 0, 8, false, false, false, false, false, null,true);
			public static BusinessColumn Updated_By = new BusinessColumn("SalesDocumentInteraction", ResourceStrings.TBL_SALESDOCUMENTINTERACTION, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(string), 0, 0, 50, false, false, false, false, false, null,true);
		}
		#endregion

		#region Private and internal fields 
		
		/// <summary>
		/// Lazily filled cache of extra columns for this type, read by UserColumns. Setting it back
		/// to null makes the next read fetch the columns again.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		
		/// <summary>
		/// Shared by all instances. Replacing it through the DataConnector property redirects every
		/// later Load and Save.
		/// </summary>
		private static DataConnector _dataConnector;
		/// <summary>
		/// Typed accessor over this object's row. The constructors create it only after _dataRow is
		/// assigned.
		/// </summary>
		public TableVals _vals;
		#endregion

		#region Constructors
        /// <summary>
        /// Runs once per type before first use. It sets the initial connector and subscribes to
        /// global connection changes for the lifetime of the process.
        /// </summary>
        static SalesDocumentInteraction()
        {
            // On a connection change, the cache is cleared so that tables built afterwards pick up
            // the new database's user columns. The connector is rebuilt at the same time, which
            // discards any connector that was assigned through the DataConnector setter.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
				_dataConnector = new SalesDocumentInteraction_SqlLiteConnector();
            };
			_dataConnector = new SalesDocumentInteraction_SqlLiteConnector();
        }
		/// <summary>
		/// Ready to be inserted into database
		/// </summary>
		public SalesDocumentInteraction()
			: base("SalesDocumentInteraction")
		{
			// The row must exist in a table before Clear runs, because Clear writes each field
			// through _dataRow by index.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow(); 
			// Adding the row puts it into the table's Rows, so the object starts as a row of its
			// own private table.
			_tempTable.Rows.Add(_dataRow); 
			// Fills the fixed fields and any user columns with their defaults before OnNew is
			// called.
			Clear(); 
			_vals = NewTableVals();
			OnNew();
		} 

		/// <summary>
		/// Load from DataRow
		/// </summary>
		/// <param name="dr"></param>
		[Android.Runtime.Preserve]
		public SalesDocumentInteraction(XDataRow dr)
			: base("SalesDocumentInteraction")
		{
			// Wraps an existing row instead of creating one. Clear and OnNew are not called, so
			// the row keeps its loaded values. The as cast leaves _tempTable null if the row's
			// table is not an XDataTable.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this object, so code holding only the row can reach its
			// business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Loads an interaction by its key values
		/// </summary>
		/// <param name="Int32_Interaction_ID">Interaction ID.</param>
		/// <param name="String_Sales_Doc_Type">Sales document type</param>
		/// <param name="String_Sales_Doc_Num">Sales document number</param>
		public SalesDocumentInteraction(int? Int32_Interaction_ID, string String_Sales_Doc_Type, string String_Sales_Doc_Num)
			: this()
		{
			// Runs after this(), so the object already has a fresh row with default values before
			// the load is attempted.
			SqlWhere w = new SqlWhere();

			// Only non-null parameters become conditions. For example, (5, null, "A1") yields
			// Interaction_ID = 5 AND Sales_Doc_Num = "A1". If all three are null, the filter gets
			// no condition from these parameters.
			if (Int32_Interaction_ID != null)
				w = w.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
			
			if (String_Sales_Doc_Type != null)
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if (String_Sales_Doc_Num != null)
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			// The bool result is discarded, so the constructor does not report whether any row
			// matched.
			DataConnector.Load<SalesDocumentInteraction>(this, w, null);
		}
		#endregion


		#region Methods
		/// <summary>
		/// Read by CreateNewTable. If the setter is called after tables already exist, only tables
		/// built later reflect the new set.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns {
			get {
				if (_userColumns == null)
					_userColumns = MiveNia.Data.Ares.Data.BusinessObj.GetUserColumns(typeof(SalesDocumentInteraction));
				return _userColumns;
			}
			set {
				_userColumns = value;
			}
		}

		/// <summary>
		/// Static connector can be reconnected to another db.
		/// </summary>
		public static DataConnector DataConnector {
			get {
				return _dataConnector;
			}
			set {
				_dataConnector = value;
			}
		}

		/// <summary>
		/// Matches the name given to the XDataTable in CreateNewTable and the table name passed to
		/// each BusinessColumn.
		/// </summary>
		public static string TableName {
			get {
				return "SalesDocumentInteraction";
			}
		}

		public TableVals Vals {
			get {
				return _vals;
			}
		}

		/// <summary>
		/// Returns the same _vals instance as Vals, typed as the base class for generic binding
		/// code.
		/// </summary>
		public override BusinessObjVals BindingVals{
			get { return _vals; }
		}
		
		public override Dictionary<string, BusinessColumn> BusinessCols{
			get { return Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols {
			get { return Cols.KeyColumns; }
			}

		/// <summary>
		/// Each call builds a new table with the current user columns appended.
		/// </summary>
		public override XDataTable NewTable() {
			return CreateNewTable();
		}

		
		/// <summary>
		/// Create a new table
		/// </summary>
		/// <returns></returns>
		public static XDataTable CreateNewTable()
		{
			// The order of the Add calls defines positions 0 to 17, and Clear, TableVals and
			// TableNullableVals depend on those positions. Inserting or reordering a column here
			// means renumbering all three.
			XDataTable dt = new XDataTable("SalesDocumentInteraction");
			
			dt.Columns.Add("Interaction_ID", typeof(int)).DefaultValue = 0;
			dt.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Interaction_Type", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Subject", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Notes", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Status", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Assigned_To", typeof(string)).DefaultValue = string.Empty;
			// The 1900/1/1 default also appears in Clear and in the TableVals getters, so changing
			// it means editing all three places.
			dt.Columns.Add("Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Duration", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Is_Complete", typeof(bool)).DefaultValue = false;
			dt.Columns.Add("Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;

			// User columns follow the 18 fixed ones in dictionary order. A user column whose name
			// matches a fixed column would make Columns.Add throw DuplicateNameException.
			foreach (var item in UserColumns.Values) {
				dt.Columns.Add(item.Name, item.ColumnType).DefaultValue = item.DefaultValue;
			}

			return dt;
		}

		/// <summary>
		/// Each call returns a new accessor bound to this object. The constructors keep one of them
		/// in _vals.
		/// </summary>
		public SalesDocumentInteraction.TableVals NewTableVals()
		{
			return new SalesDocumentInteraction.TableVals(this);
		}
		
		/// <summary>
		/// Set values back to default. Your may want to override this function for custom default value.
		/// </summary>
		public override void Clear()
		{
			// The positions follow the column order in CreateNewTable: 0 is Interaction_ID and 17
			// is Updated_By.
			this._dataRow[0] = 0;
			this._dataRow[1] = string.Empty;
			this._dataRow[2] = string.Empty;
			this._dataRow[3] = string.Empty;
			this._dataRow[4] = string.Empty;
			this._dataRow[5] = string.Empty;
			this._dataRow[6] = string.Empty;
			this._dataRow[7] = string.Empty;
			this._dataRow[8] = string.Empty;
			this._dataRow[9] = DateTime.Parse("1900/1/1");
			this._dataRow[10] = DateTime.Parse("1900/1/1");
			this._dataRow[11] = string.Empty;
			this._dataRow[12] = false;
			this._dataRow[13] = DateTime.Parse("1900/1/1");
			this._dataRow[14] = DateTime.Parse("1900/1/1");
			this._dataRow[15] = string.Empty;
			this._dataRow[16] = DateTime.Parse("1900/1/1");
			this._dataRow[17] = string.Empty;
			// Resets any user columns to the default declared on their table column. For example,
			// with two user columns, positions 18 and 19 are reset and the loop stops at Count 20.
			for (int i = 18; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[_dataRow.Table.Columns[i]] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// Called last, after every field of the row has been reset.
			base.Clear();
		}

		/// <summary>
		/// Produces the row state, a comma, and the text of a filter built from the three key
		/// values. This is the same filter the parameterless Load uses.
		/// </summary>
		public override String ToString(){
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Interaction_ID, "=", Vals.Interaction_ID);
			w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			return string.Format("{0},{1}", RowState, w);
		}
		
		/// <summary>
		/// Save Interaction.
		/// </summary>
		/// <remarks>
		/// If IsNew, udpate the table using built-in insert command.
		/// If IsNew == false and IsDeleted == false, udpate the table
		/// using built-in update command with the assumption that keyed columns 
		/// are not changed. 
		/// If IsDeleted == true and IsNew == false, delete from database.
		/// </remarks>
		public override void Save()
		{
			// Always uses the shared static connector. Assigning a different DataConnector
			// therefore changes where every instance saves.
			base.Save(DataConnector);
		}


		/// <summary>
		/// Load from database and populate values to columns.
		/// </summary>
		/// <returns>Whether any record is loaded.</returns>
		public override bool Load()
		{
			// The filter is built from the record's current key values.
			SqlWhere w = new SqlWhere();			
			// Unlike the overload that takes key parameters, all three key conditions are always
			// added. On a fresh object, this means the search is for Interaction_ID 0 with empty
			// type and number.
			w = w.And(Cols.Interaction_ID, "=", Vals.Interaction_ID);
			w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
			w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
			return DataConnector.Load<SalesDocumentInteraction>(this, w, null);
		}
		 
		/// <summary>
		/// Load data from SqlWhere
		/// </summary>
		/// <param name="w">Where</param>
		public override bool Load(SqlWhere w)
		{
			// The caller's filter is passed as it is, with no key conditions added.
			return DataConnector.Load<SalesDocumentInteraction>(this, w, null);
		}

		/// <summary>
		/// Load data from key values
		/// </summary>
		public bool Load(int? Int32_Interaction_ID, string String_Sales_Doc_Type, string String_Sales_Doc_Num)
		{
			// Follows the same rule as the key constructor: a null parameter is left out of the
			// filter rather than matched. Unlike the constructor, this overload returns the
			// loader's result to the caller.
			SqlWhere w = new SqlWhere();
			
			if (Int32_Interaction_ID != null)
				w = w.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
			
			if (String_Sales_Doc_Type != null)
				w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if (String_Sales_Doc_Num != null)
				w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			return DataConnector.Load<SalesDocumentInteraction>(this, w, null);
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// These properties only read through Vals and have no setters, so changes must be made
		/// through Vals.
		/// </summary>
		public int InteractionID
		{
			get { return this.Vals.Interaction_ID; }
		}

		public string Subject
		{
			get { return this.Vals.Subject; }
		}

		public string ContactPerson
		{
			get { return this.Vals.Contact_Person; }
		}

		public DateTime StartsOn
		{
			get { return this.Vals.Starts_On; }
		}

		public string AssignedTo
		{
			get { return this.Vals.Assigned_To; }
		}

		public bool IsComplete
		{
			get { return this.Vals.Is_Complete; }
		}

		public string Notes
		{
			get { return this.Vals.Notes; }
		}

		public DateTime CreatedOn
		{
			get { return this.Vals.Created_On; }
		}
		#endregion

		#region public class TableVals
		/// <summary>
		/// Strong typed values with database native type. 
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Wraps the given object. Every property reads or writes that object's row by
			/// position.
			/// </summary>
			public TableVals(SalesDocumentInteraction t)
				: base(t)
			{
			}
		#region Properties
		    /// <summary>
		    /// Each getter passes its column position, a type-matched default and false to
		    /// GetValue, then casts the result to the property type. The position must match
		    /// CreateNewTable, or the cast reads the wrong field.
		    /// </summary>
		    public int Interaction_ID
		    {
		        get { return ((int)_t.GetValue(0, 0, false)); }
				set { _t.SetValue(0, value); }
		    }
		    public string Sales_Doc_Type
		    {
		        get { return ((string)_t.GetValue(1, string.Empty, false)); }
				set { _t.SetValue(1, value); }
		    }
		    public string Sales_Doc_Num
		    {
		        get { return ((string)_t.GetValue(2, string.Empty, false)); }
				set { _t.SetValue(2, value); }
		    }
		    public string Interaction_Type
		    {
		        get { return ((string)_t.GetValue(3, string.Empty, false)); }
				set { _t.SetValue(3, value); }
		    }
		    public string Contact_Person
		    {
		        get { return ((string)_t.GetValue(4, string.Empty, false)); }
				set { _t.SetValue(4, value); }
		    }
		    public string Subject
		    {
		        get { return ((string)_t.GetValue(5, string.Empty, false)); }
				set { _t.SetValue(5, value); }
		    }
		    public string Notes
		    {
		        get { return ((string)_t.GetValue(6, string.Empty, false)); }
				set { _t.SetValue(6, value); }
		    }
		    public string Status
		    {
		        get { return ((string)_t.GetValue(7, string.Empty, false)); }
				set { _t.SetValue(7, value); }
		    }
		    public string Assigned_To
		    {
		        get { return ((string)_t.GetValue(8, string.Empty, false)); }
				set { _t.SetValue(8, value); }
		    }
		    /// <summary>
		    /// The default passed here is the same 1900/1/1 value that CreateNewTable and Clear use
		    /// for date columns.
		    /// </summary>
		    public DateTime Starts_On
		    {
		        get { return ((DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1"), false)); }
				set { _t.SetValue(9, value); }
		    }
		    public DateTime Ends_On
		    {
		        get { return ((DateTime)_t.GetValue(10, DateTime.Parse("1900/1/1"), false)); }
				set { _t.SetValue(10, value); }
		    }
		    public string Duration
		    {
		        get { return ((string)_t.GetValue(11, string.Empty, false)); }
				set { _t.SetValue(11, value); }
		    }
		    /// <summary>
		    /// Position 12 is the only bit column, and its default here is false, as in Clear.
		    /// </summary>
		    public bool Is_Complete
		    {
		        get { return ((bool)_t.GetValue(12, false, false)); }
				set { _t.SetValue(12, value); }
		    }
		    public DateTime Completed_On
		    {
		        get { return ((DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1"), false)); }
				set { _t.SetValue(13, value); }
		    }
		    public DateTime Created_On
		    {
		        get { return ((DateTime)_t.GetValue(14, DateTime.Parse("1900/1/1"), false)); }
				set { _t.SetValue(14, value); }
		    }
		    public string Created_By
		    {
		        get { return ((string)_t.GetValue(15, string.Empty, false)); }
				set { _t.SetValue(15, value); }
		    }
		    public DateTime Updated_On
		    {
		        get { return ((DateTime)_t.GetValue(16, DateTime.Parse("1900/1/1"), false)); }
				set { _t.SetValue(16, value); }
		    }
		    /// <summary>
		    /// Position 17 is the last fixed column. User columns from 18 onwards have no typed
		    /// accessor in this class.
		    /// </summary>
		    public string Updated_By
		    {
		        get { return ((string)_t.GetValue(17, string.Empty, false)); }
				set { _t.SetValue(17, value); }
		    }
		#endregion
		}
		#endregion
		
		#region public class TableNullableVals
		/// <summary>
		/// Strong typed nullable values with database native type. 
		/// </summary>
	    public class TableNullableVals : BusinessObjVals
	    {
	        /// <summary>
	        /// The getters read the row's raw object with no fallback or cast, so they can return
	        /// values that the typed getters would replace or convert. Writes still go through
	        /// SetValue, as in TableVals.
	        /// </summary>
	        public TableNullableVals(SalesDocumentInteraction t)
	            : base(t)
	        {
	        }
		#region Nullable Properties
		    /// <summary>
		    /// Positions 0 to 2, the key columns, are not exposed here. Access starts at
		    /// Interaction_Type.
		    /// </summary>
		    public object Interaction_Type
		    {
		        get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
		    }
		    public object Contact_Person
		    {
		        get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
		    }
		    public object Subject
		    {
		        get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
		    }
		    public object Notes
		    {
		        get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
		    }
		    public object Status
		    {
		        get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
		    }
		    public object Assigned_To
		    {
		        get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
		    }
		    public object Starts_On
		    {
		        get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
		    }
		    public object Ends_On
		    {
		        get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
		    }
		    public object Duration
		    {
		        get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
		    }
		    /// <summary>
		    /// Returns the stored object without casting, unlike TableVals.Is_Complete, which casts
		    /// the result to bool.
		    /// </summary>
		    public object Is_Complete
		    {
		        get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
		    }
		    public object Completed_On
		    {
		        get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
		    }
		    public object Created_On
		    {
		        get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
		    }
		    public object Created_By
		    {
		        get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
		    }
		    public object Updated_On
		    {
		        get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
		    }
		    /// <summary>
		    /// Uses the same position 17 as TableVals.Updated_By, so both accessors must change
		    /// together if the column order changes.
		    /// </summary>
		    public object Updated_By
		    {
		        get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
		    }
		#endregion
		}
		#endregion

	} //end of root class SalesDocumentInteraction
} //end of namespace MiveNia.Mobile.Bus
