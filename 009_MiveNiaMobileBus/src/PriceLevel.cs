using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	#region	Object Class
	/// <summary>
	/// This object represents the properties and methods of a PriceLevel.
	/// </summary>
	[Serializable]
	public class PriceLevel : BusinessObj
	{
		#region Instance Variables

		static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Shared by every PriceLevel; replaced with a fresh connector whenever the global
		/// connection changes.
		/// </summary>
		static DataConnector _dataConnector = new PriceLevel_SqlLiteConnector();

		#region Table
		public new class Cols
		{
			/// <summary>
			/// The key is the string Price_Level, not a numeric id; column order must match
			/// CreateNewTable and the fixed indexes 0 to 2.
			/// </summary>
			static public BusinessColumn 
			Price_Level = new BusinessColumn(PriceLevel.TableName, ResourceStrings.TBL_PRICELEVEL, ResourceStrings.COL_PRICE_LEVEL, System.Data.SqlDbType.VarChar, "Price_Level", typeof(String), 0, 0, 11, true, false, false, false, false, null, true)
			,Description = new BusinessColumn(PriceLevel.TableName, ResourceStrings.TBL_PRICELEVEL, ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.VarChar, "Description", typeof(String), 0, 0, 31, false, false, false, false, false, null, true)
			,Percent_Of_List = new BusinessColumn(PriceLevel.TableName, ResourceStrings.TBL_PRICELEVEL, ResourceStrings.COL_PERCENT_OF_LIST, System.Data.SqlDbType.Decimal, "Percent_Of_List", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true)
			;
			static public Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> ht = new Dictionary<string, BusinessColumn>();
					ht.Add(Price_Level.Name, Price_Level);
					ht.Add(Description.Name, Description);
					ht.Add(Percent_Of_List.Name, Percent_Of_List);
					return ht;
				}
			}
			static public Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> ht = new Dictionary<string, BusinessColumn>();
					ht.Add(Price_Level.Name, Price_Level);
					return ht;
				}
			}
		}
		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Clears the user-column cache and replaces the connector when the global connection
		/// changes, as Phone does.
		/// </summary>
		static PriceLevel()
		{
			//Reset the cached user columns and the connector when the global connection changes
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new PriceLevel_SqlLiteConnector();
			};
		}

		public TableVals _vals;

		public PriceLevel()
			: base (TableName)	//Call Base
		{
			//Generate the table with columns, but no per row meta data
			//this returns a new table with the default columns setup
			XDataTable dtTemp = _tempTable = CreateNewTable();
			//Create a new row
			_dataRow = dtTemp.NewRow();
			//Add the row to the table
			dtTemp.Rows.Add(_dataRow);
			//Clear the Table, this fills the row with default values
			//that are stored in the master list and userlist
			Clear();
			//Create a custom table value accessor
			_vals = NewTableVals();
			OnNew();
			//You can modify the values in the Clear() of this class
		}

		//Creates a object from a the passed in row from above
		[Android.Runtime.Preserve]
		public PriceLevel(XDataRow dr)
			: base (TableName)	//Call Base
		{
			//Because we are not willing to generate a duplicate table 
			//we will use the shared table passed in, but cast it
			_tempTable = dr.Table as XDataTable;
			//And use the XDataRow thats passed in
			//this calls the proper ADO.NET methods to avoid conflict
			_dataRow = dr;
			//This adds the needed link to the current parent object
			//this is useful for classes that have children objects that
			//need access to there parents				
			_dataRow.BusinessObj = this;
			//Create a custom table value accessor
			_vals = this.NewTableVals();
		}

		//Creates a object from a the passed in key vals
		public PriceLevel(
			String String_Price_Level)
			: this()	//Force generation of the table and all columns
		{
			SqlWhere w = new SqlWhere();
			// With a null key no condition is added; an empty string is still used as a real key
			// value.
			if (String_Price_Level != null)
			{
				w = w.And(Cols.Price_Level, "=", String_Price_Level);
			}
			PriceLevel.DataConnector.Load<PriceLevel>(this, w, null);
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// This property returns an dictionary of user column names and types
		/// </summary>
		static public Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(PriceLevel));
				}
				return _userColumns;
			}

			set { _userColumns = value; }
		}

		static public DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		static public string TableName
		{
			get
			{
				return "PriceLevel";
			}
		}

		public new TableVals Vals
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
		#endregion
		#region Public Override Properties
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
		#endregion
		#region Private Methods
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable dtTemp = new XDataTable(TableName);

			// The three fixed columns hold positions 0 to 2; user columns start at index 3.
			dtTemp.Columns.Add("Price_Level", typeof(String)).DefaultValue = String.Empty;
			dtTemp.Columns.Add("Description", typeof(String)).DefaultValue = String.Empty;
			dtTemp.Columns.Add("Percent_Of_List", typeof(Decimal)).DefaultValue = 0M;
			foreach (UserColumn c in UserColumns.Values)
			{
				dtTemp.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return dtTemp;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		#endregion
		#region Public Class Methods

		public override void Clear()
		{
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			// The decimal literal keeps the value a Decimal, as the column type requires; an int
			// here would not match.
			_dataRow[2] = 0M;

			// Resets every user column, from index 3 on, to its own default value.
			for (int index = 3; index < _dataRow.Table.Columns.Count; index++)
			{
				_dataRow[index] = _dataRow.Table.Columns[index].DefaultValue;
			}
			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Price_Level, "=", Vals.Price_Level);
			return String.Format("{0},{1}", this.RowState, w.ToString());
		}

		public override void Save()
		{
			Save(PriceLevel.DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return (PriceLevel.DataConnector.Load<PriceLevel>(this, w, null));
		}

		public override bool Load(SqlWhere w)
		{
			return (PriceLevel.DataConnector.Load<PriceLevel>(this, w, null));
		}

		public bool Load(String String_Price_Level)
		{
			SqlWhere w = new SqlWhere();
			if (String_Price_Level != null)
			{
				w = w.And(Cols.Price_Level, "=", String_Price_Level);
			}
			return (PriceLevel.DataConnector.Load<PriceLevel>(this, w, null));
		}
		#endregion

		#region TableVals Accessor Class
		/// <summary>
		/// The table of defined ADO.NET value accessors
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(PriceLevel t)
				: base(t)
			{
				
			}

			public String Price_Level
			{
				get
				{
					return (String)_t.GetValue(0, String.Empty, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}

			public String Description
			{
				get
				{
					return (String)_t.GetValue(1, String.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}

			public Decimal Percent_Of_List
			{
				get
				{
					return (Decimal)_t.GetValue(2, 0M, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}

		}
		#endregion
		#region TableNullableVals Accessor Class
		/// <summary>
		/// The table of defined ADO.NET value accessors
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(PriceLevel t)
				: base(t)
			{
				
			}

			/// <summary>
			/// Only Percent_Of_List has a raw accessor here; it returns the row value as stored,
			/// DBNull included.
			/// </summary>
			public object Percent_Of_List
			{
				get
			        {
                         return (_t.DataRow[2]);
			        }
				set
				{
					_t.SetValue(2, value);
				}
			}

		}
		#endregion


	}
	#endregion
}
