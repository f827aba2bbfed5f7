/*
 * Maps one DispatchAppointmentStatus record onto a single row of an in-memory XDataTable that
 * holds five fixed columns followed by any user-defined columns. Storage goes through a static
 * DataConnector shared by every instance, and both the connector and the cached user-column list
 * are rebuilt when the global connection changes. TableVals wraps the row with typed getters and
 * setters whose indices follow the column order set by CreateNewTable, and Clear relies on the
 * same order. An object is created blank, built around an existing row from a loaded list, or
 * created blank and then loaded by Status_ID.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus;
using MiveNia.Core;
namespace MiveNia.Mobile.Bus {
[Serializable]
public class 
DispatchAppointmentStatus : BusinessObj
{
	
	#region // Constructors
	/// <summary>
	/// Shared by all instances; a value set through the property lasts only until the next global
	/// connection change replaces it.
	/// </summary>
	private static DataConnector _dataConnector = new DispatchAppointmentStatus_SqlLiteConnector();
	public static DataConnector DataConnector
	{
		get { return _dataConnector; }
		set { _dataConnector = value; }
	}
	
	static DispatchAppointmentStatus()
	{
		// Dropping the cached user columns makes the next table build read them again for the new
		// connection.
		DataConnection.GlobalConnectionChanged += delegate {
			_userColumns = null;
			_dataConnector = new DispatchAppointmentStatus_SqlLiteConnector(); //reset the connector so that it uses the new connection
		};
	}
	
	public DispatchAppointmentStatus() : base("DispatchAppointmentStatus")
	{
		// The row must exist in its table before Clear writes defaults into it, and _vals is made
		// afterward so it wraps the finished row.
		var _t = _tempTable = CreateNewTable();
		_dataRow = _t.NewRow();
		_t.Rows.Add(_dataRow);
		Clear();
		_vals = NewTableVals();
		this.OnNew();
	}
	
	[global::Android.Runtime.Preserve()]
	public DispatchAppointmentStatus( XDataRow dr ) : base("DispatchAppointmentStatus")
	{
		// Adopts the loaded row and its table instead of building new ones, and links the row back
		// to this object so list Find calls can return it.
		_tempTable = dr.Table as XDataTable;
		_dataRow = dr;
		_dataRow.BusinessObj = this;
		_vals = NewTableVals();
	}
	
	public 
	DispatchAppointmentStatus(Int32? Int32_Status_ID) : this()
	{
		var w = new SqlWhere();
		if(Int32_Status_ID.HasValue)
		{
			w = w.And(Cols.Status_ID, "=", Int32_Status_ID);
		}
		DataConnector.Load<DispatchAppointmentStatus>(this, w, null);
	}
	
	#endregion
	
	#region // Static Fields and Properties
	
	private static Dictionary<string,BusinessColumn> _userColumns = null;
	public static Dictionary<string,BusinessColumn> UserColumns
	{
		get
		{
			// Built once on first use and kept until it is set or a connection change clears it.
			if( _userColumns == null ) _userColumns = GetUserColumns(typeof(DispatchAppointmentStatus));
			return _userColumns;
		}
		set{ _userColumns = value; }
	}
	
	public static string TableName
	{
		get{ return "DispatchAppointmentStatus"; }
	}
	public class Cols
	{
		/// <summary>
		/// Status_ID is the only entry in KeyColumns, and ToString builds its where from it alone.
		/// </summary>
		public static BusinessColumn	Status_ID	= new BusinessColumn("DispatchAppointmentStatus", ResourceStrings.TBL_DISPATCHAPPOINTMENTSTATUS, ResourceStrings.COL_STATUS_ID, SqlDbType.Int, "Status_ID", typeof(System.Int32), 10, 0, 4, true, true, false, false, false, null, true);
		public static BusinessColumn	Seq	= new BusinessColumn("DispatchAppointmentStatus", ResourceStrings.TBL_DISPATCHAPPOINTMENTSTATUS, ResourceStrings.COL_SEQ, SqlDbType.Int, "Seq", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
		public static BusinessColumn	Name	= new BusinessColumn("DispatchAppointmentStatus", ResourceStrings.TBL_DISPATCHAPPOINTMENTSTATUS, ResourceStrings.COL_NAME, SqlDbType.NVarChar, "Name", typeof(System.String), 0, 0, 200, false, false, false, false, false, null, true);
		public static BusinessColumn	Description	= new BusinessColumn("DispatchAppointmentStatus", ResourceStrings.TBL_DISPATCHAPPOINTMENTSTATUS, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(System.String), 0, 0, 200, false, false, false, false, false, null, true);
		public static BusinessColumn	Color	= new BusinessColumn("DispatchAppointmentStatus", ResourceStrings.TBL_DISPATCHAPPOINTMENTSTATUS, ResourceStrings.COL_COLOR, SqlDbType.Int, "Color", typeof(System.Int32), 10, 0, 4, false, false, false, false, false, null, true);
		public static Dictionary<string,BusinessColumn> AllColumns
		{
			get
			{
				var _r = new Dictionary<string, BusinessColumn>();
				_r.Add(Status_ID.Name, Status_ID);
				_r.Add(Seq.Name, Seq);
				_r.Add(Name.Name, Name);
				_r.Add(Description.Name, Description);
				_r.Add(Color.Name, Color);
				return _r;
			}
		}
		public static Dictionary<string,BusinessColumn> KeyColumns
		{
			get
			{
				var _r = new Dictionary<string, BusinessColumn>();
				_r.Add(Status_ID.Name, Status_ID);
				return _r;
			}
		}
	}
	#endregion
	
	
	#region // Instance Fields and Properties
	public TableVals _vals;
	public TableVals Vals{ get { return _vals; } }
	public override BusinessObjVals BindingVals{ get { return _vals; } }
	public override Dictionary<string, BusinessColumn> BusinessCols{ get { return Cols.AllColumns; } }
	public override Dictionary<string, BusinessColumn> KeyCols{ get { return Cols.KeyColumns; } }
	
	#endregion
	
	#region // Methods
	public override XDataTable NewTable()
	{
		return CreateNewTable();
	}
	
	public static XDataTable CreateNewTable()
	{
		var _r = new XDataTable("DispatchAppointmentStatus");
		_r.Columns.Add("Status_ID", typeof(int)).DefaultValue			= 0;	//Status_ID
		_r.Columns.Add("Seq", typeof(int)).DefaultValue					= 0;	//Seq
		_r.Columns.Add("Name", typeof(string)).DefaultValue				= string.Empty;	//Name
		_r.Columns.Add("Description", typeof(string)).DefaultValue		= string.Empty;	//Description
		_r.Columns.Add("Color", typeof(int)).DefaultValue				= 0;	//Color
		// User columns are appended after the five fixed ones, so they start at index 5, which
		// Clear and the value indices depend on.
		foreach( UserColumn uc in UserColumns.Values)
		{
			_r.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
		}
		return _r;
	}
	
	public TableVals NewTableVals()
	{
		return new TableVals(this);
	}
	
	public override void Clear()
	{
		// Indices 0 to 4 get the same defaults CreateNewTable gives the fixed columns; every later
		// column gets its own DefaultValue.
		_dataRow[0] = 0;	//Status_ID
		_dataRow[1] = 0;	//Seq
		_dataRow[2] = string.Empty;	//Name
		_dataRow[3] = string.Empty;	//Description
		_dataRow[4] = 0;	//Color
		for( int _c = 5; _c < _dataRow.Table.Columns.Count; _c++ )
		{
			_dataRow[_c] = _dataRow.Table.Columns[_c].DefaultValue;
		}
		base.Clear();
	}
	
	public override string ToString()
	{
		var _whereClause = new SqlWhere();
			// With a Status_ID of 7, the result is the row state, a comma, then the where text for
			// Status_ID = 7.
			_whereClause = _whereClause.And(Cols.Status_ID, "=", Vals.Status_ID);
		return string.Format("{0},{1}",RowState,_whereClause);
	}
	public override void Save()
	{
		base.Save(DataConnector);
	}
	public override bool Load()
	{
		var w = new SqlWhere();
		// No condition is added, so what gets loaded is left to the connector's handling of an
		// empty SqlWhere.
		return DataConnector.Load<DispatchAppointmentStatus>(this, w, null);
	}
	public override bool Load(SqlWhere w)
	{
		return DataConnector.Load<DispatchAppointmentStatus>(this, w, null);
	}
	
	public bool
	Load(Int32? Int32_Status_ID)
	{
		var w = new SqlWhere();
		if(Int32_Status_ID.HasValue)
		{
			w = w.And(Cols.Status_ID, "=", Int32_Status_ID);
		}
		return DataConnector.Load<DispatchAppointmentStatus>(this, w, null);
	}
	#endregion
	
	#region // Wrapped Values
	public class 
	TableVals : BusinessObjVals
	{
		public
		TableVals(DispatchAppointmentStatus t):base(t) {}
		public Int32
		Status_ID
		{
			// Each getter reads by column index and passes the typed default (0 or string.Empty)
			// that matches the column's table default.
			get { return (Int32)_t.GetValue(0, 0, false); }
			set { _t.SetValue(0, value);}
		}
		public Int32
		Seq
		{
			get { return (Int32)_t.GetValue(1, 0, false); }
			set { _t.SetValue(1, value);}
		}
		public string
		Name
		{
			get { return (string)_t.GetValue(2, string.Empty, false); }
			set { _t.SetValue(2, value);}
		}
		public string
		Description
		{
			get { return (string)_t.GetValue(3, string.Empty, false); }
			set { _t.SetValue(3, value);}
		}
		public Int32
		Color
		{
			get { return (Int32)_t.GetValue(4, 0, false); }
			set { _t.SetValue(4, value);}
		}
	}
	
	public class 
	TableNullableVals : BusinessObjVals
	{
		public
		TableNullableVals(DispatchAppointmentStatus t):base(t) {}
		public object Name
		{
			// Returns the raw cell value without a cast or fallback, so callers see whatever
			// object the row holds.
			get{ return _t.DataRow[2]; }
			set {_t.SetValue(2, value);}
		}
		public object Description
		{
			get{ return _t.DataRow[3]; }
			set {_t.SetValue(3, value);}
		}
	}
	#endregion
}
}
