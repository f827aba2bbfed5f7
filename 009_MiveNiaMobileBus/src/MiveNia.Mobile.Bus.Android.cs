/*
 * Maps interactions and the contacts linked to them between a local SQLite database and in-memory
 * business objects backed by DataRows. The list classes turn optional key values into an SqlWhere,
 * passing only the non-null ones, and hand it to the entity's static DataConnector. Their Find
 * methods filter only rows already loaded into the list's table. InteractionContact wraps a single
 * row whose first five columns have fixed positions, with user-defined columns after them. Its
 * connector and user-column cache are rebuilt whenever the global connection changes, and its
 * connector reads rows from a union query that gathers contacts from several kinds of link tables.
 */
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Data;
    using System.Data.SqlTypes;
	using System.Collections.Generic;
	using System.ComponentModel;
	using MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares;			
	using MiveNia.Data.Ares.DB;
	
	public partial class Interaction_List : BusinessObjList<Interaction>
	{		
		public Interaction_List()
		{		
		}

		/// <summary>
		/// Loads interactions, filtered by ID only when one is given; with a null ID no condition
		/// is added to the where clause.
		/// </summary>
		public Interaction_List( int? Int32_Interaction_ID)
		{				
			SqlWhere where = new SqlWhere();
			
			// Each And result is assigned back to the variable, and the same pattern is used by
			// every key-based loader and finder below.
			if(Int32_Interaction_ID != null)
			{
				where = where.And(Interaction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			
			Interaction.DataConnector.Load(this, where);
		} 

		public Interaction_List(SqlWhere w)
		{
			// Delegates to the overridable Load(SqlWhere), so the connector is read at call time
			// rather than captured.
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			
			
			// Passes a where clause with no conditions added.
			return Interaction.DataConnector.Load(this, w);
		}
	
		/// <summary>
		/// The optional column list is passed on unchanged to the connector.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{					
			return Interaction.DataConnector.Load(this, w, columns);				
		}
		
		///<summary>
		/// Asynchronously loads all columns and rows with the condition 'w' into this BusinessObjList.
		///</summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{			
			// The completion handler and invokeProvider are passed through untouched; how the
			// callback is dispatched is left to the connector.
			Interaction.DataConnector.LoadAsync<Interaction>(this, w, h, invokeProvider);      
		}
	
		/// <summary>
		/// Same filter as the ID constructor, but it returns the connector's int result and can
		/// reload an existing list.
		/// </summary>
		public int Load( int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				w = w.And(Interaction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			return Interaction.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Searches only rows already in this list's DataTable via DataTable.Select, without
		/// touching the database; the where text must therefore be valid as a DataTable filter
		/// expression.
		/// </summary>
		public Interaction Find(
			int? Int32_Interaction_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				w = w.And(Interaction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			DataRow[] drArray = DataTable.Select(w.ToString());
			
			// No match returns null rather than throwing.
			if(drArray.Length == 0)
				return null;
				
			// Only the first match is returned, and it is the business object that was attached to
			// that row.
			return (drArray[0] as XDataRow).BusinessObj as Interaction;
		}

		/// <summary>
		/// Same in-memory search as the keyed Find, using a caller-built condition.
		/// </summary>
		public Interaction Find(SqlWhere w)
		{
			DataRow[] drArray = DataTable.Select(w.ToString());
			
			
			if(drArray.Length == 0)
				return null;
				
			return (drArray[0] as XDataRow).BusinessObj as Interaction;
		}					
	}
}
namespace MiveNia.Mobile.Bus
{
	using MiveNia.Data.Ares.DB;

	public partial class Interaction_SqlLiteConnector : SqlLiteConnector<Interaction>
	{
		/// <summary>
		/// Binds the SQLite connector to the Interaction type and its table name, which is given
		/// here as a literal.
		/// </summary>
		public Interaction_SqlLiteConnector()
			:base(typeof(Interaction), "Interaction")
		{
		}
	}
}
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Xml.Schema;	
	using MiveNia.Data.Ares;
	using MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares.DB;
	using MiveNia.Mobile.Localization.Device.PCL;

	[Serializable]
	public partial class InteractionContact: BusinessObj
	{	
		/*======================================================================	
		_userColumns starts as null, but will be initialized by the property 
		get whenver code first calls and acceses it.*/
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Shared by every InteractionContact and InteractionContact_List; Save and all Load
		/// methods read it at call time, so replacing it affects all later calls.
		/// </summary>
		private static DataConnector _dataConnector = null;

		/// <summary>
		/// Runs once per type before first use. The handler makes a connection switch drop the
		/// cached user columns and build a fresh connector, so the next CreateNewTable re-reads the
		/// user columns.
		/// </summary>
		static InteractionContact()
		{
			_dataConnector = new InteractionContact_SqlLiteConnector();
			
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new InteractionContact_SqlLiteConnector();
			};
		}
		
		/// <summary>
		/// Builds a standalone object by creating its own one-row table. The row is added to the
		/// table before Clear so that Clear can read the row's table columns for the user-column
		/// defaults. _vals is created before OnNew so any hook logic can read the values.
		/// </summary>
		public InteractionContact():
			base("InteractionContact")
		{
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();			
			_vals = NewTableVals();			
			OnNew();
		}

		/// <summary>
		/// Android.Runtime.Preserve stops the Xamarin linker from stripping this constructor, which
		/// nothing in this code calls directly.
		/// </summary>
		[Android.Runtime.Preserve()]
		public InteractionContact(XDataRow dr):
			base("InteractionContact")
		{
			// Wraps an existing row without clearing it, so loaded values are kept.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;			
			// The back-link lets the list Find methods return this object from a matched row.
			dr.BusinessObj = this;
			_vals = NewTableVals();
		}
		
		/// <summary>
		/// Chains to this() so a blank row exists before loading; null keys are skipped, so passing
		/// only some keys filters on those alone.
		/// </summary>
		public InteractionContact(int? Int32_Interaction_ID, int? Int32_Company_Type, string String_Company_ID, string String_Address_ID):	
			this()
		{
			SqlWhere where = new SqlWhere(); 
			
			if(Int32_Interaction_ID != null)
			{
				where = where.And(InteractionContact.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			if(Int32_Company_Type != null)
			{
				where = where.And(InteractionContact.Cols.Company_Type, "=", Int32_Company_Type);
			}
			
			if(String_Company_ID != null)
			{
				where = where.And(InteractionContact.Cols.Company_ID, "=", String_Company_ID);
			}
			
			if(String_Address_ID != null)
			{
				where = where.And(InteractionContact.Cols.Address_ID, "=", String_Address_ID);
			}
			
			DataConnector.Load(this, where);
		}
		
		/// <summary>
		/// Lazily filled from GetUserColumns on first read, and reset to null when the global
		/// connection changes, so the next read queries again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(  _userColumns == null)
					_userColumns = GetUserColumns(typeof(InteractionContact));
				
				return _userColumns;
			}
			set 
			{ 
				_userColumns = value;
			}
		}
		
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		
		public static string TableName
		{
			get{return "InteractionContact";}
		}
		
		/// <summary>
		/// Holds the typed accessors built in both instance constructors.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Hides the base Vals with the typed TableVals so callers get named properties.
		/// </summary>
		public new TableVals Vals
		{
			get{return _vals;}
		}
		
		/// <summary>
		/// Exposes the same TableVals instance for binding.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		
		/// <summary>
		/// Cols.AllColumns builds a new dictionary on every read, so changes made to the returned
		/// dictionary are not kept.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}
		
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;
			}
		}
	
		/// <summary>
		/// Instance hook that returns the same schema as the static CreateNewTable.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();	
		}
		
		///<summary>
		/// Returns a table that represnts this business object's schema.
		/// This table is useful when using DataConnector.Update(XDataTable, DataConnection) 
		/// when you need to construct a new table to save from.
		///</summary>
		///<returns>XDataTable</returns>
		public static XDataTable CreateNewTable()
		{
			// The five fixed columns are added in this order, giving them indices 0 to 4. Clear
			// and TableVals address columns by those indices, so reordering here would silently
			// mix up values.
			XDataTable dt = new XDataTable("InteractionContact");
			
			dt.Columns.Add("Interaction_ID", typeof(int)).DefaultValue = 0;

			dt.Columns.Add("Company_Type", typeof(int)).DefaultValue = 0;

			dt.Columns.Add("Company_ID", typeof(string)).DefaultValue = string.Empty;

			dt.Columns.Add("Address_ID", typeof(string)).DefaultValue = string.Empty;

			dt.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;

			// User columns are appended after the fixed ones, starting at index 5, each with its
			// own default value.
			foreach(UserColumn uCol in InteractionContact.UserColumns.Values)
				dt.Columns.Add(uCol.Name, uCol.ColumnType).DefaultValue = uCol.DefaultValue;

			
			
			return dt;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		
		/// <summary>
		/// Resets fixed columns to 0 or empty string by index, matching the defaults in
		/// CreateNewTable, and then resets every user column to its column default. For a table
		/// with two user columns, the loop visits indices 5 and 6.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			for(int i = 5; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			
			// The base reset runs after the row values are written.
			base.Clear();
		}
		
		/// <summary>
		/// Static column descriptors, used both as SqlWhere column references and as the source of
		/// AllColumns and KeyColumns.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					
					cols.Add(Cols.Interaction_ID.Name, Cols.Interaction_ID);
                                           
                    cols.Add(Cols.Company_Type.Name, Cols.Company_Type);
                                           
                    cols.Add(Cols.Company_ID.Name, Cols.Company_ID);
                                           
                    cols.Add(Cols.Address_ID.Name, Cols.Address_ID);
                                           
                    cols.Add(Cols.Contact_Person.Name, Cols.Contact_Person);
                                           
					
					return cols;				
				}
			}
			
			/// <summary>
			/// The four key columns, leaving out Contact_Person; ToString and the keyed loaders use
			/// this same set of four.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					
					
					cols.Add(Cols.Interaction_ID.Name, Cols.Interaction_ID);
                               
                    cols.Add(Cols.Company_Type.Name, Cols.Company_Type);
                               
                    cols.Add(Cols.Company_ID.Name, Cols.Company_ID);
                               
                    cols.Add(Cols.Address_ID.Name, Cols.Address_ID);
                               
					
					return cols;
				}
			}

			public static BusinessColumn Interaction_ID = new BusinessColumn("InteractionContact", ResourceStrings.TBL_INTERACTIONCONTACT, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);

			public static BusinessColumn Company_Type = new BusinessColumn("InteractionContact", ResourceStrings.TBL_INTERACTIONCONTACT, ResourceStrings.COL_COMPANY_TYPE, SqlDbType.Int, "Company_Type", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);

			public static BusinessColumn Company_ID = new BusinessColumn("InteractionContact", ResourceStrings.TBL_INTERACTIONCONTACT, ResourceStrings.COL_COMPANY_ID, SqlDbType.VarChar, "Company_ID", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);

			public static BusinessColumn Address_ID = new BusinessColumn("InteractionContact", ResourceStrings.TBL_INTERACTIONCONTACT, ResourceStrings.COL_ADDRESS_ID, SqlDbType.VarChar, "Address_ID", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);

			public static BusinessColumn Contact_Person = new BusinessColumn("InteractionContact", ResourceStrings.TBL_INTERACTIONCONTACT, ResourceStrings.COL_CONTACT_PERSON, SqlDbType.VarChar, "Contact_Person", typeof(string), 0, 0, 101, false, false, false, false, false, null, true);

						
		}

		/// <summary>
		/// Saves through whichever connector is current at call time.
		/// </summary>
		public override void Save()
		{	
			base.Save(DataConnector);
		}
		///<summary>
		/// Loads all columns from the 'InteractionContact' table.
		///</summary>			
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			
			return DataConnector.Load(this, w);
		}
		///<summary>
		/// Loads all columns from the 'InteractionContact' table with the condition 'w'.
		///</summary>
		///<param name="w"></param>
		///<returns>bool</returns>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		///<summary>
		/// Loads the row from the 'InteractionContact' table matching the given key values.
		///</summary>
		///<param name="Int32_Interaction_ID"></param>
		///<param name="Int32_Company_Type"></param>
		///<param name="String_Company_ID"></param>
		///<param name="String_Address_ID"></param>
		///<returns>bool</returns>
		public bool Load(int? Int32_Interaction_ID, int? Int32_Company_Type, string String_Company_ID, string String_Address_ID)
		{
			// Same optional-key filtering as the keyed constructor, but it can be called on an
			// existing object and returns the connector's bool result.
			SqlWhere w = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				w = w.And(InteractionContact.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			if(Int32_Company_Type != null)
			{
				w = w.And(InteractionContact.Cols.Company_Type, "=", Int32_Company_Type);
			}
			
			if(String_Company_ID != null)
			{
				w = w.And(InteractionContact.Cols.Company_ID, "=", String_Company_ID);
			}
			
			if(String_Address_ID != null)
			{
				w = w.And(InteractionContact.Cols.Address_ID, "=", String_Address_ID);
			}
			
			return DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// Formats as the row state, a comma, then a where clause built from all four current key
		/// values; unlike the loaders, it adds every key even when the value is 0 or empty.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(InteractionContact.Cols.Interaction_ID, "=", Vals.Interaction_ID);
			w = w.And(InteractionContact.Cols.Company_Type, "=", Vals.Company_Type);
			w = w.And(InteractionContact.Cols.Company_ID, "=", Vals.Company_ID);
			w = w.And(InteractionContact.Cols.Address_ID, "=", Vals.Address_ID);
			
			return string.Format("{0},{1}", this.RowState, w.ToString());
		}
		
		#region Table Values Class	
		
		/// <summary>
		/// Typed accessors over the wrapped row. Each index matches the column order from
		/// CreateNewTable, and each getter passes 0 or string.Empty as the default for its type.
		/// </summary>
		public class TableVals: BusinessObjVals
		{
			public TableVals(InteractionContact t)
				: base(t)
			{					
			}

			public int Interaction_ID
			{
				get{return (int)_t.GetValue(0, 0, false);}
				set{_t.SetValue(0, value);}
			}

			public int Company_Type
			{
				get{return (int)_t.GetValue(1, 0, false);}
				set{_t.SetValue(1, value);}
			}

			public string Company_ID
			{
				get{return (string)_t.GetValue(2, string.Empty, false);}
				set{_t.SetValue(2, value);}
			}

			public string Address_ID
			{
				get{return (string)_t.GetValue(3, string.Empty, false);}
				set{_t.SetValue(3, value);}
			}

			public string Contact_Person
			{
				get{return (string)_t.GetValue(4, string.Empty, false);}
				set{_t.SetValue(4, value);}
			}						
		}
		
		public class TableNullableVals: BusinessObjVals
		{
			public TableNullableVals(InteractionContact t)
				: base(t)
			{					
			}
			
		} 			
		#endregion				
	}
}
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using MiveNia.Data.Ares.Data;
	using MiveNia.Data.Ares;			
	using MiveNia.Data.Ares.DB;
	
	public partial class InteractionContact_List : BusinessObjList<InteractionContact>
	{
		public InteractionContact_List()
		{		
		}

		/// <summary>
		/// Loads contacts whose non-null keys match; with all four arguments null, no condition is
		/// added.
		/// </summary>
		public InteractionContact_List( int? Int32_Interaction_ID,  int? Int32_Company_Type,  string String_Company_ID,  string String_Address_ID)
		{				
			SqlWhere where = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				where = where.And(InteractionContact.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			if(Int32_Company_Type != null)
			{
				where = where.And(InteractionContact.Cols.Company_Type, "=", Int32_Company_Type);
			}
			
			if(String_Company_ID != null)
			{
				where = where.And(InteractionContact.Cols.Company_ID, "=", String_Company_ID);
			}
			
			if(String_Address_ID != null)
			{
				where = where.And(InteractionContact.Cols.Address_ID, "=", String_Address_ID);
			}
			
			InteractionContact.DataConnector.Load(this, where);
		} 

		public InteractionContact_List(SqlWhere w)
		{
			// Delegates to the overridable Load(SqlWhere), using the connector current at call
			// time.
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			
			
			return InteractionContact.DataConnector.Load(this, w);
		}
	
		/// <summary>
		/// The optional column list is passed through to the connector unchanged.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{					
			return InteractionContact.DataConnector.Load(this, w, columns);				
		}
		
		///<summary>
		/// Asynchronously loads all columns and rows with the condition 'w' into this BusinessObjList.
		///</summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{			
			// Handler and invokeProvider go to the connector unchanged; completion is reported
			// through h.
			InteractionContact.DataConnector.LoadAsync<InteractionContact>(this, w, h, invokeProvider);      
		}
	
		/// <summary>
		/// Reload counterpart of the keyed constructor, returning the connector's int result.
		/// </summary>
		public int Load( int? Int32_Interaction_ID,  int? Int32_Company_Type,  string String_Company_ID,  string String_Address_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				w = w.And(InteractionContact.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			if(Int32_Company_Type != null)
			{
				w = w.And(InteractionContact.Cols.Company_Type, "=", Int32_Company_Type);
			}
			
			if(String_Company_ID != null)
			{
				w = w.And(InteractionContact.Cols.Company_ID, "=", String_Company_ID);
			}
			
			if(String_Address_ID != null)
			{
				w = w.And(InteractionContact.Cols.Address_ID, "=", String_Address_ID);
			}
			
			return InteractionContact.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Filters only rows already loaded into this list, via DataTable.Select, using whichever
		/// keys are non-null; all nulls give a where clause with no conditions added.
		/// </summary>
		public InteractionContact Find(
			int? Int32_Interaction_ID, 
			int? Int32_Company_Type, 
			string String_Company_ID, 
			string String_Address_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Interaction_ID != null)
			{
				w = w.And(InteractionContact.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			
			if(Int32_Company_Type != null)
			{
				w = w.And(InteractionContact.Cols.Company_Type, "=", Int32_Company_Type);
			}
			
			if(String_Company_ID != null)
			{
				w = w.And(InteractionContact.Cols.Company_ID, "=", String_Company_ID);
			}
			
			if(String_Address_ID != null)
			{
				w = w.And(InteractionContact.Cols.Address_ID, "=", String_Address_ID);
			}
			
			DataRow[] drArray = DataTable.Select(w.ToString());
			
			// Returns null when nothing matches, and only the first row when several do.
			if(drArray.Length == 0)
				return null;
				
			return (drArray[0] as XDataRow).BusinessObj as InteractionContact;
		}

		/// <summary>
		/// In-memory search with a caller-built condition; the where text must parse as a DataTable
		/// filter expression.
		/// </summary>
		public InteractionContact Find(SqlWhere w)
		{
			DataRow[] drArray = DataTable.Select(w.ToString());
			
			
			if(drArray.Length == 0)
				return null;
				
			return (drArray[0] as XDataRow).BusinessObj as InteractionContact;
		}					
	}
}
namespace MiveNia.Mobile.Bus
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using MiveNia.Data.Ares.DB;
	using MiveNia.Data.Ares;
	using MiveNia.Data.Ares.Data;	
	using Mono.Data.Sqlite;
	
	public partial class InteractionContact_SqlLiteConnector : SqlLiteConnector<InteractionContact>
	{
		/// <summary>
		/// Uses InteractionContact.TableName so the connector and the business object agree on the
		/// table name.
		/// </summary>
		public InteractionContact_SqlLiteConnector()
			:base(typeof(InteractionContact), InteractionContact.TableName)
		{
		}


        /// <summary>
        /// Supplies the list query in place of a plain table read, so contact rows are assembled
        /// from the link tables rather than stored.
        /// </summary>
        protected override string ListSqlText
        {
            get
            {
                // Eight SELECTs joined by UNION, which also drops duplicate rows, for example a
                // customer reached both directly and through a sales document. Customer branches
                // set Company_Type 4, prospect and opportunity-prospect branches set 6, and direct
                // CRM contacts set 0 with an empty Company_ID. Numeric IDs are cast to varchar so
                // every branch matches the string columns. Names are built by trimming First_Name,
                // appending a space and Last_Name, then trimming: "Ann " and "Lee" give "Ann Lee",
                // and an empty first name gives "Lee". In SQLite a NULL part makes the whole name
                // NULL. The outer SELECT wraps the union as one table aliased a.
                return @"
SELECT * FROM (
	                        -- Customers
	                        SELECT interact.Interaction_ID
				,4 AS Company_Type
		                        ,contact.Customer_Num AS Company_ID
		                        ,contact.Address_Code AS Address_ID
		                        ,contact.Contact_Person
	                        FROM Interaction AS interact
	                        JOIN CustomerInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN CustomerAddr AS contact ON contact.Customer_Num = intLink.Customer_Num

	                        UNION

	                        -- Sales Documents
	                        SELECT interact.Interaction_ID
				,4 AS Company_Type
		                        ,contact.Customer_Num AS Company_ID
		                        ,contact.Address_Code AS Address_ID
		                        ,contact.Contact_Person
	                        FROM Interaction AS interact
	                        JOIN SalesDocumentInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN SalesDocument AS salesDoc ON salesDoc.Sales_Doc_Num = intLink.Sales_Doc_Num
		                        AND salesDoc.Sales_Doc_Type = intLink.Sales_Doc_Type
	                        JOIN CustomerAddr AS contact ON contact.Customer_Num = salesDoc.Customer_Num

	                        UNION

			                -- Prospects (with direct contacts)
	                        SELECT interact.Interaction_ID
				,6 AS Company_Type
		                        ,CAST(intLink.Prospect_ID AS varchar(15)) AS Company_ID
		                        ,CAST(contact.Contact_ID AS varchar(15)) AS Address_ID
		                        ,LTRIM(RTRIM(RTRIM(contact.First_Name) || ' ' || contact.Last_Name)) AS Contact_Person
	                        FROM Interaction AS interact
	                        JOIN ProspectInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
			                JOIN CRMContact AS contact ON contact.Prospect_ID = intLink.Prospect_ID

			                UNION

	                        -- Prospects (with linked contacts)
	                        SELECT interact.Interaction_ID
				,6 AS Company_Type
		                        ,CAST(intLink.Prospect_ID AS varchar(15)) AS Company_ID
		                        ,CAST(contact.Contact_ID AS varchar(15)) AS Address_ID
		                        ,LTRIM(RTRIM(RTRIM(contact.First_Name) || ' ' || contact.Last_Name)) AS Contact_Person
	                        FROM Interaction AS interact
	                        JOIN ProspectInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN ProspectContactLink AS conLink ON conLink.Prospect_ID = intLink.Prospect_ID
			                JOIN CRMContact AS contact ON contact.Contact_ID = conLink.Contact_ID

	                        UNION

	                        -- CRM Contacts
	                        SELECT interact.Interaction_ID
				,0 AS Company_Type
		                        ,'' AS Company_ID
		                        ,CAST(contact.Contact_ID AS varchar(15)) AS Address_ID
		                        ,LTRIM(RTRIM(RTRIM(contact.First_Name) || ' ' || contact.Last_Name)) AS Contact_Person
	                        FROM Interaction AS interact
	                        JOIN CRMContactInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN CRMContact AS contact ON contact.Contact_ID = intLink.Contact_ID

	                        UNION

			                -- Opportunities (via Prospects with direct contacts)
	                        SELECT interact.Interaction_ID
				,6 AS Company_Type
		                        ,CAST(oppLink.Prospect_ID AS varchar(15)) AS Company_ID
		                        ,CAST(contact.Contact_ID AS varchar(15)) AS Address_ID
		                        ,LTRIM(RTRIM(RTRIM(contact.First_Name) || ' ' || contact.Last_Name)) AS Contact_Person
	                        FROM Interaction AS interact
	                        JOIN OpportunityInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN OpportunityProspectLink AS oppLink ON oppLink.Opportunity_ID = intLink.Opportunity_ID
	                        JOIN CRMContact AS contact ON contact.Prospect_ID = oppLink.Prospect_ID

			                UNION

	                        -- Opportunities (via Prospects with linked contacts)
	                        SELECT interact.Interaction_ID
				,6 AS Company_Type
		                        ,CAST(oppLink.Prospect_ID AS varchar(15)) AS Company_ID
		                        ,CAST(contact.Contact_ID AS varchar(15)) AS Address_ID
		                        ,LTRIM(RTRIM(RTRIM(contact.First_Name) || ' ' || contact.Last_Name)) AS Contact_Person
	                        FROM Interaction AS interact
	                        JOIN OpportunityInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN OpportunityProspectLink AS oppLink ON oppLink.Opportunity_ID = intLink.Opportunity_ID
	                        JOIN ProspectContactLink AS conLink ON conLink.Prospect_ID = oppLink.Prospect_ID
			                JOIN CRMContact AS contact ON contact.Contact_ID = conLink.Contact_ID

	                        UNION

	                        -- Opportunities (via Customers)
	                        SELECT interact.Interaction_ID
				,4 AS Company_Type
		                        ,contact.Customer_Num AS Company_ID
		                        ,contact.Address_Code AS Address_ID
		                        ,contact.Contact_Person
	                        FROM Interaction AS interact
	                        JOIN OpportunityInteractionLink AS intLink ON intLink.Interaction_ID = interact.Interaction_ID
	                        JOIN OpportunityCustomerLink AS oppLink ON oppLink.Opportunity_ID = intLink.Opportunity_ID
	                        JOIN CustomerAddr AS contact ON contact.Customer_Num = oppLink.Customer_Num
                        ) AS a";
            }
        }
	}
}
