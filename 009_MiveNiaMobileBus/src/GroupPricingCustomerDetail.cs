using System;
using System.Data;
using System.Collections.Generic;

using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	#region GroupPricingCustomerDetail
	/// <summary>
	/// Implements the class for business table GroupPricingCustomerDetail.
	/// Database Table Name is GroupPricingCustomerDetail.
	/// GENERATED - DO NOT EDIT
	/// </summary>
	[SerializableAttribute]
	public class GroupPricingCustomerDetail : MiveNia.Data.Ares.Data.BusinessObj
	{
				/// <summary>
				/// GENERATED - DO NOT EDIT
				/// </summary>
				private static Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> _userColumns = null;

				private static MiveNia.Data.Ares.Data.DataConnector _dataConnector = null;

				/// <summary>
				/// Typed access to the values of the row.
				/// </summary>
				public TableVals _vals;

		//------------------------------

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary> 
		static GroupPricingCustomerDetail() 
		{
				_dataConnector = new GroupPricingCustomerDetail_SqlLiteConnector ();

				MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
				{
						// when the connection string is changed, userColumns also need to be refreshed
						_userColumns = null;

						_dataConnector = new GroupPricingCustomerDetail_SqlLiteConnector ();
				};
		}

		/// <summary>
		/// Default constructor.
		/// GENERATED
		/// </summary>
		public GroupPricingCustomerDetail(): base("GroupPricingCustomerDetail")
		{
				MiveNia.Data.Ares.Data.XDataTable dt = _tempTable = CreateNewTable();
				_dataRow = dt.NewRow();
				dt.Rows.Add(_dataRow);
				Clear();

				_vals = NewTableVals();

				OnNew();
		}


		/// <summary>
		/// DR constructor.
		/// GENERATED - DO NOT EDIT
		/// </summary>
		[PreserveAttribute]
		public GroupPricingCustomerDetail (MiveNia.Data.Ares.Data.XDataRow dr): base("GroupPricingCustomerDetail")
		{
			_tempTable = dr.Table as MiveNia.Data.Ares.Data.XDataTable;
			_dataRow = dr;
			dr.BusinessObj = this;

			_vals = NewTableVals();
		}

  //----------------------------------------------

		/// <summary>
		/// Primary Key Constructor.
		/// GENERATED
		/// </summary>
		public GroupPricingCustomerDetail(System.Nullable<int> Int32_CustomerDetail_ID) : this ()
		{
				MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
				if (Int32_CustomerDetail_ID != null)
						w = w.And(Cols.CustomerDetail_ID, "=", Int32_CustomerDetail_ID);
				DataConnector.Load<GroupPricingCustomerDetail>(this, w);
		}
		//-----------------------------------

		/// <summary>
		/// Returns dictionary of the user columns.
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public static Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn> UserColumns
		{
			get {
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(GroupPricingCustomerDetail));
				return _userColumns; 
			}
			set {
				_userColumns = value;
			}
		}

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public static MiveNia.Data.Ares.Data.DataConnector DataConnector
		{
			get {
				return _dataConnector; 
			}
			set {
				_dataConnector = value; 
			}
		}

		//-----------------------------------

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public static String TableName
		{
				get { return "GroupPricingCustomerDetail"; }
		}

		/// <summary>
		/// The TableVals class is exposed for reading and writing to tables.
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public TableVals Vals
		{
				get {
						return _vals;
				}
		}

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public override MiveNia.Data.Ares.Data.BusinessObjVals BindingVals
		{
				get {
						return _vals;
				}
		}

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public override Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> BusinessCols
		{
				get {
						return Cols.AllColumns;
				}
		}

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public override Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyCols
		{
			get {
				return Cols.KeyColumns;
			}
		}

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public override MiveNia.Data.Ares.Data.XDataTable NewTable()
		{
				return CreateNewTable();
		}

		/// <summary>
		/// GENERATED
		/// </summary>
		public static MiveNia.Data.Ares.Data.XDataTable CreateNewTable()
		{
				MiveNia.Data.Ares.Data.XDataTable dt = new MiveNia.Data.Ares.Data.XDataTable("GroupPricingCustomerDetail");

        dt.Columns.Add("CustomerDetail_ID", typeof(int)).DefaultValue = 0;
        dt.Columns.Add("Group_ID", typeof(int)).DefaultValue = 0;
        dt.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty;
        dt.Columns.Add("Customer_Name", typeof(string)).DefaultValue = string.Empty;
        dt.Columns.Add("Address_Code", typeof(string)).DefaultValue = string.Empty;

        // add user columns
        foreach (MiveNia.Data.Ares.Data.UserColumn c in UserColumns.Values)
            dt.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;

				return dt;
		}

		/// <summary>
		/// GENERATED
		/// </summary>
		public TableVals NewTableVals()
		{
				return new TableVals(this);
		}
		//----------------------------------------------

		/// <summary>
		/// GENERATED
		/// </summary>
		public override void Clear()
		{
        _dataRow[0] =  0;
        _dataRow[1] =  0;
        _dataRow[2] =  string.Empty;
        _dataRow[3] =  string.Empty;
        _dataRow[4] =  string.Empty;

        // reset user fields to their defaults
        for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
            _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
        base.Clear();
		}
		//------------------------------------

		/// <summary>
		/// GENERATED
		/// </summary>
		public override string ToString()
		{
				MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
				w = w.And(Cols.CustomerDetail_ID, "=", Vals.CustomerDetail_ID);
				return string.Format ("{0},{1}", RowState, w.ToString()); 
    }
		//----------------------------

    /// <summary>
    /// GENERATED
    /// </summary>
		public override void Save()
		{
				Save(DataConnector);
    }

		/// <summary>
		/// Loads an instance of this class.
		/// GENERATED
		/// </summary>
		public override bool Load()
		{
				MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
				return DataConnector.Load<GroupPricingCustomerDetail>(this, w);
		}
		//-------------------------------

		/// <summary>
		/// GENERATED - DO NOT EDIT
		/// </summary>
		public override bool Load(MiveNia.Data.Ares.Data.SqlWhere w)
		{
				return DataConnector.Load<GroupPricingCustomerDetail>(this, w);
		}
		//------------------------------------

		/// <summary>
		/// Loads an instance of this class.
		/// GENERATED
		/// </summary>
		public bool Load(System.Nullable<int> Int32_CustomerDetail_ID)
		{
				MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
				if (Int32_CustomerDetail_ID != null)
						w = w.And(Cols.CustomerDetail_ID, "=", Int32_CustomerDetail_ID);
				return DataConnector.Load<GroupPricingCustomerDetail>(this, w);
		}
		//-----------------------------------
	
		/// <summary>
		/// Cols List class.
		/// GENERATED
		/// </summary>
		public class Cols
		{

						/// <summary>
						/// GENERATED - DO NOT EDIT
						/// </summary>
						public static Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn> AllColumns
						{
							get {
								Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn> dict = new Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn>();
								dict.Add(CustomerDetail_ID.Name, CustomerDetail_ID);
								dict.Add(Group_ID.Name, Group_ID);
								dict.Add(Customer_Num.Name, Customer_Num);
								dict.Add(Customer_Name.Name, Customer_Name);
								dict.Add(Address_Code.Name, Address_Code);
								return dict;
							}
						}

						/// <summary>
						/// GENERATED - DO NOT EDIT
						/// </summary>
						public static Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn> KeyColumns
						{
							get {
								Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn> dict = new Dictionary <string, MiveNia.Data.Ares.Data.BusinessColumn>();
				dict.Add(CustomerDetail_ID.Name, CustomerDetail_ID);
								return dict;
							}
						}

						/// <summary>
						/// GENERATED - DO NOT EDIT
						/// </summary>
						public static MiveNia.Data.Ares.Data.BusinessColumn CustomerDetail_ID = new MiveNia.Data.Ares.Data.BusinessColumn(
"GroupPricingCustomerDetail", Localization.Device.PCL.ResourceStrings.TBL_GROUPPRICINGCUSTOMERDETAIL, Localization.Device.PCL.ResourceStrings.COL_CUSTOMERDETAIL_ID, System.Data.SqlDbType.Int, "CustomerDetail_ID", typeof(int),
					10, 0, 4, true, true, false, false, false, null, true);
						public static MiveNia.Data.Ares.Data.BusinessColumn Group_ID = new MiveNia.Data.Ares.Data.BusinessColumn(
"GroupPricingCustomerDetail", Localization.Device.PCL.ResourceStrings.TBL_GROUPPRICINGCUSTOMERDETAIL, Localization.Device.PCL.ResourceStrings.COL_GROUP_ID, System.Data.SqlDbType.Int, "Group_ID", typeof(int),
					10, 0, 4, false, false, false, false, false, null, true);
						public static MiveNia.Data.Ares.Data.BusinessColumn Customer_Num = new MiveNia.Data.Ares.Data.BusinessColumn(
"GroupPricingCustomerDetail", Localization.Device.PCL.ResourceStrings.TBL_GROUPPRICINGCUSTOMERDETAIL, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar, "Customer_Num", typeof(string),
					0, 0, 15, false, false, false, false, false, null, true);
						public static MiveNia.Data.Ares.Data.BusinessColumn Customer_Name = new MiveNia.Data.Ares.Data.BusinessColumn(
"GroupPricingCustomerDetail", Localization.Device.PCL.ResourceStrings.TBL_GROUPPRICINGCUSTOMERDETAIL, Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NAME, System.Data.SqlDbType.NVarChar, "Customer_Name", typeof(string),
					0, 0, 200, false, false, false, false, false, null, true);
						public static MiveNia.Data.Ares.Data.BusinessColumn Address_Code = new MiveNia.Data.Ares.Data.BusinessColumn(
"GroupPricingCustomerDetail", Localization.Device.PCL.ResourceStrings.TBL_GROUPPRICINGCUSTOMERDETAIL, Localization.Device.PCL.ResourceStrings.COL_ADDRESS_CODE, System.Data.SqlDbType.NVarChar, "Address_Code", typeof(string),
					0, 0, 50, false, false, false, false, false, null, true);
    }
		//-------------------------------

		/// <summary>
		/// Untyped, nullable access to the string column values.
		/// GENERATED
		/// </summary>
		public class TableNullableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
				public TableNullableVals(GroupPricingCustomerDetail t) : base(t)
        {
        }

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public object Customer_Num
				{
            get {
                return _t.DataRow[2];
            }
						set {
							_t.SetValue(2,  value);
						}
				}

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public object Customer_Name
				{
            get {
                return _t.DataRow[3];
            }
						set {
							_t.SetValue(3,  value);
						}
				}

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public object Address_Code
				{
            get {
                return _t.DataRow[4];
            }
						set {
							_t.SetValue(4,  value);
						}
				}
		}
		//---------------

		/// <summary>
		/// Typed access to the column values.
		/// GENERATED
		/// </summary>
		public class TableVals: MiveNia.Data.Ares.Data.BusinessObjVals
		{
				public TableVals(GroupPricingCustomerDetail t) : base(t)
				{
				}

				/// <summary>
				/// This is a int.
				/// GENERATED
				/// </summary>
				public int CustomerDetail_ID
				{
						get { return (int) _t.GetValue(0, 0, false); }
						set { _t.SetValue(0, value); }
				}

				/// <summary>
				/// This is a int.
				/// GENERATED
				/// </summary>
				public int Group_ID
				{
						get { return (int) _t.GetValue(1, 0, false); }
						set { _t.SetValue(1, value); }
				}

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public string Customer_Num
				{
						get { return (string) _t.GetValue(2, string.Empty, false); }
						set { _t.SetValue(2, value); }
				}

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public string Customer_Name
				{
						get { return (string) _t.GetValue(3, string.Empty, false); }
						set { _t.SetValue(3, value); }
				}

				/// <summary>
				/// This is a str.
				/// GENERATED
				/// </summary>
				public string Address_Code
				{
						get { return (string) _t.GetValue(4, string.Empty, false); }
						set { _t.SetValue(4, value); }
				}
		}
  }
	#endregion
}
