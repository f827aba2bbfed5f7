/*
 * Maps one vendor search record onto a single row of an in-memory XDataTable. The table holds 26
 * fixed string columns followed by any user-defined columns. CreateNewTable adds the fixed columns
 * in the same order as the indexes in Cols.ColNums, and both TableVals and Clear read and write
 * the row by those indexes, so that order must not change. Loading and saving go through one
 * static DataConnector, with the SqlWhere filter built from the Vendor_ID and Address_Code key
 * columns. The connector and the cached user-column set are static and shared by all instances,
 * and both are replaced when the global data connection changes.
 */
namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using MiveNia.Data.Ares;
    using MiveNia.Data.Ares.Data;

    #region VendorSearch

    /// <summary>
    /// Each instance owns one row (_dataRow) inside a table (_tempTable). That row is either
    /// created fresh by the parameterless constructor or adopted from an existing table by the
    /// XDataRow constructor.
    /// </summary>
    [Serializable]
    public class VendorSearch : BusinessObj
    {
          // This declaration must come before the _dataConnector member decl!
          private static Dictionary<string, BusinessColumn> _userColumns = null;

          /// <summary>
          /// Shared by every instance for Save and all Load overloads. It can be swapped through
          /// the DataConnector property.
          /// </summary>
          private static DataConnector _dataConnector;
          /// <summary>
          /// Installs the default SqlLite connector and subscribes to global connection changes. On
          /// each change the cached user columns are dropped, so the next UserColumns read calls
          /// GetUserColumns again. The connector is also replaced with a fresh SqlLite one, which
          /// discards any connector assigned earlier through the DataConnector setter.
          /// </summary>
          static VendorSearch()
          {
                _dataConnector = new VendorSearch_SqlLiteConnector();
                DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
                {
                      _userColumns = null;
                      _dataConnector = new VendorSearch_SqlLiteConnector();
                };
          }
          /// <summary>
          /// Builds a private table with one row, then blanks that row. _dataRow must be added to
          /// the table before Clear runs, because Clear writes into it by index and reads its Table
          /// for the user-column count. _vals is created after the row exists, and OnNew runs last
          /// on a fully initialised object.
          /// </summary>
          public VendorSearch()
            : base("VendorSearch")
          {
                _tempTable = CreateNewTable();
                _dataRow = _tempTable.NewRow();
                _tempTable.Rows.Add(_dataRow);
                this.Clear();
                _vals = NewTableVals();
                OnNew();
          }
          /// <summary>
          /// PreserveAttribute keeps this constructor from being stripped by the Android linker.
          /// Code reaching it only through reflection therefore still finds it.
          /// </summary>
          [Android.Runtime.PreserveAttribute()]
          public VendorSearch(XDataRow dr)
            : base("VendorSearch")
          {
                // Adopts the caller's row and its table instead of creating new ones, and Clear is
                // not called, so the row keeps its current values. The cast uses 'as', so a row
                // whose Table is not an XDataTable leaves _tempTable null.
                _tempTable = dr.Table as XDataTable;
                _dataRow = dr;
                // Links the row back to this object, giving code that holds only the row a way to
                // reach its business object.
                _dataRow.BusinessObj = this;
                _vals = NewTableVals();
          }
          /// <summary>
          /// Runs the parameterless constructor first, so a blank one-row table exists before the
          /// load fills it.
          /// </summary>
          public VendorSearch(string String_Vendor_ID, string String_Address_Code)
            : this()
          {
                // A null argument adds no condition, so that key is not filtered on. An empty
                // string is not null and adds an equality test against "". Passing null for both
                // leaves the SqlWhere empty, the same filter Load() uses.
                SqlWhere w = new SqlWhere();
                if(String_Vendor_ID != null)
                {
                   w = w.And(VendorSearch.Cols.Vendor_ID, "=", String_Vendor_ID);
                }
                if(String_Address_Code != null)
                {
                   w = w.And(VendorSearch.Cols.Address_Code, "=", String_Address_Code);
                }
                // The boolean result of the load is discarded here. A caller that needs to know
                // whether anything matched should use the Load overload instead.
                DataConnector.Load<VendorSearch>(this, w, null);
          }
          /// <summary>
          /// Lazily computed and cached in the static _userColumns. A null value, whether from the
          /// connection-change handler or from the setter, makes the next get call GetUserColumns
          /// again.
          /// </summary>
          public static Dictionary<string, BusinessColumn> UserColumns
          {
                get
                {
                      if(_userColumns == null)
                      {
                            // Computed once per cache reset and then shared by every table that
                            // CreateNewTable builds afterwards.
                            _userColumns = GetUserColumns(typeof(VendorSearch));
                      }
                      return (_userColumns);
                }
                // Assigning a dictionary replaces the cached set for all later tables. Tables
                // already built keep the columns they were created with.
                set {_userColumns = value;}
          }

          /// <summary>
          /// Static, so replacing it redirects Save and every Load overload on all VendorSearch
          /// instances at once.
          /// </summary>
          public static DataConnector DataConnector
          {
                get {return _dataConnector;}
                set {_dataConnector = value;}
          }

          /// <summary>
          /// Used as the XDataTable name in CreateNewTable and as the first argument of every
          /// BusinessColumn in Cols.
          /// </summary>
          public static string TableName {get {return "VendorSearch";}}

          #region TableVals

          /// <summary>
          /// Typed view over the owning VendorSearch's row. It stores nothing itself: every getter
          /// reads the row through GetValue with the column's fixed index and casts the result to
          /// String, and every setter hands the value to SetValue at the same index.
          /// </summary>
          public class TableVals : BusinessObjVals
          {
                public TableVals(VendorSearch t) : base(t){}
                /// <summary>
                /// Key column at index 0. Together with Address_Code it forms the filter used by
                /// the keyed constructor, Load and ToString.
                /// </summary>
                public String Vendor_ID
                {
                   get 
                   {
                      // string.Empty is passed as the second argument alongside the index,
                      // matching the default value CreateNewTable gives this column.
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Vendor_ID, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Vendor_ID, value); }
                }
                public String Vendor_Name
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Vendor_Name, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Vendor_Name, value); }
                }
                /// <summary>
                /// Second key column at index 2. Its accessor is read together with Vendor_ID when
                /// ToString builds the key filter.
                /// </summary>
                public String Address_Code
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Address_Code, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Address_Code, value); }
                }
                public String Contact_Person
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Contact_Person, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Contact_Person, value); }
                }
                public String Address_Line_1
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Address_Line_1, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Address_Line_1, value); }
                }
                public String Address_Line_2
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Address_Line_2, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Address_Line_2, value); }
                }
                public String Address_Line_3
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Address_Line_3, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Address_Line_3, value); }
                }
                public String Country
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Country, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Country, value); }
                }
                public String City
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.City, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.City, value); }
                }
                public String State
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.State, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.State, value); }
                }
                public String Zip
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Zip, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Zip, value); }
                }
                public String Phone_1
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Phone_1, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Phone_1, value); }
                }
                public String Phone_2
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Phone_2, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Phone_2, value); }
                }
                public String Phone_3
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Phone_3, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Phone_3, value); }
                }
                public String Fax
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Fax, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Fax, value); }
                }
                public String Shipping_Method
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Shipping_Method, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Shipping_Method, value); }
                }
                public String Vendor_Class_ID
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Vendor_Class_ID, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Vendor_Class_ID, value); }
                }
                public String Tax_Schedule
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Tax_Schedule, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Tax_Schedule, value); }
                }
                public String Vendor_Status
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Vendor_Status, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Vendor_Status, value); }
                }
                public String Comment1
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Comment1, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Comment1, value); }
                }
                public String Comment2
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Comment2, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Comment2, value); }
                }
                public String User_Def_1
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.User_Def_1, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.User_Def_1, value); }
                }
                public String User_Def_2
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.User_Def_2, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.User_Def_2, value); }
                }
                public String Payment_Terms
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Payment_Terms, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Payment_Terms, value); }
                }
                public String Email
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Email, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Email, value); }
                }
                /// <summary>
                /// Last fixed column at index 25. Columns after it in the row are user-defined and
                /// have no accessor in this class.
                /// </summary>
                public String Vendor_Note
                {
                   get 
                   {
                      object o = _t.GetValue(VendorSearch.Cols.ColNums.Vendor_Note, string.Empty);
                      return (String)o;   
                   }
                   set { _t.SetValue(VendorSearch.Cols.ColNums.Vendor_Note, value); }
                }
          }
          /// <summary>
          /// Derives from BusinessObjVals like TableVals but declares only its constructor.
          /// </summary>
          public class TableNullableVals : BusinessObjVals
          {
                public TableNullableVals(VendorSearch t) : base(t){}

          }

          /// <summary>
          /// One wrapper per instance, created in both instance constructors by NewTableVals. It is
          /// the same object returned by Vals and BindingVals.
          /// </summary>
          public TableVals _vals;

          public TableVals Vals {get{return _vals;}}

          /// <summary>
          /// Exposes the same TableVals object as Vals through the base-class type.
          /// </summary>
          public override BusinessObjVals BindingVals { get {return _vals;}}

          /// <summary>
          /// Each read builds a new dictionary through Cols.AllColumns, so callers can modify the
          /// result without affecting other callers.
          /// </summary>
          public override Dictionary<string, BusinessColumn> BusinessCols { get {return Cols.AllColumns;}}

          /// <summary>
          /// Like BusinessCols, this returns a fresh dictionary on every read, holding only the two
          /// key columns.
          /// </summary>
          public override Dictionary<string, BusinessColumn> KeyCols { get {return Cols.KeyColumns;}}
          #endregion
          
          #region Cols
          
          /// <summary>
          /// Static column descriptors shared by every instance. Each one takes the table name, two
          /// localized resource strings, a SqlDbType, the column name, the CLR type, two zeros and
          /// a number. Only Vendor_ID and Address_Code pass an extra true, and they are exactly the
          /// two columns KeyColumns returns.
          /// </summary>
          public class Cols
          {
		    /// <summary>
		    /// The column name passed here, "Vendor_ID", is the Name that CreateNewTable and the
		    /// AllColumns and KeyColumns dictionaries use.
		    /// </summary>
		    public static BusinessColumn Vendor_ID = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VENDOR_ID, SqlDbType.NVarChar, "Vendor_ID", typeof(String), 0, 0, 15, true);
		    public static BusinessColumn Vendor_Name = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VENDOR_NAME, SqlDbType.NVarChar, "Vendor_Name", typeof(String), 0, 0, 65);
		    public static BusinessColumn Address_Code = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_CODE, SqlDbType.NVarChar, "Address_Code", typeof(String), 0, 0, 15, true);
		    public static BusinessColumn Contact_Person = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(String), 0, 0, 61);
		    public static BusinessColumn Address_Line_1 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_1, SqlDbType.NVarChar, "Address_Line_1", typeof(String), 0, 0, 61);
		    public static BusinessColumn Address_Line_2 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_2, SqlDbType.NVarChar, "Address_Line_2", typeof(String), 0, 0, 61);
		    public static BusinessColumn Address_Line_3 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_LINE_3, SqlDbType.NVarChar, "Address_Line_3", typeof(String), 0, 0, 61);
		    public static BusinessColumn Country = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(String), 0, 0, 61);
		    public static BusinessColumn City = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(String), 0, 0, 35);
		    public static BusinessColumn State = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(String), 0, 0, 29);
		    public static BusinessColumn Zip = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(String), 0, 0, 11);
		    public static BusinessColumn Phone_1 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1", typeof(String), 0, 0, 21);
		    public static BusinessColumn Phone_2 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2", typeof(String), 0, 0, 21);
		    public static BusinessColumn Phone_3 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3", typeof(String), 0, 0, 21);
		    public static BusinessColumn Fax = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FAX, SqlDbType.NVarChar, "Fax", typeof(String), 0, 0, 21);
		    public static BusinessColumn Shipping_Method = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPPING_METHOD, SqlDbType.NVarChar, "Shipping_Method", typeof(String), 0, 0, 15);
		    public static BusinessColumn Vendor_Class_ID = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VENDOR_CLASS_ID, SqlDbType.NVarChar, "Vendor_Class_ID", typeof(String), 0, 0, 11);
		    public static BusinessColumn Tax_Schedule = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", typeof(String), 0, 0, 15);
		    public static BusinessColumn Vendor_Status = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VENDOR_STATUS, SqlDbType.NVarChar, "Vendor_Status", typeof(String), 0, 0, 9);
		    public static BusinessColumn Comment1 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMMENT1, SqlDbType.NVarChar, "Comment1", typeof(String), 0, 0, 31);
		    public static BusinessColumn Comment2 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMMENT2, SqlDbType.NVarChar, "Comment2", typeof(String), 0, 0, 31);
		    public static BusinessColumn User_Def_1 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEF_1, SqlDbType.NVarChar, "User_Def_1", typeof(String), 0, 0, 21);
		    public static BusinessColumn User_Def_2 = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEF_2, SqlDbType.NVarChar, "User_Def_2", typeof(String), 0, 0, 21);
		    public static BusinessColumn Payment_Terms = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PAYMENT_TERMS, SqlDbType.NVarChar, "Payment_Terms", typeof(String), 0, 0, 21);
		    public static BusinessColumn Email = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EMAIL, SqlDbType.NVarChar, "Email", typeof(String), 0, 0, 201);
		    /// <summary>
		    /// The only column declared with SqlDbType.Text; every other column here uses NVarChar.
		    /// Its CLR type is still String, so TableVals handles it the same way.
		    /// </summary>
		    public static BusinessColumn Vendor_Note = new BusinessColumn(VendorSearch.TableName,MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_VENDORSEARCH, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_VENDOR_NOTE, SqlDbType.Text, "Vendor_Note", typeof(String), 0, 0, 16);

                /// <summary>
                /// Row indexes used by TableVals and Clear. Each value must equal the position of
                /// the matching Columns.Add call in CreateNewTable. For example, Zip = 10 because
                /// Zip is the eleventh column added. Reordering either list without the other would
                /// make accessors read the wrong column.
                /// </summary>
                public static class ColNums
                {
                    public const int Vendor_ID = 0;
                    public const int Vendor_Name = 1;
                    public const int Address_Code = 2;
                    public const int Contact_Person = 3;
                    public const int Address_Line_1 = 4;
                    public const int Address_Line_2 = 5;
                    public const int Address_Line_3 = 6;
                    public const int Country = 7;
                    public const int City = 8;
                    public const int State = 9;
                    public const int Zip = 10;
                    public const int Phone_1 = 11;
                    public const int Phone_2 = 12;
                    public const int Phone_3 = 13;
                    public const int Fax = 14;
                    public const int Shipping_Method = 15;
                    public const int Vendor_Class_ID = 16;
                    public const int Tax_Schedule = 17;
                    public const int Vendor_Status = 18;
                    public const int Comment1 = 19;
                    public const int Comment2 = 20;
                    public const int User_Def_1 = 21;
                    public const int User_Def_2 = 22;
                    public const int Payment_Terms = 23;
                    public const int Email = 24;
                    /// <summary>
                    /// Clear uses Vendor_Note + 1 (26) as the index where user-defined columns
                    /// start, so this must stay the highest fixed index.
                    /// </summary>
                    public const int Vendor_Note = 25;
                }

               /// <summary>
               /// Builds a new dictionary on each access, keyed by each column's Name, in ColNums
               /// order. Dictionary.Add throws ArgumentException on a repeated key, so two
               /// descriptors sharing a Name would make every read of this property fail.
               /// </summary>
               static public Dictionary<string, BusinessColumn> AllColumns
                {
                      get
                      {
                            Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                            cols.Add(Vendor_ID.Name,Vendor_ID);
                            cols.Add(Vendor_Name.Name,Vendor_Name);
                            cols.Add(Address_Code.Name,Address_Code);
                            cols.Add(Contact_Person.Name,Contact_Person);
                            cols.Add(Address_Line_1.Name,Address_Line_1);
                            cols.Add(Address_Line_2.Name,Address_Line_2);
                            cols.Add(Address_Line_3.Name,Address_Line_3);
                            cols.Add(Country.Name,Country);
                            cols.Add(City.Name,City);
                            cols.Add(State.Name,State);
                            cols.Add(Zip.Name,Zip);
                            cols.Add(Phone_1.Name,Phone_1);
                            cols.Add(Phone_2.Name,Phone_2);
                            cols.Add(Phone_3.Name,Phone_3);
                            cols.Add(Fax.Name,Fax);
                            cols.Add(Shipping_Method.Name,Shipping_Method);
                            cols.Add(Vendor_Class_ID.Name,Vendor_Class_ID);
                            cols.Add(Tax_Schedule.Name,Tax_Schedule);
                            cols.Add(Vendor_Status.Name,Vendor_Status);
                            cols.Add(Comment1.Name,Comment1);
                            cols.Add(Comment2.Name,Comment2);
                            cols.Add(User_Def_1.Name,User_Def_1);
                            cols.Add(User_Def_2.Name,User_Def_2);
                            cols.Add(Payment_Terms.Name,Payment_Terms);
                            cols.Add(Email.Name,Email);
                            cols.Add(Vendor_Note.Name,Vendor_Note);
                           return(cols);
                      }
                }

               /// <summary>
               /// Returns Vendor_ID and Address_Code, the same pair the keyed constructor,
               /// Load(string, string) and ToString filter on.
               /// </summary>
               static public Dictionary<string, BusinessColumn> KeyColumns
               {
                    get
                    {
                      Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                            cols.Add(Vendor_ID.Name,Vendor_ID);
                            cols.Add(Address_Code.Name,Address_Code);
                       return(cols);
                    }
               }
          }

          #endregion
          

          /// <summary>
          /// Produces the row state followed by a comma and the key filter's string form, built
          /// from the current row values. Both key conditions are always added here, even when a
          /// value is empty, unlike the null checks in the keyed Load.
          /// </summary>
          public override string ToString()
          { 

             SqlWhere w = new SqlWhere();
             w = w.And(VendorSearch.Cols.Vendor_ID, "=", this.Vals.Vendor_ID);
             w = w.And(VendorSearch.Cols.Address_Code, "=", this.Vals.Address_Code);
             return (  string.Format("{0},{1}", this.RowState, w));
          }
          /// <summary>
          /// Overrides the base hook by delegating to the static builder, so both paths produce the
          /// same column layout.
          /// </summary>
          public override XDataTable NewTable(){ return CreateNewTable(); }
          /// <summary>
          /// Builds an empty table whose first 26 columns follow Cols.ColNums order, each
          /// defaulting to an empty string. User-defined columns from UserColumns are then appended
          /// at index 26 and up with their own defaults. For example, with two user columns the
          /// table has 28 columns at indexes 0 to 27.
          /// </summary>
          public static XDataTable CreateNewTable()
          {
                XDataTable t = new XDataTable(VendorSearch.TableName);
                // Column order from here to Vendor_Note must match ColNums. The assigned
                // DefaultValue is what new rows start with for this column.
                t.Columns.Add(Cols.Vendor_ID.Name, Cols.Vendor_ID.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Vendor_Name.Name, Cols.Vendor_Name.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Address_Code.Name, Cols.Address_Code.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Contact_Person.Name, Cols.Contact_Person.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Address_Line_1.Name, Cols.Address_Line_1.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Address_Line_2.Name, Cols.Address_Line_2.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Address_Line_3.Name, Cols.Address_Line_3.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Country.Name, Cols.Country.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.City.Name, Cols.City.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.State.Name, Cols.State.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Zip.Name, Cols.Zip.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Phone_1.Name, Cols.Phone_1.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Phone_2.Name, Cols.Phone_2.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Phone_3.Name, Cols.Phone_3.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Fax.Name, Cols.Fax.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Shipping_Method.Name, Cols.Shipping_Method.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Vendor_Class_ID.Name, Cols.Vendor_Class_ID.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Tax_Schedule.Name, Cols.Tax_Schedule.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Vendor_Status.Name, Cols.Vendor_Status.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Comment1.Name, Cols.Comment1.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Comment2.Name, Cols.Comment2.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.User_Def_1.Name, Cols.User_Def_1.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.User_Def_2.Name, Cols.User_Def_2.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Payment_Terms.Name, Cols.Payment_Terms.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Email.Name, Cols.Email.ColumnType).DefaultValue = string.Empty; //BusinessColumn
                t.Columns.Add(Cols.Vendor_Note.Name, Cols.Vendor_Note.ColumnType).DefaultValue = string.Empty; //BusinessColumn

                // The foreach casts each dictionary value to UserColumn, so a plain BusinessColumn
                // stored in UserColumns would throw InvalidCastException. User columns are added
                // in the dictionary's enumeration order, after all fixed columns.
                foreach(UserColumn uc in UserColumns.Values)
                {
                   // Each user column keeps its own default, which Clear later copies back into
                   // the row.
                   t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
                }

                return(t);
          }
          /// <summary>
          /// Returns a new wrapper bound to this instance on every call. Only the constructors
          /// store the result in _vals, so other callers get a separate object over the same row.
          /// </summary>
          public TableVals NewTableVals()
          {
            return(new TableVals(this));
          }
          /// <summary>
          /// Resets the row in place by index: the fixed columns become empty strings, and each
          /// user-defined column goes back to its table column's DefaultValue. base.Clear runs
          /// last, after the row values are reset. It requires _dataRow to be set, so it must not
          /// run before a constructor has assigned the row.
          /// </summary>
          public override void Clear()
          {
            _dataRow[Cols.ColNums.Vendor_ID] = string.Empty;
            _dataRow[Cols.ColNums.Vendor_Name] = string.Empty;
            _dataRow[Cols.ColNums.Address_Code] = string.Empty;
            _dataRow[Cols.ColNums.Contact_Person] = string.Empty;
            _dataRow[Cols.ColNums.Address_Line_1] = string.Empty;
            _dataRow[Cols.ColNums.Address_Line_2] = string.Empty;
            _dataRow[Cols.ColNums.Address_Line_3] = string.Empty;
            _dataRow[Cols.ColNums.Country] = string.Empty;
            _dataRow[Cols.ColNums.City] = string.Empty;
            _dataRow[Cols.ColNums.State] = string.Empty;
            _dataRow[Cols.ColNums.Zip] = string.Empty;
            _dataRow[Cols.ColNums.Phone_1] = string.Empty;
            _dataRow[Cols.ColNums.Phone_2] = string.Empty;
            _dataRow[Cols.ColNums.Phone_3] = string.Empty;
            _dataRow[Cols.ColNums.Fax] = string.Empty;
            _dataRow[Cols.ColNums.Shipping_Method] = string.Empty;
            _dataRow[Cols.ColNums.Vendor_Class_ID] = string.Empty;
            _dataRow[Cols.ColNums.Tax_Schedule] = string.Empty;
            _dataRow[Cols.ColNums.Vendor_Status] = string.Empty;
            _dataRow[Cols.ColNums.Comment1] = string.Empty;
            _dataRow[Cols.ColNums.Comment2] = string.Empty;
            _dataRow[Cols.ColNums.User_Def_1] = string.Empty;
            _dataRow[Cols.ColNums.User_Def_2] = string.Empty;
            _dataRow[Cols.ColNums.Payment_Terms] = string.Empty;
            _dataRow[Cols.ColNums.Email] = string.Empty;
            _dataRow[Cols.ColNums.Vendor_Note] = string.Empty;
            // Starts at 26, the first index after Vendor_Note, and stops at the table's column
            // count. With two user columns the count is 28, so indexes 26 and 27 are reset; with
            // none the count is 26 and the loop body does not run.
            for (int i = VendorSearch.Cols.ColNums.Vendor_Note + 1; i < _dataRow.Table.Columns.Count; i++)
            {
               _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

          base.Clear();
          }

          /// <summary>
          /// Saves through the current static connector, so swapping DataConnector changes where
          /// every instance is saved.
          /// </summary>
          public override void Save() { this.Save(DataConnector); }
          /// <summary>
          /// Passes an empty SqlWhere, so no column condition is added. It returns whatever the
          /// connector's generic Load reports.
          /// </summary>
          public override bool Load()
          {
             SqlWhere w = new SqlWhere();
             return(DataConnector.Load<VendorSearch>(this, w, null));
          }
          /// <summary>
          /// Uses the caller's filter as given, without adding the key columns.
          /// </summary>
          public override bool Load(SqlWhere w) { return(DataConnector.Load<VendorSearch>(this, w, null)); }
          /// <summary>
          /// Same filter rules as the keyed constructor: each non-null argument adds an equality
          /// test, and a null one is skipped. Unlike the constructor, it reports the connector's
          /// result. Load(null, null) behaves like Load().
          /// </summary>
          public bool Load(string String_Vendor_ID, string String_Address_Code)
          {
                SqlWhere w = new SqlWhere();
                if(String_Vendor_ID != null)
                {
                   w = w.And(VendorSearch.Cols.Vendor_ID, "=", String_Vendor_ID);
                }
                if(String_Address_Code != null)
                {
                   w = w.And(VendorSearch.Cols.Address_Code, "=", String_Address_Code);
                }
                // Loads into this existing instance and its current row rather than creating a new
                // VendorSearch.
                return(DataConnector.Load<VendorSearch>(this, w, null));
          }
    }
    #endregion
}
