/*
 * Maps one SystemUser table row onto a business object: it describes the columns, builds the
 * in-memory table schema with fixed defaults, and exposes the row's values through typed and
 * object-typed accessor classes. The 21 fixed columns sit at indices 0 to 20 in CreateNewTable,
 * and Clear, TableVals and TableNullableVals all address the row by those same indices, so the
 * four must stay in step. Any user-defined columns from UserColumns are appended after index 20.
 * Loading and saving go through one static DataConnector shared by every instance. The static
 * constructor replaces that connector and drops the cached user columns whenever the global
 * connection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{		
	/// <summary>
	/// Wraps a single XDataRow, either a new row in its own private table or a row handed in from
	/// an existing table, and reads and writes its fields by column index through _vals.
	/// </summary>
	[Serializable()]
	public class SystemUser : BusinessObj
	{
		#region " Column definition "
		/// <summary>
		/// Static column descriptors. User_Name is the only descriptor whose first boolean flag is
		/// true, and it is also the only entry in KeyColumns.
		/// </summary>
		public class Cols
		{
			public static BusinessColumn User_Name = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_USER_NAME, SqlDbType.NVarChar, "User_Name", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Password = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PASSWORD, SqlDbType.NVarChar, "Password", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Salt = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_SALT, SqlDbType.NVarChar, "Salt", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Display_Name = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_DISPLAY_NAME, SqlDbType.NVarChar, "Display_Name", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Email = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_EMAIL, SqlDbType.NVarChar, "Email", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Password_Updated = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PASSWORD_UPDATED, SqlDbType.DateTime, "Password_Updated", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Security_Group = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_SECURITY_GROUP, SqlDbType.NVarChar, "Security_Group", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Locked = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_LOCKED, SqlDbType.Bit, "Locked", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Date_Locked = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_DATE_LOCKED, SqlDbType.DateTime, "Date_Locked", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Reset_Password_Next_Login = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_RESET_PASSWORD_NEXT_LOGIN, SqlDbType.Bit, "Reset_Password_Next_Login", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Password_1 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_PASSWORD_1, SqlDbType.NVarChar, "Previous_Password_1", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Salt_1 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_SALT_1, SqlDbType.NVarChar, "Previous_Salt_1", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Password_2 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_PASSWORD_2, SqlDbType.NVarChar, "Previous_Password_2", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Salt_2 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_SALT_2, SqlDbType.NVarChar, "Previous_Salt_2", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Password_3 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_PASSWORD_3, SqlDbType.NVarChar, "Previous_Password_3", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Salt_3 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_SALT_3, SqlDbType.NVarChar, "Previous_Salt_3", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Password_4 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_PASSWORD_4, SqlDbType.NVarChar, "Previous_Password_4", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Previous_Salt_4 = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_PREVIOUS_SALT_4, SqlDbType.NVarChar, "Previous_Salt_4", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn User_GUID = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_USER_GUID, SqlDbType.NChar, "User_GUID", typeof(string), 0, 0, 100, false, false, false, false, false, null, true);
			public static BusinessColumn Warehouse = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_WAREHOUSE, SqlDbType.NVarChar, "Warehouse", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Mobile_Layout = new BusinessColumn("SystemUser", ResourceStrings.TBL_SYSTEMUSER, ResourceStrings.COL_MOBILE_LAYOUT, SqlDbType.Int, "Mobile_Layout", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
						
					
					
			#region " AllColumns "
			/// <summary>
			/// Builds a new dictionary on every get, keyed by each descriptor's Name, so changes a
			/// caller makes to the result never reach later calls. Dictionary.Add throws
			/// ArgumentException if two descriptors share a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(User_Name.Name, User_Name);
					cols.Add(Password.Name, Password);
					cols.Add(Salt.Name, Salt);
					cols.Add(Display_Name.Name, Display_Name);
					cols.Add(Email.Name, Email);
					cols.Add(Password_Updated.Name, Password_Updated);
					cols.Add(Security_Group.Name, Security_Group);
					cols.Add(Locked.Name, Locked);
					cols.Add(Date_Locked.Name, Date_Locked);
					cols.Add(Reset_Password_Next_Login.Name, Reset_Password_Next_Login);
					cols.Add(Previous_Password_1.Name, Previous_Password_1);
					cols.Add(Previous_Salt_1.Name, Previous_Salt_1);
					cols.Add(Previous_Password_2.Name, Previous_Password_2);
					cols.Add(Previous_Salt_2.Name, Previous_Salt_2);
					cols.Add(Previous_Password_3.Name, Previous_Password_3);
					cols.Add(Previous_Salt_3.Name, Previous_Salt_3);
					cols.Add(Previous_Password_4.Name, Previous_Password_4);
					cols.Add(Previous_Salt_4.Name, Previous_Salt_4);
					cols.Add(User_GUID.Name, User_GUID);
					cols.Add(Warehouse.Name, Warehouse);
					cols.Add(Mobile_Layout.Name, Mobile_Layout);
					return cols;
				}
			}
			#endregion

			#region " KeyColumns "
			/// <summary>
			/// User_Name is the single key. Load(string), the string constructor and ToString all
			/// filter on this column.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(User_Name.Name, User_Name);
					return cols;					
				}
			}
			#endregion
		}
		#endregion " Column definition "

		#region " Loaders "
		#region "SystemUser () "
		/// <summary>
		/// The order matters: the table is built first (including user columns), then the row is
		/// added, then Clear writes defaults into every index. Only after that are _vals created
		/// and the OnNew hook run, so the hook sees a fully defaulted row.
		/// </summary>
		public SystemUser() : base(TableName)
		{
			XDataTable table;
			_tempTable = table = CreateNewTable();
			_dataRow = table.NewRow();
			_dataRow.Table.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}
		#endregion "SystemUser () "

		#region "SystemUser (DataRow dr) : base()"
		/// <summary>
		/// Preserve keeps this constructor from being removed by the Xamarin.Android linker. The
		/// constructor adopts an existing row without clearing it and sets the row's BusinessObj
		/// back-reference to this object. The `as` cast leaves _tempTable null if the row's table
		/// is not an XDataTable.
		/// </summary>
		[global::Android.Runtime.Preserve]
		public SystemUser(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}
		#endregion "SystemUser (DataRow dr) : base()"
	
		#region "SystemUser (String_User_Name) : this () "
		/// <summary>
		/// Chains to the default constructor, so the object starts as a new, cleared row before
		/// loading. A null name leaves the SqlWhere empty, so the load runs with no filter. The
		/// boolean result of Load is discarded, so a caller cannot tell from here whether a row was
		/// found.
		/// </summary>
		public SystemUser(String String_User_Name) : this()
		{
			SqlWhere w = new SqlWhere();
			if (String_User_Name != null)
				w = w.And(SystemUser.Cols.User_Name, "=", String_User_Name);
			DataConnector.Load<SystemUser>(this, w, null);
		}
		#endregion "SystemUser (String_User_Name) : this () "
		#endregion " Loaders "

		/// <summary>
		/// Lazily cached per type. A null cache is refilled from BusinessObj.GetUserColumns on the
		/// next get, which is how the static connection-change handler forces a refresh. The setter
		/// can replace the set, and that affects only tables created afterwards.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
        {
			set
            {
				_userColumns = value;
            }

			get
            {
				if (_userColumns == null)
					_userColumns = BusinessObj.GetUserColumns(typeof(SystemUser));
				return _userColumns;
            }
        }

		/// <summary>
		/// Shared by every SystemUser instance, and used by Save and by every Load overload. A
		/// value assigned here is overwritten by the static handler when the global connection
		/// changes.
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

		#region " Properties "

		/// <summary>
		/// Used both as the base constructor argument and as the XDataTable name.
		/// </summary>
		public static string TableName
		{
			get
			{
				return "SystemUser";				
			}
		}

		/// <summary>
		/// Returns the same object as BindingVals, but typed, so callers get the named properties.
		/// </summary>
		public SystemUser.TableVals Vals
		{
			get
			{
				return _vals;
			}
		}

		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}

		/// <summary>
		/// Each access rebuilds the dictionary through Cols.AllColumns.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return SystemUser.Cols.AllColumns;
			}
		}
		
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return SystemUser.Cols.KeyColumns;
			}
		}
		#endregion " Properties "

		/// <summary>
		/// Lets base-class code create a correctly shaped table without knowing the concrete type.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		
		#region " CreateNewTable "
		/// <summary>
		/// Column order here fixes the indices 0 to 20 used by Clear, TableVals and
		/// TableNullableVals. Inserting or reordering a column means shifting every hard-coded
		/// index in those places. Defaults are an empty string for text, 1900-01-01 (parsed with
		/// DateTime.Parse under the current culture) for dates, false for bits and 0 for the int.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(SystemUser.TableName);
			//SqlDataTypes.NVarChar
			t.Columns.Add("User_Name", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Password", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Salt", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Display_Name", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Email", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.DateTime
			t.Columns.Add("Password_Updated", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			//SqlDataTypes.NVarChar
			t.Columns.Add("Security_Group", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.Bit
			t.Columns.Add("Locked", typeof(bool)).DefaultValue = false;
			//SqlDataTypes.DateTime
			t.Columns.Add("Date_Locked", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			//SqlDataTypes.Bit
			t.Columns.Add("Reset_Password_Next_Login", typeof(bool)).DefaultValue = false;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Password_1", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Salt_1", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Password_2", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Salt_2", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Password_3", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Salt_3", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Password_4", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Previous_Salt_4", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NChar
			t.Columns.Add("User_GUID", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.NVarChar
			t.Columns.Add("Warehouse", typeof(string)).DefaultValue = string.Empty;
			//SqlDataTypes.Int32
			t.Columns.Add("Mobile_Layout", typeof(int)).DefaultValue = 0;
			// User columns are appended after the fixed ones, so they start at index 21. The first
			// call may trigger GetUserColumns through the UserColumns getter.
			foreach (UserColumn col in UserColumns.Values)
				t.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
			return t;
		}
		#endregion

		#region " NewTableVals "
		/// <summary>
		/// Each call returns a new wrapper bound to this object. The constructors store it in
		/// _vals.
		/// </summary>
		public SystemUser.TableVals NewTableVals()
		{
			return new SystemUser.TableVals(this);
		}
		#endregion

		#region " Clear "
		/// <summary>
		/// Writes, by index, the same values CreateNewTable sets as column defaults, then calls
		/// base.Clear. The DateTime values are parsed again on every call.
		/// </summary>
		public override void Clear()
		{
			//SqlDataTypes.NVarChar
			_dataRow[0] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[1] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[2] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[3] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[4] = string.Empty;
			//SqlDataTypes.DateTime
			_dataRow[5] = DateTime.Parse("1900/1/1");
			//SqlDataTypes.NVarChar
			_dataRow[6] = string.Empty;
			//SqlDataTypes.Bit
			_dataRow[7] = false;
			//SqlDataTypes.DateTime
			_dataRow[8] = DateTime.Parse("1900/1/1");
			//SqlDataTypes.Bit
			_dataRow[9] = false;
			//SqlDataTypes.NVarChar
			_dataRow[10] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[11] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[12] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[13] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[14] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[15] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[16] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[17] = string.Empty;
			//SqlDataTypes.NChar
			_dataRow[18] = string.Empty;
			//SqlDataTypes.NVarChar
			_dataRow[19] = string.Empty;
			//SqlDataTypes.Int32
			_dataRow[20] = 0;
			// Resets user columns to each column's own DefaultValue. For example, with two user
			// columns the table has 23 columns, and the loop sets indices 21 and 22.
			for (int i = 21; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();
		}
		#endregion

		#region " ToString "
		/// <summary>
		/// Produces the row state, a comma, then the text of a User_Name equality filter built from
		/// the current value. It does not load or save anything.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(SystemUser.Cols.User_Name, "=", Vals.User_Name);
			return string.Format("{0},{1}", RowState.ToString(), w.ToString());
		}
		#endregion
		
		#region " Save "
		/// <summary>
		/// Delegates to the base Save overload with the shared static connector.
		/// </summary>
		public override void Save()
		{
			Save(SystemUser.DataConnector);
		}
		#endregion
		
		#region " Load "
		/// <summary>
		/// Passes an empty SqlWhere, so no filter is applied. Which row ends up loaded depends on
		/// the connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return SystemUser.DataConnector.Load<SystemUser>(this, w, null);
		}

		#region " Load SqlWhere "
		/// <summary>
		/// Forwards the caller's filter unchanged to the shared connector.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return SystemUser.DataConnector.Load<SystemUser>(this, w, null);
		}
		#endregion
	
		#region "Load(string String_User_Name) "
		/// <summary>
		/// Same filter rule as the string constructor (a null name means no filter), but it returns
		/// the connector's result to the caller.
		/// </summary>
		public bool Load(string String_User_Name)
		{
			SqlWhere w = new SqlWhere();
			if (String_User_Name != null)
				w = w.And(SystemUser.Cols.User_Name, "=", String_User_Name);
			return SystemUser.DataConnector.Load<SystemUser>(this, w, null);
		}		
		#endregion
		#endregion
		
		/// <summary>
		/// Typed access to the fixed columns by index. Each getter passes GetValue the same
		/// fallback value the column uses as its default, plus a false flag, and casts the result.
		/// Each setter goes through SetValue on the owning object.
		/// </summary>
		public class TableVals : BusinessObjVals
		{	
		
			public TableVals(SystemUser t) : base(t)
			{
			}

			public string User_Name
			{
				get
				{
					return (string)_t.GetValue(0, string.Empty, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}				
						
			public string Password
			{
				get
				{
					return (string)_t.GetValue(1, string.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}				
						
			public string Salt
			{
				get
				{
					return (string)_t.GetValue(2, string.Empty, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}				
						
			public string Display_Name
			{
				get
				{
					return (string)_t.GetValue(3, string.Empty, false);
				}
				set
				{
					_t.SetValue(3, value);
				}
			}				
						
			public string Email
			{
				get
				{
					return (string)_t.GetValue(4, string.Empty, false);
				}
				set
				{
					_t.SetValue(4, value);
				}
			}				
						
			/// <summary>
			/// The fallback date is parsed from the string on every read.
			/// </summary>
			public DateTime Password_Updated
			{
				get
				{
					return (DateTime)_t.GetValue(5, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(5, value);
				}
			}				
						
			public string Security_Group
			{
				get
				{
					return (string)_t.GetValue(6, string.Empty, false);
				}
				set
				{
					_t.SetValue(6, value);
				}
			}				
						
			public bool Locked
			{
				get
				{
					return (bool)_t.GetValue(7, false, false);
				}
				set
				{
					_t.SetValue(7, value);
				}
			}				
						
			/// <summary>
			/// Same fallback date as Password_Updated. Index 8 must match the Date_Locked position
			/// in CreateNewTable.
			/// </summary>
			public DateTime Date_Locked
			{
				get
				{
					return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false);
				}
				set
				{
					_t.SetValue(8, value);
				}
			}				
						
			public bool Reset_Password_Next_Login
			{
				get
				{
					return (bool)_t.GetValue(9, false, false);
				}
				set
				{
					_t.SetValue(9, value);
				}
			}				
						
			public string Previous_Password_1
			{
				get
				{
					return (string)_t.GetValue(10, string.Empty, false);
				}
				set
				{
					_t.SetValue(10, value);
				}
			}				
						
			public string Previous_Salt_1
			{
				get
				{
					return (string)_t.GetValue(11, string.Empty, false);
				}
				set
				{
					_t.SetValue(11, value);
				}
			}				
						
			public string Previous_Password_2
			{
				get
				{
					return (string)_t.GetValue(12, string.Empty, false);
				}
				set
				{
					_t.SetValue(12, value);
				}
			}				
						
			public string Previous_Salt_2
			{
				get
				{
					return (string)_t.GetValue(13, string.Empty, false);
				}
				set
				{
					_t.SetValue(13, value);
				}
			}				
						
			public string Previous_Password_3
			{
				get
				{
					return (string)_t.GetValue(14, string.Empty, false);
				}
				set
				{
					_t.SetValue(14, value);
				}
			}				
						
			public string Previous_Salt_3
			{
				get
				{
					return (string)_t.GetValue(15, string.Empty, false);
				}
				set
				{
					_t.SetValue(15, value);
				}
			}				
						
			public string Previous_Password_4
			{
				get
				{
					return (string)_t.GetValue(16, string.Empty, false);
				}
				set
				{
					_t.SetValue(16, value);
				}
			}				
						
			public string Previous_Salt_4
			{
				get
				{
					return (string)_t.GetValue(17, string.Empty, false);
				}
				set
				{
					_t.SetValue(17, value);
				}
			}				
						
			public string User_GUID
			{
				get
				{
					return (string)_t.GetValue(18, string.Empty, false);
				}
				set
				{
					_t.SetValue(18, value);
				}
			}				
						
			public string Warehouse
			{
				get
				{
					return (string)_t.GetValue(19, string.Empty, false);
				}
				set
				{
					_t.SetValue(19, value);
				}
			}				
						
			/// <summary>
			/// The getter's cast to int throws InvalidCastException if GetValue returns a boxed
			/// value of another type.
			/// </summary>
			public int Mobile_Layout
			{
				get
				{
					return (int)_t.GetValue(20, 0, false);
				}
				set
				{
					_t.SetValue(20, value);
				}
			}					
		}	
		
		/// <summary>
		/// Object-typed access covering indices 1 through 19. User_Name (0) and Mobile_Layout (20)
		/// have no property here. Getters read the row directly rather than through GetValue, and
		/// setters accept any object.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{	
		
			public TableNullableVals(SystemUser t) : base(t)
			{
			}
			public object Password
			{
				get
				{
					// Reading _t.DataRow directly returns the stored value as is, including
					// DBNull.Value.
					return _t.DataRow[1];
				}
				set
				{
					// The raw object is handed to SetValue without any cast, so the type check
					// happens in the row itself, not here.
					_t.SetValue(1, value);
				}
			}
									
						
			public object Salt
			{
				get
				{
					return _t.DataRow[2];
				}
				set
				{
					_t.SetValue(2, value);
				}
			}
									
						
			public object Display_Name
			{
				get
				{
					return _t.DataRow[3];
				}
				set
				{
					_t.SetValue(3, value);
				}
			}
									
						
			public object Email
			{
				get
				{
					return _t.DataRow[4];
				}
				set
				{
					_t.SetValue(4, value);
				}
			}
									
						
			public object Password_Updated
			{
				get
				{
					return _t.DataRow[5];
				}
				set
				{
					_t.SetValue(5, value);
				}
			}
									
						
			public object Security_Group
			{
				get
				{
					return _t.DataRow[6];
				}
				set
				{
					_t.SetValue(6, value);
				}
			}
									
						
			public object Locked
			{
				get
				{
					return _t.DataRow[7];
				}
				set
				{
					_t.SetValue(7, value);
				}
			}
									
						
			public object Date_Locked
			{
				get
				{
					return _t.DataRow[8];
				}
				set
				{
					_t.SetValue(8, value);
				}
			}
									
						
			public object Reset_Password_Next_Login
			{
				get
				{
					return _t.DataRow[9];
				}
				set
				{
					_t.SetValue(9, value);
				}
			}
									
						
			public object Previous_Password_1
			{
				get
				{
					return _t.DataRow[10];
				}
				set
				{
					_t.SetValue(10, value);
				}
			}
									
						
			public object Previous_Salt_1
			{
				get
				{
					return _t.DataRow[11];
				}
				set
				{
					_t.SetValue(11, value);
				}
			}
									
						
			public object Previous_Password_2
			{
				get
				{
					return _t.DataRow[12];
				}
				set
				{
					_t.SetValue(12, value);
				}
			}
									
						
			public object Previous_Salt_2
			{
				get
				{
					return _t.DataRow[13];
				}
				set
				{
					_t.SetValue(13, value);
				}
			}
									
						
			public object Previous_Password_3
			{
				get
				{
					return _t.DataRow[14];
				}
				set
				{
					_t.SetValue(14, value);
				}
			}
									
						
			public object Previous_Salt_3
			{
				get
				{
					return _t.DataRow[15];
				}
				set
				{
					_t.SetValue(15, value);
				}
			}
									
						
			public object Previous_Password_4
			{
				get
				{
					return _t.DataRow[16];
				}
				set
				{
					_t.SetValue(16, value);
				}
			}
									
						
			public object Previous_Salt_4
			{
				get
				{
					return _t.DataRow[17];
				}
				set
				{
					_t.SetValue(17, value);
				}
			}
									
						
			public object User_GUID
			{
				get
				{
					return _t.DataRow[18];
				}
				set
				{
					_t.SetValue(18, value);
				}
			}
									
						
			public object Warehouse
			{
				get
				{
					return _t.DataRow[19];
				}
				set
				{
					_t.SetValue(19, value);
				}
			}
						}	
		/// <summary>
		/// Runs once per type, so the handler is subscribed only once and is never removed. Every
		/// global connection change installs a fresh connector, replacing any connector assigned
		/// through the DataConnector property.
		/// </summary>
		static SystemUser()
        {
            _dataConnector = new SystemUser_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
				// Dropping the cache makes the next CreateNewTable ask GetUserColumns again.
				// Tables and rows created before the change keep their old columns.
				_userColumns = null;
                _dataConnector = new SystemUser_SqlLiteConnector();
            };
        }

        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector;
		/// <summary>
		/// Set by both instance constructors. Vals and BindingVals return this same instance.
		/// </summary>
		public SystemUser.TableVals _vals;
	}
}
