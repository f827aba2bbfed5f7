/*
 * Maps one SalesDocType record onto a single row of an in-memory XDataTable and reads, writes,
 * loads and saves it through a shared static DataConnector. CreateNewTable fixes the column order:
 * nineteen fixed columns at indexes 0 to 18, then any user columns. Clear, TableVals and
 * TableNullableVals all address the row by those same indexes, and Cols describes the same columns
 * for the data layer. When the global connection changes, the cached user columns and the
 * connector are both replaced, so later tables and loads follow the new connection.
 */
namespace MiveNia.Mobile.Bus {
    using System;
    using System.Data;
    using System.Collections.Generic;
    
    using MiveNia.Data.Ares.Data;
    using MiveNia.Data.Ares.DB;
    
    using MiveNia.Mobile.Localization.Device.PCL;
    
    [Serializable]
    public class SalesDocType : BusinessObj {
        
        /// <summary>
        /// Cached result of BusinessObj.GetUserColumns for this type; null means it is rebuilt on
        /// the next UserColumns read.
        /// </summary>
        private static Dictionary<String, BusinessColumn> _userColumns;        
        /// <summary>
        /// Runs once per type, before any first use, so DataConnector is never null when instances
        /// load or save.
        /// </summary>
        static SalesDocType() {
            _dataConnector = new SalesDocType_SqlLiteConnector();
            // Dropping the cache and creating a new connector means the next CreateNewTable picks
            // up the new connection's user columns. Tables created before the event keep their old
            // column set.
            DataConnection.GlobalConnectionChanged += (sender, e) => {
                SalesDocType._userColumns = null;
                SalesDocType._dataConnector = new SalesDocType_SqlLiteConnector();
            };
        }
        
        /// <summary>
        /// Lazily filled from the cache field; setting it to null forces a reload on the next read,
        /// and any other value replaces the cached set.
        /// </summary>
        public static Dictionary<String, BusinessColumn> UserColumns {            
            get { 
                if (SalesDocType._userColumns == null) {
                    SalesDocType._userColumns = BusinessObj.GetUserColumns(typeof(SalesDocType));
                }

                return SalesDocType._userColumns;                        
            } set {
                SalesDocType._userColumns = value;
            }
        }        

        /// <summary>
        /// Typed accessor over _dataRow, created once per instance; Vals and BindingVals both
        /// return this same object.
        /// </summary>
        public SalesDocType.TableVals _vals;
        private static DataConnector _dataConnector;
        
        /// <summary>
        /// Each new instance gets its own single-row table. That row is the backing store for Vals.
        /// </summary>
        public SalesDocType() : base("SalesDocType") {
            
            // The row must be added to the table before Clear runs, because Clear reaches the
            // column list through _dataRow.Table.
            XDataTable table = _tempTable = SalesDocType.CreateNewTable();
            _dataRow = table.NewRow();
            table.Rows.Add(_dataRow);
            
            // Resets every column to its starting value; _vals is created afterward and reads the
            // row live rather than copying values, so the order only matters for OnNew.
            Clear();
            _vals = NewTableVals();
            
            OnNew();
        }
        
        /// <summary>
        /// Marks the constructor for the Xamarin Android linker so it is kept even when it is
        /// reached only by reflection.
        /// </summary>
        [global::Android.Runtime.PreserveAttribute()]
        public SalesDocType(XDataRow dr) : base("SalesDocType") {            
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // Back-reference that lets code holding only the row, such as a list Find over
            // DataTable.Select results, reach this object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so a cleared row exists before Load fills
        /// it. A null key leaves the SqlWhere empty, the same as Load().
        /// </summary>
        public SalesDocType(String String_Sales_Doc_Type) : this() {
            
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And( SalesDocType.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
            
            DataConnector.Load<SalesDocType>(this, w, null);

        }
        
        /// <summary>
        /// Static and shared by all instances; replacing it affects every later Load and Save, and
        /// the GlobalConnectionChanged handler overwrites it too.
        /// </summary>
        public static DataConnector DataConnector {
            get { 
                return SalesDocType._dataConnector; 
            } 
            set {
                SalesDocType._dataConnector = value;
            }
        }
        
        /// <summary>
        /// Declared with new, so the static base member of the same name is hidden rather than
        /// overridden; access through a BusinessObj reference does not reach this one.
        /// </summary>
        public static new string TableName {
            get {
                return "SalesDocType";
            }
        }
        
        public SalesDocType.TableVals Vals {
            get {
              return _vals;
            }
        }

        public override BusinessObjVals BindingVals {
            get {
                return _vals;
            }
        }
        
        /// <summary>
        /// Builds a new dictionary on every read, since Cols.AllColumns is a computed property.
        /// </summary>
        public override Dictionary<String, BusinessColumn> BusinessCols {
            get {
                return SalesDocType.Cols.AllColumns;
            }
        }
        
        /// <summary>
        /// Sales_Doc_Type is the only key column, and it is the column that the string Load
        /// overload and ToString filter on.
        /// </summary>
        public override Dictionary<String, BusinessColumn> KeyCols {
            get {
                return SalesDocType.Cols.KeyColumns;
            }
        }
        
        public override XDataTable NewTable() {
            return SalesDocType.CreateNewTable();
        }
        
        /// <summary>
        /// Column positions are part of the contract: index 0 is SOPTYPE, index 18 is QBType, and
        /// user columns start at 19. Inserting or reordering a column here means changing Clear,
        /// TableVals and TableNullableVals to match.
        /// </summary>
        public static XDataTable CreateNewTable() {
            XDataTable newTable = new XDataTable("SalesDocType");
            DataColumn dcSOPTYPE = newTable.Columns.Add("SOPTYPE", Type.GetType("System.Int32"));
            dcSOPTYPE.DefaultValue = 0;
            DataColumn dcSales_Doc_Type = newTable.Columns.Add("Sales_Doc_Type", Type.GetType("System.String"));
            dcSales_Doc_Type.DefaultValue = String.Empty;
            DataColumn dcSeq = newTable.Columns.Add("Seq", Type.GetType("System.Decimal"));
            dcSeq.DefaultValue = 0m;
            DataColumn dcNext_Doc_Num = newTable.Columns.Add("Next_Doc_Num", Type.GetType("System.String"));
            dcNext_Doc_Num.DefaultValue = String.Empty;
            DataColumn dcNamed_Notes_List = newTable.Columns.Add("Named_Notes_List", Type.GetType("System.String"));
            dcNamed_Notes_List.DefaultValue = String.Empty;
            DataColumn dcWorkflow_ID = newTable.Columns.Add("Workflow_ID", Type.GetType("System.Int32"));
            dcWorkflow_ID.DefaultValue = 0;
            DataColumn dcQty_Options = newTable.Columns.Add("Qty_Options", Type.GetType("System.Int32"));
            dcQty_Options.DefaultValue = 0;
            DataColumn dcAllocation_Method = newTable.Columns.Add("Allocation_Method", Type.GetType("System.Int32"));
            dcAllocation_Method.DefaultValue = 0;
            DataColumn dcFulfillment_Method = newTable.Columns.Add("Fulfillment_Method", Type.GetType("System.Int32"));
            dcFulfillment_Method.DefaultValue = 0;
            DataColumn dcCan_Transfer_To = newTable.Columns.Add("Can_Transfer_To", Type.GetType("System.String"));
            dcCan_Transfer_To.DefaultValue = String.Empty;
            DataColumn dcCan_Post = newTable.Columns.Add("Can_Post", Type.GetType("System.Boolean"));
            dcCan_Post.DefaultValue = false;
            DataColumn dcPayments_Allowed = newTable.Columns.Add("Payments_Allowed", Type.GetType("System.Boolean"));
            dcPayments_Allowed.DefaultValue = false;
            DataColumn dcDropships_Allowed = newTable.Columns.Add("Dropships_Allowed", Type.GetType("System.Boolean"));
            dcDropships_Allowed.DefaultValue = false;
            DataColumn dcSplit_Shipments_Allowed = newTable.Columns.Add("Split_Shipments_Allowed", Type.GetType("System.Boolean"));
            dcSplit_Shipments_Allowed.DefaultValue = false;
            DataColumn dcPurchases_Allowed = newTable.Columns.Add("Purchases_Allowed", Type.GetType("System.Boolean"));
            dcPurchases_Allowed.DefaultValue = false;
            DataColumn dcInactive = newTable.Columns.Add("Inactive", Type.GetType("System.Boolean"));
            dcInactive.DefaultValue = false;
            DataColumn dcShown = newTable.Columns.Add("Shown", Type.GetType("System.Boolean"));
            dcShown.DefaultValue = false;
            // The default here is an empty array, but Clear later stores DBNull in this column, so
            // a new instance starts with DBNull, not this default.
            DataColumn dcDtstamp = newTable.Columns.Add("Dtstamp", Type.GetType("System.Byte[]"));
            dcDtstamp.DefaultValue = new Byte[]{};
            DataColumn dcQBType = newTable.Columns.Add("QBType", Type.GetType("System.String"));
            dcQBType.DefaultValue = String.Empty;
            // User columns are appended in UserColumns.Values order, each with its own type and
            // default; Clear reads those defaults back by index.
            foreach (UserColumn userColumn in UserColumns.Values) {
                DataColumn dcUser = newTable.Columns.Add(userColumn.Name, userColumn.ColumnType);
                dcUser.DefaultValue = userColumn.DefaultValue;
            } 
            return newTable;
        }

        public TableVals NewTableVals() {
            return new SalesDocType.TableVals(this);
        }
        
        /// <summary>
        /// Writes the nineteen fixed columns by position with literal values, then resets every
        /// remaining user column to its column default. base.Clear runs only after the row values
        /// are set.
        /// </summary>
        public override void Clear() {
            _dataRow[0] = (Int32)0;
            _dataRow[1] = String.Empty;
            _dataRow[2] = 0m;
            _dataRow[3] = String.Empty;
            _dataRow[4] = String.Empty;
            _dataRow[5] = (Int32)0;
            _dataRow[6] = (Int32)0;
            _dataRow[7] = (Int32)0;
            _dataRow[8] = (Int32)0;
            _dataRow[9] = String.Empty;
            _dataRow[10] = false;
            _dataRow[11] = false;
            _dataRow[12] = false;
            _dataRow[13] = false;
            _dataRow[14] = false;
            _dataRow[15] = false;
            _dataRow[16] = false;
            _dataRow[17] = DBNull.Value;
            _dataRow[18] = String.Empty;
            // Starts at 19 because indexes 0 to 18 are the fixed columns written above; with no
            // user columns, the loop does not run.
            for (int i = 19; i < _dataRow.Table.Columns.Count; i++) {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Produces the row state, a comma, then the text of a SqlWhere on the key. For example, a
        /// record keyed "X" yields the RowState text followed by that equality clause on
        /// Sales_Doc_Type.
        /// </summary>
        public override string ToString() {
            SqlWhere w = new SqlWhere();
            w = w.And( SalesDocType.Cols.Sales_Doc_Type, "=", this.Vals.Sales_Doc_Type );
            return String.Format("{0},{1}", this.RowState, w);
        }

        public override void Save() {
            base.Save(SalesDocType.DataConnector);
        }
        
        /// <summary>
        /// Passes an empty SqlWhere and no column list; the result is whatever the connector's Load
        /// returns for this object.
        /// </summary>
        public override bool Load() {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<SalesDocType>(this, w, null);
        }
        
        public override bool Load(SqlWhere w) {
            return DataConnector.Load<SalesDocType>(this, w, null);
        }
        
        /// <summary>
        /// Same as the keyed constructor's load, but on an existing instance, returning the
        /// connector's result. A null key falls back to an empty SqlWhere.
        /// </summary>
        public bool Load(String String_Sales_Doc_Type) {
            
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And( SalesDocType.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
                            
            return DataConnector.Load<SalesDocType>(this, w, null);
        }
        

/// <summary>
/// Column descriptors for the data layer, held in static fields so every SalesDocType shares one
/// set. Their names match the column names CreateNewTable adds.
/// </summary>
public class Cols {

	public static BusinessColumn SOPTYPE = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_SOPTYPE, System.Data.SqlDbType.Int, "SOPTYPE", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
	public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.NVarChar, "Sales_Doc_Type", typeof(String), 0, 0, 50, true, false, false, false, false, null, true);
	public static BusinessColumn Seq = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_SEQ, System.Data.SqlDbType.Decimal, "Seq", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
	public static BusinessColumn Next_Doc_Num = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_NEXT_DOC_NUM, System.Data.SqlDbType.NVarChar, "Next_Doc_Num", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
	public static BusinessColumn Named_Notes_List = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_NAMED_NOTES_LIST, System.Data.SqlDbType.NVarChar, "Named_Notes_List", typeof(String), 0, 0, 500, false, false, false, false, false, null, true);
	public static BusinessColumn Workflow_ID = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_WORKFLOW_ID, System.Data.SqlDbType.Int, "Workflow_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
	public static BusinessColumn Qty_Options = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_QTY_OPTIONS, System.Data.SqlDbType.Int, "Qty_Options", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
	public static BusinessColumn Allocation_Method = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_ALLOCATION_METHOD, System.Data.SqlDbType.Int, "Allocation_Method", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
	public static BusinessColumn Fulfillment_Method = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_FULFILLMENT_METHOD, System.Data.SqlDbType.Int, "Fulfillment_Method", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
	public static BusinessColumn Can_Transfer_To = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_CAN_TRANSFER_TO, System.Data.SqlDbType.Text, "Can_Transfer_To", typeof(String), 0, 0, 16, false, false, false, false, false, null, true);
	public static BusinessColumn Can_Post = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_CAN_POST, System.Data.SqlDbType.Bit, "Can_Post", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Payments_Allowed = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_PAYMENTS_ALLOWED, System.Data.SqlDbType.Bit, "Payments_Allowed", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Dropships_Allowed = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_DROPSHIPS_ALLOWED, System.Data.SqlDbType.Bit, "Dropships_Allowed", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Split_Shipments_Allowed = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_SPLIT_SHIPMENTS_ALLOWED, System.Data.SqlDbType.Bit, "Split_Shipments_Allowed", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Purchases_Allowed = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_PURCHASES_ALLOWED, System.Data.SqlDbType.Bit, "Purchases_Allowed", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Inactive = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_INACTIVE, System.Data.SqlDbType.Bit, "Inactive", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Shown = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_SHOWN, System.Data.SqlDbType.Bit, "Shown", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
	public static BusinessColumn Dtstamp = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_DTSTAMP, System.Data.SqlDbType.Timestamp, "Dtstamp", typeof(Byte[]), 0, 0, 8, false, false, true, false, false, null, true);
	public static BusinessColumn QBType = new BusinessColumn("SalesDocType", ResourceStrings.TBL_SALESDOCTYPE, ResourceStrings.COL_QBTYPE, System.Data.SqlDbType.NVarChar, "QBType", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
	
	public Cols() {}
	
	/// <summary>
	/// A new dictionary is built on every read, in the same order as the row indexes and keyed by
	/// each column's Name. Dictionary.Add throws if two descriptors share a Name.
	/// </summary>
	public static Dictionary<String, BusinessColumn> AllColumns {
		get {
			Dictionary<String, BusinessColumn> dict = new Dictionary<String, BusinessColumn>();
			dict.Add(SalesDocType.Cols.SOPTYPE.Name, SalesDocType.Cols.SOPTYPE);
			dict.Add(SalesDocType.Cols.Sales_Doc_Type.Name, SalesDocType.Cols.Sales_Doc_Type);
			dict.Add(SalesDocType.Cols.Seq.Name, SalesDocType.Cols.Seq);
			dict.Add(SalesDocType.Cols.Next_Doc_Num.Name, SalesDocType.Cols.Next_Doc_Num);
			dict.Add(SalesDocType.Cols.Named_Notes_List.Name, SalesDocType.Cols.Named_Notes_List);
			dict.Add(SalesDocType.Cols.Workflow_ID.Name, SalesDocType.Cols.Workflow_ID);
			dict.Add(SalesDocType.Cols.Qty_Options.Name, SalesDocType.Cols.Qty_Options);
			dict.Add(SalesDocType.Cols.Allocation_Method.Name, SalesDocType.Cols.Allocation_Method);
			dict.Add(SalesDocType.Cols.Fulfillment_Method.Name, SalesDocType.Cols.Fulfillment_Method);
			dict.Add(SalesDocType.Cols.Can_Transfer_To.Name, SalesDocType.Cols.Can_Transfer_To);
			dict.Add(SalesDocType.Cols.Can_Post.Name, SalesDocType.Cols.Can_Post);
			dict.Add(SalesDocType.Cols.Payments_Allowed.Name, SalesDocType.Cols.Payments_Allowed);
			dict.Add(SalesDocType.Cols.Dropships_Allowed.Name, SalesDocType.Cols.Dropships_Allowed);
			dict.Add(SalesDocType.Cols.Split_Shipments_Allowed.Name, SalesDocType.Cols.Split_Shipments_Allowed);
			dict.Add(SalesDocType.Cols.Purchases_Allowed.Name, SalesDocType.Cols.Purchases_Allowed);
			dict.Add(SalesDocType.Cols.Inactive.Name, SalesDocType.Cols.Inactive);
			dict.Add(SalesDocType.Cols.Shown.Name, SalesDocType.Cols.Shown);
			dict.Add(SalesDocType.Cols.Dtstamp.Name, SalesDocType.Cols.Dtstamp);
			dict.Add(SalesDocType.Cols.QBType.Name, SalesDocType.Cols.QBType);
			return dict;
		}
	}	

	/// <summary>
	/// Also rebuilt on every read; it holds the single key column, Sales_Doc_Type.
	/// </summary>
	public static Dictionary<String, BusinessColumn> KeyColumns {
		get {
			Dictionary<String, BusinessColumn> dict = new Dictionary<String, BusinessColumn>();
			dict.Add(SalesDocType.Cols.Sales_Doc_Type.Name, SalesDocType.Cols.Sales_Doc_Type);
			return dict;
		}
	}	
}

/// <summary>
/// Typed wrapper whose properties read and write the owning object's row through GetValue and
/// SetValue at fixed indexes. Each index must match the column's position in CreateNewTable.
/// </summary>
public class TableVals : BusinessObjVals {
    
	public TableVals(SalesDocType t) : base(t) {}
		
	/// <summary>
	/// The second GetValue argument is the column's typed fallback, the same value Clear writes for
	/// that index; the result is then cast to the property type.
	/// </summary>
	public Int32 SOPTYPE {
	    get { return (Int32)_t.GetValue(0, 0); }
        set { _t.SetValue(0, value); }
	}
	    
	public String Sales_Doc_Type {
	    get { return (String)_t.GetValue(1, String.Empty); }
        set { _t.SetValue(1, value); }
	}
	    
	public Decimal Seq {
	    get { return (Decimal)_t.GetValue(2, 0m); }
        set { _t.SetValue(2, value); }
	}
	    
	public String Next_Doc_Num {
	    get { return (String)_t.GetValue(3, String.Empty); }
        set { _t.SetValue(3, value); }
	}
	    
	public String Named_Notes_List {
	    get { return (String)_t.GetValue(4, String.Empty); }
        set { _t.SetValue(4, value); }
	}
	    
	public Int32 Workflow_ID {
	    get { return (Int32)_t.GetValue(5, 0); }
        set { _t.SetValue(5, value); }
	}
	    
	public Int32 Qty_Options {
	    get { return (Int32)_t.GetValue(6, 0); }
        set { _t.SetValue(6, value); }
	}
	    
	public Int32 Allocation_Method {
	    get { return (Int32)_t.GetValue(7, 0); }
        set { _t.SetValue(7, value); }
	}
	    
	public Int32 Fulfillment_Method {
	    get { return (Int32)_t.GetValue(8, 0); }
        set { _t.SetValue(8, value); }
	}
	    
	public String Can_Transfer_To {
	    get { return (String)_t.GetValue(9, String.Empty); }
        set { _t.SetValue(9, value); }
	}
	    
	public Boolean Can_Post {
	    get { return (Boolean)_t.GetValue(10, false); }
        set { _t.SetValue(10, value); }
	}
	    
	public Boolean Payments_Allowed {
	    get { return (Boolean)_t.GetValue(11, false); }
        set { _t.SetValue(11, value); }
	}
	    
	public Boolean Dropships_Allowed {
	    get { return (Boolean)_t.GetValue(12, false); }
        set { _t.SetValue(12, value); }
	}
	    
	public Boolean Split_Shipments_Allowed {
	    get { return (Boolean)_t.GetValue(13, false); }
        set { _t.SetValue(13, value); }
	}
	    
	public Boolean Purchases_Allowed {
	    get { return (Boolean)_t.GetValue(14, false); }
        set { _t.SetValue(14, value); }
	}
	    
	public Boolean Inactive {
	    get { return (Boolean)_t.GetValue(15, false); }
        set { _t.SetValue(15, value); }
	}
	    
	public Boolean Shown {
	    get { return (Boolean)_t.GetValue(16, false); }
        set { _t.SetValue(16, value); }
	}
	    
	/// <summary>
	/// The fallback here is an empty array, while Clear stores DBNull at index 17, so the two
	/// values differ for this column.
	/// </summary>
	public Byte[] Dtstamp {
	    get { return (Byte[])_t.GetValue(17, new Byte[]{}); }
        set { _t.SetValue(17, value); }
	}
	    
	public String QBType {
	    get { return (String)_t.GetValue(18, String.Empty); }
        set { _t.SetValue(18, value); }
	}
	
}

/// <summary>
/// Untyped counterpart that returns the raw DataRow value, so a DBNull comes back as-is instead of
/// going through GetValue. It covers only indexes 3, 4 and 9 to 18; the other fixed columns have no
/// entry here.
/// </summary>
public class TableNullableVals : BusinessObjVals {
    
	public TableNullableVals(SalesDocType t) : base(t) {}
		    	
	/// <summary>
	/// The getter reads _t.DataRow directly, while the setter still goes through SetValue like the
	/// typed wrapper does.
	/// </summary>
	public Object Next_Doc_Num {
	    get { return _t.DataRow[3]; }
        set { _t.SetValue(3, value); }
	}
	    	
	public Object Named_Notes_List {
	    get { return _t.DataRow[4]; }
        set { _t.SetValue(4, value); }
	}
	    	
	public Object Can_Transfer_To {
	    get { return _t.DataRow[9]; }
        set { _t.SetValue(9, value); }
	}
	    	
	public Object Can_Post {
	    get { return _t.DataRow[10]; }
        set { _t.SetValue(10, value); }
	}
	    	
	public Object Payments_Allowed {
	    get { return _t.DataRow[11]; }
        set { _t.SetValue(11, value); }
	}
	    	
	public Object Dropships_Allowed {
	    get { return _t.DataRow[12]; }
        set { _t.SetValue(12, value); }
	}
	    	
	public Object Split_Shipments_Allowed {
	    get { return _t.DataRow[13]; }
        set { _t.SetValue(13, value); }
	}
	    	
	public Object Purchases_Allowed {
	    get { return _t.DataRow[14]; }
        set { _t.SetValue(14, value); }
	}
	    	
	public Object Inactive {
	    get { return _t.DataRow[15]; }
        set { _t.SetValue(15, value); }
	}
	    	
	public Object Shown {
	    get { return _t.DataRow[16]; }
        set { _t.SetValue(16, value); }
	}
	    	
	public Object Dtstamp {
	    get { return _t.DataRow[17]; }
        set { _t.SetValue(17, value); }
	}
	    	
	public Object QBType {
	    get { return _t.DataRow[18]; }
        set { _t.SetValue(18, value); }
	}
	
}
    }
}
