using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiveNia.Data.Ares.Data;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// The KitComponent business table object. This class inherits BusinessObj and provides methods 
    /// such as Save(), Delete(), and Load(). It also exposes public properties of all the columns in the database table.
    /// </summary>
    [Serializable]
    public partial class KitComponent : BusinessObj
    {
        #region CTOR(s)

        /// <summary>
        /// This cache is filled lazily by UserColumns. It is cleared when the global connection
        /// changes, because user-defined columns can differ per database.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// This connector is shared by every KitComponent instance. Replacing it through the
        /// DataConnector setter changes where all later Save and Load calls go.
        /// </summary>
        private static DataConnector _dataConnector;
        public TableVals _vals;

        /// <summary>
        /// The static constructor hooks the global connection event once per app domain. The
        /// handler is never removed, which is acceptable only because the class lives for the whole
        /// process.
        /// </summary>
        static KitComponent()
        {
            _dataConnector = new KitComponent_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                // Clearing the user columns here means the next CreateNewTable asks GetUserColumns
                // again against the new connection, not the old schema.
                _userColumns = null;
                // A new connector is created so that loads and saves after the switch use the new
                // connection.
                _dataConnector = new KitComponent_SqlLiteConnector();
            };
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="KitComponent"/> class.
        /// </summary>
        public KitComponent()
            : base("KitComponent")
        {
            // Each new object gets its own one-row table. The row must be added to the table
            // before Clear, because Clear reads the column count through _dataRow.Table.
            var dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);
            
            // Clear runs before _vals is created, so nothing is read through Vals until every
            // column holds its default.
            this.Clear();

            // Vals and BindingVals both return this same instance for the object's lifetime.
            _vals = NewTableVals();

            // OnNew is called last, after the defaults are set, so any override sees a fully
            // initialised row.
            OnNew();
		}
		
        /// <summary>
        /// This constructor creates a new business object using an existing xdatarow
        /// </summary>
        /// <remarks>This constructor is not meant to be used. It is used internally when creating business objects with the
        ///  DataConnector and its Load() methods</remarks>
        /// <param name="dr">An existing xdatarow</param>
        [Preserve]
        public KitComponent(XDataRow dr)
            : base("KitComponent")
        {
            // The row is reused as it is, so this object shares the table that the loader built
            // rather than owning a private one. Clear is not called, which keeps the loaded
            // values.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // The back-reference lets code that only holds the row find this business object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

       /// <summary>
       /// Constructor that initializes a new <see cref="KitComponent"/> class for use with LINQ queries
       /// </summary>
       public KitComponent(string String_Kit_Number,int? Int32_Seq_Num): this()
       {
           // A null argument leaves its key out of the filter, so passing null for Seq_Num matches
           // any row of the kit, and passing both nulls gives an empty where clause.
           var w = new SqlWhere();
           if (String_Kit_Number != null) { w = w.And(KitComponent.Cols.Kit_Number, "=", String_Kit_Number); }
           if (Int32_Seq_Num != null) { w = w.And(KitComponent.Cols.Seq_Num, "=", Int32_Seq_Num); }
           // The load goes through the shared static connector. Whether a row was found is not
           // reported here; check IsNew afterwards.
           DataConnector.Load<KitComponent>(this, w); 
       }

		/// <summary>
	    /// Gets/sets the UserColumns
	    /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // If a connection change sets this back to null while tables are being built, the
                // next call simply refetches. No lock is taken, so parallel first calls may each
                // fetch.
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(KitComponent));
                }
                return _userColumns;
            }
            // Setting this replaces the extra columns for every table created afterwards. Tables
            // that already exist keep their columns.
            set { _userColumns = value; }
        }

        /// <summary>
        /// Gets/sets the DataConnector. This is the connector used by the object to communicate to the database
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Gets the database table name that this business class represents.
        /// </summary>
        public static string TableName
        {
            get
            {
                // This must equal the name given to base() in the constructors and the table name
                // in Cols, since queries and tables are keyed by it.
                return "KitComponent";
            }
        }

        /// <summary>
        /// The vals propery exposes the properties of a XDataRow in a strongly-typed manner without a reference to the datatable schema. Use vals for default values or outside of LINQ queries.
        /// </summary>
        public TableVals Vals { get { return _vals; } }

        /// <summary>
        /// Gets the binding vals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Gets all the column definitions of this table.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return KitComponent.Cols.AllColumns; }
        }

        /// <summary>
        /// Gets the key column definitions of this table.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return KitComponent.Cols.KeyColumns; }
        }

        /// <summary>
        /// Creates a new table instance that is strongly typed with the columns of the underlying table in the database
        /// </summary>
        /// <returns>A new instance of XDataTable that represents the underlying table</returns>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Creates a new table instance that is strongly typed with the columns of the underlying table in the database
        /// </summary>
        /// <returns>A new instance of XDataTable that represents the underlying table</returns>
        public static XDataTable CreateNewTable()
        {
            // The built-in columns take positions 0 to 28 in this exact order. Clear and TableVals
            // address columns by these numeric positions, so reordering here silently shifts their
            // meaning.
            XDataTable dt = new XDataTable(TableName);
            // Each default is a non-null value such as an empty string or zero, so a new row
            // starts with no DBNull in any built-in column.
            dt.Columns.Add("Kit_Number", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Seq_Num", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("UOfM", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Qty_Per", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Qty_Per_Base_UOfM", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Extended_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Item_Generic_Description", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Item_Short_Name", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Item_Type", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Item_Class_Code", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Item_Shipping_Weight", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Total_Shipping_Weight", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Total_Weight", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Standard_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Current_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Landed_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Avg_Landed_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Total_Avg_Landed_Cost", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Selling_U_of_M", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Purchasing_U_of_M", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Avail", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Qnhand", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Allocated", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Backordered", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Onorder", typeof(decimal)).DefaultValue = 0M;
            dt.Columns.Add("Item_Tracking_Option", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Valuation_Method", typeof(int)).DefaultValue = 0;

            // User columns are appended after position 28, which is why Clear starts its
            // user-default loop at 29. Adding a user column whose name matches a built-in one
            // makes Columns.Add throw.
            foreach (UserColumn userColumn in UserColumns.Values)
            {
                dt.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
            }

            return dt;
        }

        /// <summary>
        /// Creates a new vals object that allows access to the row's properties (columns) in a strongly typed manner
        /// </summary>
        /// <returns></returns>
        public TableVals NewTableVals()
        {
            // Every call returns a new wrapper over the same row. The constructors keep a single
            // one in _vals.
            return new TableVals(this);
        }

        /// <summary>
        /// Set the default values of columns when creating a new row/record
        /// </summary>
        public override void Clear()
        {
			// These values repeat the DefaultValue set in CreateNewTable, position by position.
			// For example, position 4 is Qty_Per and gets 0M. Keep both places in step.
			_dataRow[0] = string.Empty;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = 0M;
			_dataRow[5] = 0M;
			_dataRow[6] = 0M;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = string.Empty;
			_dataRow[11] = string.Empty;
			_dataRow[12] = 0M;
			_dataRow[13] = 0M;
			_dataRow[14] = 0M;
			_dataRow[15] = 0M;
			_dataRow[16] = 0M;
			_dataRow[17] = 0M;
			_dataRow[18] = 0M;
			_dataRow[19] = 0M;
			_dataRow[20] = string.Empty;
			_dataRow[21] = string.Empty;
			_dataRow[22] = 0M;
			_dataRow[23] = 0M;
			_dataRow[24] = 0M;
			_dataRow[25] = 0M;
			_dataRow[26] = 0M;
			_dataRow[27] = string.Empty;
			_dataRow[28] = 0;
        	
        	// set the user column defaults
            for (int i = 29; i < _dataRow.Table.Columns.Count; i++)
            {
                // User columns take whatever DefaultValue was set when the table was built, which
                // may be null if the user column defines none.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            // The base reset runs after the row values are written, so it acts on a row already
            // holding defaults.
            base.Clear();
		}
       

        #endregion

        #region computed properties

        /// <summary>
        /// The row state together with a where clause built from the key values of this record
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Both keys are always added here, even when they are empty or zero, unlike the keyed
            // Load, which skips null arguments.
            var w = new SqlWhere();
            w = w.And(KitComponent.Cols.Kit_Number, "=", Vals.Kit_Number); 
            w = w.And(KitComponent.Cols.Seq_Num, "=", Vals.Seq_Num); 
            // The result is the row state and the key filter joined by a comma. It is meant for
            // logs and debugging, not for parsing.
            return string.Format("{0},{1}", this.RowState, w);
        }
        
        #endregion

        #region defined methods

        /// <summary>
        /// Saves the current XDataRow values to the database using the current DataConnector
        /// </summary>
        public override void Save()
        {
            // Saving goes through the static connector, so a save made after a connection change
            // writes to the new database.
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            // An empty where clause puts no filter on the query. Which row ends up in this object
            // is decided by the connector.
            var w = new SqlWhere();
            return DataConnector.Load<KitComponent>(this, w);
        }

        /// <summary>
        /// Loads a XDataRow from the database using a custom SqlWhere
        /// </summary>
		/// <param name="w">A SqlWhere object specifying the row to select</param>
        public override bool Load(SqlWhere w) 
        {
            // The caller builds the filter. Passing a filter that matches many rows leaves the
            // choice of row to the connector.
            return DataConnector.Load<KitComponent>(this, w);
        }

        /// <summary>
        /// Loads a unique XDataRow based on its keys from the database using the current DataConnector
        /// </summary>
        public bool Load(String String_Kit_Number,int? Int32_Seq_Num)
        {
            // Only the arguments that are not null become filters. Load(null, null) therefore
            // behaves like the parameterless Load.
            var w = new SqlWhere();
            if (String_Kit_Number != null) { w = w.And(KitComponent.Cols.Kit_Number, "=", String_Kit_Number); }
            if (Int32_Seq_Num != null) { w = w.And(KitComponent.Cols.Seq_Num, "=", Int32_Seq_Num); }
            return DataConnector.Load<KitComponent>(this, w);
        }
        #endregion
        
        #region custom methods

        /// <summary>
        /// The kit cost is the sum, over every component row whose Kit_Number equals the item's
        /// Item_Number, of unit cost times Qty_Per times the unit's Qty_Base_UOfM. A kit with no
        /// components, or whose components all fail lookup, costs 0.
        /// </summary>
        public static decimal GetKitCost(ItemMaster itemMaster)
        {
            var kitComponentList = new KitComponent_List();
            // itemMaster must not be null, since its Vals is read at once. Each component row then
            // costs two more database loads inside KitPriceHolder.Get.
            kitComponentList.Load(new SqlWhere(KitComponent.Cols.Kit_Number, "=", itemMaster.Vals.Item_Number));

            // Components whose item or unit of measure cannot be found come back as null and are
            // dropped. They add nothing to the total and raise no error.
            return kitComponentList
                .Select(KitPriceHolder.Get)
                .Where(holder => holder != null)
                .Select(GetCostForKitComponent)
                .Sum();
        }

        /// <summary>
        /// This turns one component into its share of the kit cost. Nothing here rounds, so the
        /// full decimal precision goes into the sum.
        /// </summary>
        private static decimal GetCostForKitComponent(KitPriceHolder holder)
        {
            // A pricing method of 3, 4 or 5 uses the item's current cost. Every other value,
            // including 0, falls back to standard cost.
            var currentCost = holder.Pricing_Method == 3 || holder.Pricing_Method == 4 || holder.Pricing_Method == 5
                ? holder.Current_Cost
                : holder.Standard_Cost;
            // For example, a current cost of 2.50 with Qty_Per 4 and Qty_Base_UOfM 12 gives 2.50 ×
            // 4 × 12 = 120.00. If any factor is zero, the component adds nothing.
            var resultPrice = currentCost * holder.Component_Qty * holder.Quantity_Base_UOfM;

            return resultPrice;
        }

        /// <summary>
        /// This holds just the figures needed to cost one component, taken from the component row,
        /// its item and its unit-of-measure entry.
        /// </summary>
        private class KitPriceHolder
        {
            public int Pricing_Method;
            public decimal Current_Cost;
            public decimal Standard_Cost;
            public decimal Component_Qty;
            public decimal Quantity_Base_UOfM;

            public static KitPriceHolder Get(KitComponent kit)
            {
                // The item is looked up by the component's Item_Number. If no row matches, the
                // item stays new and the component is skipped.
                var item = new ItemMaster();
                item.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", kit.Vals.Item_Number));
                if (item.IsNew) return null;

                var itemUoms = new UofmScheduleDetail();
                // The unit entry is found by pairing the item's schedule with the component's own
                // UOfM. The component's unit, not the item's selling unit, sets the base-unit
                // factor.
                itemUoms.Load(
                    new SqlWhere(UofmScheduleDetail.Cols.UOfM_Schedule, "=", item.Vals.UofM_Schedule)
                    .And(UofmScheduleDetail.Cols.UOfM, "=", kit.Vals.UOfM));
                // If the schedule has no entry for this unit, the component is skipped and not
                // priced with a factor of zero.
                if (itemUoms.IsNew) return null;

                // Costs and pricing method come from the item master, not from the copies stored
                // on the component row, so the current item costs are used.
                return new KitPriceHolder
                {
                    Component_Qty = kit.Vals.Qty_Per,
                    Current_Cost = item.Vals.Current_Cost,
                    Pricing_Method = item.Vals.Price_Method,
                    Quantity_Base_UOfM = itemUoms.Vals.Qty_Base_UOfM,
                    Standard_Cost = item.Vals.Standard_Cost,
                };
            }
        }

        #endregion

        /// <summary>
        /// A class used to set and retrieve property values on a fixed property name basis - access using strongly typed objects from a named (pascal case) 'TableVals' object
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TableVals"/> class.
            /// </summary>
            public TableVals(KitComponent t)
                : base(t)
            {
            }

            /// <summary>
            /// Provides access to the Kit_Number value in the row for the column
            /// </summary>
            public String Kit_Number
            {
                // The getter passes a fallback of String.Empty. The numeric getters pass 0 or 0M
                // the same way, and each cast must match the column type set in CreateNewTable.
                get { return (String)_t.GetValue(0, String.Empty, false);}
                set { _t.SetValue(0, value); }
            }

            /// <summary>
            /// Provides access to the Seq_Num value in the row for the column
            /// </summary>
            public Int32 Seq_Num
            {
                // The cast to Int32 relies on Seq_Num having been created as an int column with
                // default 0.
                get { return (Int32)_t.GetValue(1, 0, false);}
                set { _t.SetValue(1, value); }
            }

            /// <summary>
            /// Provides access to the Item_Number value in the row for the column
            /// </summary>
            public String Item_Number
            {
                get { return (String)_t.GetValue(2, String.Empty, false);}
                set { _t.SetValue(2, value); }
            }

            /// <summary>
            /// Provides access to the UOfM value in the row for the column
            /// </summary>
            public String UOfM
            {
                get { return (String)_t.GetValue(3, String.Empty, false);}
                set { _t.SetValue(3, value); }
            }

            /// <summary>
            /// Provides access to the Qty_Per value in the row for the column
            /// </summary>
            public Decimal Qty_Per
            {
                get { return (Decimal)_t.GetValue(4, 0M, false);}
                set { _t.SetValue(4, value); }
            }

            /// <summary>
            /// Provides access to the Qty_Per_Base_UOfM value in the row for the column
            /// </summary>
            public Decimal Qty_Per_Base_UOfM
            {
                get { return (Decimal)_t.GetValue(5, 0M, false);}
                set { _t.SetValue(5, value); }
            }

            /// <summary>
            /// Provides access to the Extended_Cost value in the row for the column
            /// </summary>
            public Decimal Extended_Cost
            {
                get { return (Decimal)_t.GetValue(6, 0M, false);}
                set { _t.SetValue(6, value); }
            }

            /// <summary>
            /// Provides access to the Item_Description value in the row for the column
            /// </summary>
            public String Item_Description
            {
                get { return (String)_t.GetValue(7, String.Empty, false);}
                set { _t.SetValue(7, value); }
            }

            /// <summary>
            /// Provides access to the Item_Generic_Description value in the row for the column
            /// </summary>
            public String Item_Generic_Description
            {
                get { return (String)_t.GetValue(8, String.Empty, false);}
                set { _t.SetValue(8, value); }
            }

            /// <summary>
            /// Provides access to the Item_Short_Name value in the row for the column
            /// </summary>
            public String Item_Short_Name
            {
                get { return (String)_t.GetValue(9, String.Empty, false);}
                set { _t.SetValue(9, value); }
            }

            /// <summary>
            /// Provides access to the Item_Type value in the row for the column
            /// </summary>
            public String Item_Type
            {
                get { return (String)_t.GetValue(10, String.Empty, false);}
                set { _t.SetValue(10, value); }
            }

            /// <summary>
            /// Provides access to the Item_Class_Code value in the row for the column
            /// </summary>
            public String Item_Class_Code
            {
                get { return (String)_t.GetValue(11, String.Empty, false);}
                set { _t.SetValue(11, value); }
            }

            /// <summary>
            /// Provides access to the Item_Shipping_Weight value in the row for the column
            /// </summary>
            public Decimal Item_Shipping_Weight
            {
                get { return (Decimal)_t.GetValue(12, 0M, false);}
                set { _t.SetValue(12, value); }
            }

            /// <summary>
            /// Provides access to the Total_Shipping_Weight value in the row for the column
            /// </summary>
            public Decimal Total_Shipping_Weight
            {
                get { return (Decimal)_t.GetValue(13, 0M, false);}
                set { _t.SetValue(13, value); }
            }

            /// <summary>
            /// Provides access to the Total_Weight value in the row for the column
            /// </summary>
            public Decimal Total_Weight
            {
                get { return (Decimal)_t.GetValue(14, 0M, false);}
                set { _t.SetValue(14, value); }
            }

            /// <summary>
            /// Provides access to the Standard_Cost value in the row for the column
            /// </summary>
            public Decimal Standard_Cost
            {
                get { return (Decimal)_t.GetValue(15, 0M, false);}
                set { _t.SetValue(15, value); }
            }

            /// <summary>
            /// Provides access to the Current_Cost value in the row for the column
            /// </summary>
            public Decimal Current_Cost
            {
                get { return (Decimal)_t.GetValue(16, 0M, false);}
                set { _t.SetValue(16, value); }
            }

            /// <summary>
            /// Provides access to the Landed_Cost value in the row for the column
            /// </summary>
            public Decimal Landed_Cost
            {
                get { return (Decimal)_t.GetValue(17, 0M, false);}
                set { _t.SetValue(17, value); }
            }

            /// <summary>
            /// Provides access to the Avg_Landed_Cost value in the row for the column
            /// </summary>
            public Decimal Avg_Landed_Cost
            {
                get { return (Decimal)_t.GetValue(18, 0M, false);}
                set { _t.SetValue(18, value); }
            }

            /// <summary>
            /// Provides access to the Total_Avg_Landed_Cost value in the row for the column
            /// </summary>
            public Decimal Total_Avg_Landed_Cost
            {
                get { return (Decimal)_t.GetValue(19, 0M, false);}
                set { _t.SetValue(19, value); }
            }

            /// <summary>
            /// Provides access to the Selling_U_of_M value in the row for the column
            /// </summary>
            public String Selling_U_of_M
            {
                get { return (String)_t.GetValue(20, String.Empty, false);}
                set { _t.SetValue(20, value); }
            }

            /// <summary>
            /// Provides access to the Purchasing_U_of_M value in the row for the column
            /// </summary>
            public String Purchasing_U_of_M
            {
                get { return (String)_t.GetValue(21, String.Empty, false);}
                set { _t.SetValue(21, value); }
            }

            /// <summary>
            /// Provides access to the Avail value in the row for the column
            /// </summary>
            public Decimal Avail
            {
                get { return (Decimal)_t.GetValue(22, 0M, false);}
                set { _t.SetValue(22, value); }
            }

            /// <summary>
            /// Provides access to the Qnhand value in the row for the column
            /// </summary>
            public Decimal Qnhand
            {
                get { return (Decimal)_t.GetValue(23, 0M, false);}
                set { _t.SetValue(23, value); }
            }

            /// <summary>
            /// Provides access to the Allocated value in the row for the column
            /// </summary>
            public Decimal Allocated
            {
                get { return (Decimal)_t.GetValue(24, 0M, false);}
                set { _t.SetValue(24, value); }
            }

            /// <summary>
            /// Provides access to the Backordered value in the row for the column
            /// </summary>
            public Decimal Backordered
            {
                get { return (Decimal)_t.GetValue(25, 0M, false);}
                set { _t.SetValue(25, value); }
            }

            /// <summary>
            /// Provides access to the Onorder value in the row for the column
            /// </summary>
            public Decimal Onorder
            {
                get { return (Decimal)_t.GetValue(26, 0M, false);}
                set { _t.SetValue(26, value); }
            }

            /// <summary>
            /// Provides access to the Item_Tracking_Option value in the row for the column
            /// </summary>
            public String Item_Tracking_Option
            {
                get { return (String)_t.GetValue(27, String.Empty, false);}
                set { _t.SetValue(27, value); }
            }

            /// <summary>
            /// Provides access to the Valuation_Method value in the row for the column
            /// </summary>
            public Int32 Valuation_Method
            {
                // Valuation_Method sits at position 28, the last built-in column. User columns
                // start straight after it.
                get { return (Int32)_t.GetValue(28, 0, false);}
                set { _t.SetValue(28, value); }
            }

        }

        /// <summary>
        /// A class used to set and retrieve property values as nullable types on a fixed property name basis - access using strongly typed objects from a named (pascal case) 'TableNullableVals' object
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TableNullableVals"/> class.
            /// </summary>
            public TableNullableVals(KitComponent t)
                : base(t)
            {
            }

            /// <summary>
            /// Provides access to the Item_Number value as a nullable type in the row for the column
            /// </summary>
            public object Item_Number
            {
                get
                {
                    // This returns the raw stored object, so DBNull comes back unchanged rather
                    // than being replaced by a fallback.
                    return _t.DataRow[2];
                }
                // Setting goes through SetValue at the same position the getter reads, so a value
                // written here is read back by the getter.
                set { _t.SetValue(2, value); }
            }

            /// <summary>
            /// Provides access to the UOfM value as a nullable type in the row for the column
            /// </summary>
            public object UOfM
            {
                get
                {
                    return _t.DataRow[3];
                }
                set { _t.SetValue(3, value); }
            }

            /// <summary>
            /// Provides access to the Qty_Per value as a nullable type in the row for the column
            /// </summary>
            public object Qty_Per
            {
                get
                {
                    return _t.DataRow[4];
                }
                set { _t.SetValue(4, value); }
            }

            /// <summary>
            /// Provides access to the Qty_Per_Base_UOfM value as a nullable type in the row for the column
            /// </summary>
            public object Qty_Per_Base_UOfM
            {
                get
                {
                    return _t.DataRow[5];
                }
                set { _t.SetValue(5, value); }
            }

            /// <summary>
            /// Provides access to the Extended_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Extended_Cost
            {
                get
                {
                    return _t.DataRow[6];
                }
                set { _t.SetValue(6, value); }
            }

            /// <summary>
            /// Provides access to the Item_Description value as a nullable type in the row for the column
            /// </summary>
            public object Item_Description
            {
                get
                {
                    return _t.DataRow[7];
                }
                set { _t.SetValue(7, value); }
            }

            /// <summary>
            /// Provides access to the Item_Generic_Description value as a nullable type in the row for the column
            /// </summary>
            public object Item_Generic_Description
            {
                get
                {
                    return _t.DataRow[8];
                }
                set { _t.SetValue(8, value); }
            }

            /// <summary>
            /// Provides access to the Item_Short_Name value as a nullable type in the row for the column
            /// </summary>
            public object Item_Short_Name
            {
                get
                {
                    return _t.DataRow[9];
                }
                set { _t.SetValue(9, value); }
            }

            /// <summary>
            /// Provides access to the Item_Type value as a nullable type in the row for the column
            /// </summary>
            public object Item_Type
            {
                get
                {
                    return _t.DataRow[10];
                }
                set { _t.SetValue(10, value); }
            }

            /// <summary>
            /// Provides access to the Item_Class_Code value as a nullable type in the row for the column
            /// </summary>
            public object Item_Class_Code
            {
                get
                {
                    return _t.DataRow[11];
                }
                set { _t.SetValue(11, value); }
            }

            /// <summary>
            /// Provides access to the Item_Shipping_Weight value as a nullable type in the row for the column
            /// </summary>
            public object Item_Shipping_Weight
            {
                get
                {
                    return _t.DataRow[12];
                }
                set { _t.SetValue(12, value); }
            }

            /// <summary>
            /// Provides access to the Total_Shipping_Weight value as a nullable type in the row for the column
            /// </summary>
            public object Total_Shipping_Weight
            {
                get
                {
                    return _t.DataRow[13];
                }
                set { _t.SetValue(13, value); }
            }

            /// <summary>
            /// Provides access to the Total_Weight value as a nullable type in the row for the column
            /// </summary>
            public object Total_Weight
            {
                get
                {
                    return _t.DataRow[14];
                }
                set { _t.SetValue(14, value); }
            }

            /// <summary>
            /// Provides access to the Standard_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Standard_Cost
            {
                get
                {
                    return _t.DataRow[15];
                }
                set { _t.SetValue(15, value); }
            }

            /// <summary>
            /// Provides access to the Current_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Current_Cost
            {
                get
                {
                    return _t.DataRow[16];
                }
                set { _t.SetValue(16, value); }
            }

            /// <summary>
            /// Provides access to the Landed_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Landed_Cost
            {
                get
                {
                    return _t.DataRow[17];
                }
                set { _t.SetValue(17, value); }
            }

            /// <summary>
            /// Provides access to the Avg_Landed_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Avg_Landed_Cost
            {
                get
                {
                    return _t.DataRow[18];
                }
                set { _t.SetValue(18, value); }
            }

            /// <summary>
            /// Provides access to the Total_Avg_Landed_Cost value as a nullable type in the row for the column
            /// </summary>
            public object Total_Avg_Landed_Cost
            {
                get
                {
                    return _t.DataRow[19];
                }
                set { _t.SetValue(19, value); }
            }

            /// <summary>
            /// Provides access to the Selling_U_of_M value as a nullable type in the row for the column
            /// </summary>
            public object Selling_U_of_M
            {
                get
                {
                    return _t.DataRow[20];
                }
                set { _t.SetValue(20, value); }
            }

            /// <summary>
            /// Provides access to the Purchasing_U_of_M value as a nullable type in the row for the column
            /// </summary>
            public object Purchasing_U_of_M
            {
                get
                {
                    return _t.DataRow[21];
                }
                set { _t.SetValue(21, value); }
            }

            /// <summary>
            /// Provides access to the Avail value as a nullable type in the row for the column
            /// </summary>
            public object Avail
            {
                get
                {
                    return _t.DataRow[22];
                }
                set { _t.SetValue(22, value); }
            }

            /// <summary>
            /// Provides access to the Qnhand value as a nullable type in the row for the column
            /// </summary>
            public object Qnhand
            {
                get
                {
                    return _t.DataRow[23];
                }
                set { _t.SetValue(23, value); }
            }

            /// <summary>
            /// Provides access to the Allocated value as a nullable type in the row for the column
            /// </summary>
            public object Allocated
            {
                get
                {
                    return _t.DataRow[24];
                }
                set { _t.SetValue(24, value); }
            }

            /// <summary>
            /// Provides access to the Backordered value as a nullable type in the row for the column
            /// </summary>
            public object Backordered
            {
                get
                {
                    return _t.DataRow[25];
                }
                set { _t.SetValue(25, value); }
            }

            /// <summary>
            /// Provides access to the Onorder value as a nullable type in the row for the column
            /// </summary>
            public object Onorder
            {
                get
                {
                    return _t.DataRow[26];
                }
                set { _t.SetValue(26, value); }
            }

            /// <summary>
            /// Provides access to the Item_Tracking_Option value as a nullable type in the row for the column
            /// </summary>
            public object Item_Tracking_Option
            {
                get
                {
                    return _t.DataRow[27];
                }
                set { _t.SetValue(27, value); }
            }

            /// <summary>
            /// Provides access to the Valuation_Method value as a nullable type in the row for the column
            /// </summary>
            public object Valuation_Method
            {
                get
                {
                    return _t.DataRow[28];
                }
                set { _t.SetValue(28, value); }
            }

        }
    }
}
