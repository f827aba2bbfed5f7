using MiveNia.Data.Ares.Data;
using System;
using Ares_Data = MiveNia.Data.Ares.Data;
using Android.Runtime;
using MiveNia.Data.Ares.DB;
using System.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Collections.Generic;

namespace MiveNia.Mobile.Bus
{	
		
		/// <summary>
		/// The Workflow business object.
		/// </summary>		
		[Serializable()]
		public class Workflow : BusinessObj                                                                                                                               {
            #region field declarations
			/// <summary>
			/// Cached per type rather than per instance and cleared when the global connection
			/// changes, because user columns may differ between databases.
			/// </summary>
			private static System.Collections.Generic.Dictionary<String, BusinessColumn> _userColumns;      
            
            private static DataConnector _dataConnector;

            public TableVals _vals;              
	        #endregion
            
            #region constructor
            /// <summary>
            /// Runs once per process before any Workflow member is used, so the connection-changed
            /// handler is registered only once.
            /// </summary>
            static Workflow()
            {
			    // initializing the DataConnector here instead of in
			    // the constructor so that each new instance doesn't
			    // create a new DataConnector.
                _dataConnector = new Workflow_SqlLiteConnector();
				
				//make sure the DataConnector is up-to-date when a new connection is made.
				DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) => {
					// Clearing the cache makes the next UserColumns read fetch the columns again
					// for the new connection.
					_userColumns = null;
					// Existing references to the old connector stay valid, but static calls after
					// this point use the new one.
					_dataConnector = new Workflow_SqlLiteConnector();
				    });
            }

			/// <summary>
            /// Constructs a new Workflow instance.
            /// </summary>
            public Workflow() : base("Workflow") // the table name needs to be passed to the base constructor to use in the SQL queries.
            {
            // Each new Workflow owns a private one-row table, and that table is held in
            // _tempTable.
            XDataTable dt = _tempTable = CreateNewTable();

            //create a new DataRow object for this new Workflow object, using the table created above.
            _dataRow = dt.NewRow();
            // The row has to be in the table before Clear writes to it, because Clear reads
            // Table.Columns to reset the user columns.
            dt.Rows.Add(_dataRow);

            // Clear writes every column and then calls base.Clear, so _vals is created afterwards;
            // TableVals only reads through the row at access time.
            Clear();
            // TableVals reads and writes this object's row by index, so the index order set in
            // CreateNewTable has to stay fixed.
            _vals = NewTableVals();
            OnNew();
            }	
			/// <summary>
            /// Constructs a new Workflow instance using a XDataRow instead of creating a new DataRow.
            /// </summary>
            [Android.Runtime.Preserve]
			public Workflow(XDataRow dr) : base("Workflow")
            {
                // if we are passed a DataRow instead of creating a new object
                // some settings need to be established.
                _tempTable = dr.Table as XDataTable;
                // The row stays owned by its caller's table and is not cleared, so the values it
                // holds are kept.
                _dataRow = dr;
                // Back-reference that lets list Find turn a matched DataRow into this business
                // object.
                _dataRow.BusinessObj = this;
                _vals = NewTableVals();
            }
            
            /// <summary>
            /// Constructs a new Workflow instance using primary key values to load.
            /// </summary>
			public Workflow(string String_Sales_Doc_Type, string String_Sales_Doc_ID) : this()
			{
				// This chains to the parameterless constructor, so defaults are set before
				// loading; if nothing matches, the object keeps those defaults.
				SqlWhere w = new SqlWhere();
				if(String_Sales_Doc_Type != null)
					w = w.And(Workflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);				
				if(String_Sales_Doc_ID != null)
					w = w.And(Workflow.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);				

				// The bool result is discarded, so a caller cannot tell from construction alone
				// whether the record was found.
				Workflow.DataConnector.Load<Workflow>(this, w);
			}
            #endregion
   		 
            #region static properties

            /// <summary>
            ///  Gets and sets the UserColumns dictionary.
            /// </summary>
            /// <value>The current user columns.</value>
            public static Dictionary<String, BusinessColumn> UserColumns
            {
                // Built lazily on first use; after a connection change the next read fetches the
                // columns again.
                get
                {
                    if (_userColumns == null)
                        _userColumns = GetUserColumns(typeof(Workflow));

                    return _userColumns;
                }
                set { _userColumns = value; }
            }

            /// <summary>
            /// Gets and sets the DataConnector object that is currently in use.
            /// </summary>
            /// <value>The current DataConnector.</value>
            public static DataConnector DataConnector
            {
                // The setter allows a different connector to be swapped in, but the
                // connection-changed handler replaces it again.
                get { return _dataConnector; }
                set { _dataConnector = value; }
            }
            #endregion

   		     #region public properties
				public static string TableName
				{
					get { return "Workflow"; }
				}	
				
				public TableVals Vals 
				{
					get { return _vals; }
				}

				public override BusinessObjVals BindingVals
				{
					get { return _vals; }
				}
			#endregion
   		 
			#region overriden methods
            /// <summary>
            /// Gets the business columns collection.
            /// </summary>
            /// <value>The business columns.</value>
			public override Dictionary<String, BusinessColumn> BusinessCols
			{
				// A new dictionary is built on every read, so changing it does not alter the
				// column definitions.
				get{ return Cols.AllColumns; }
			}
            /// <summary>
            /// Gets the primary key column collection.
            /// </summary>
            /// <value>The primary key columns.</value>
            public override Dictionary<string, BusinessColumn> KeyCols
            {
                get{ return Cols.KeyColumns; }
            }
				
            /// <summary>
            /// Creates a new DataTable defined by the Workflow object.
            /// </summary>
            /// <returns>A new DataTable defined by the Workflow object.</returns>
            public override XDataTable NewTable()
            {
                return CreateNewTable();
            }				
			/// <summary>
			/// Creates a new DataTable defined by the Workflow object.
			/// This method is static so that it can be called without instantiating a Workflow object first.
			/// </summary>
			/// <returns>A new DataTable defined by the Workflow object.</returns>
			public static XDataTable CreateNewTable()
			{
				XDataTable dt = new XDataTable("Workflow");

				// Column order fixes the indexes 0 to 8 used by Clear, TableVals and
				// TableNullableVals; reordering here silently mismatches them.
				dt.Columns.Add("Sales_Doc_Type", typeof(String)).DefaultValue = String.Empty;
				dt.Columns.Add("Sales_Doc_ID", typeof(String)).DefaultValue = String.Empty;
				dt.Columns.Add("Workflow_ID", typeof(Int32)).DefaultValue = 0;
				dt.Columns.Add("Workflow_Name", typeof(String)).DefaultValue = String.Empty;
				dt.Columns.Add("Workflow_Count", typeof(Int32)).DefaultValue = 0;
				dt.Columns.Add("Workflow_Total", typeof(Decimal)).DefaultValue = 0m;
				dt.Columns.Add("Sequence", typeof(Decimal)).DefaultValue = 0m;
				dt.Columns.Add("Use_Manual_Fulfillment", typeof(Boolean)).DefaultValue = false;
				dt.Columns.Add("Allocate_By", typeof(Int16)).DefaultValue = 0;

				// User columns always follow the nine fixed columns, from index 9 onward, which
				// the loop in Clear depends on.
				foreach(UserColumn uc in UserColumns.Values)
					dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;

				return dt;
			}

			/// <summary>
			/// Creates a new TableVals instance using this Workflow object.
			/// </summary>
			/// <returns>A TableVals instance corresponding to this Workflow object.</returns>
			public TableVals NewTableVals()
			{
				return new TableVals(this);
			}

			/// <summary>
			/// Resets the Workflow object to a default state.
			/// </summary>
			public override void Clear()
			{
				_dataRow[0] = /*String*/ string.Empty;
				_dataRow[1] = /*String*/ string.Empty;
				_dataRow[2] = /*Int32*/ 0;
				_dataRow[3] = /*String*/ string.Empty;
				_dataRow[4] = /*Int32*/ 0;
				_dataRow[5] = /*Decimal*/ 0m;
				_dataRow[6] = /*Decimal*/ 0m;
				_dataRow[7] = /*Boolean*/false;
				_dataRow[8] = /*Int16*/ 0;
				
				// Starts at 9 to skip the fixed columns reset above and gives each user column its
				// table default.
				for(int i = 9; i < _dataRow.Table.Columns.Count; i++)
					_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
				
				// Called last, so the base class sees the row already holding its default values.
				base.Clear();
			}
				
			/// <summary>
			/// Returns a string representation of the current object.  Useful for Debugging.
			/// </summary>
			/// <returns>The string representation of this instance.</returns>
			public override string ToString()
			{
			    SqlWhere w = new SqlWhere();
				// Only the key columns identify the record, for example "Added,<Sales_Doc_Type =
				// ... AND Sales_Doc_ID = ...>".
				w = w.And(Workflow.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
				w = w.And(Workflow.Cols.Sales_Doc_ID, "=", Vals.Sales_Doc_ID);

				 return string.Format("{0},{1}", this.RowState, w.ToString());
			}

			/// <summary>
            /// Saves the Workflow object to the data store.
			/// </summary>
            public override void Save()
            {
                // Uses the connector current at call time, which may have been replaced after a
                // connection change.
                Save(DataConnector);
            }
			/// <summary>
			/// Loads the Workflow object from the data store.
			/// </summary>
			public override bool Load()
			{
				SqlWhere w = new SqlWhere();

				// An empty filter puts no condition on the query, so which record ends up loaded
				// is left to the connector.
				return Workflow.DataConnector.Load<Workflow>(this, w);
			}
			/// <summary>
			/// Loads the Workflow object from the data store.
			/// </summary>
            /// <param name="w">The SqlWhere object containing the filter conditions for the load operation.</param>
			public override bool Load(SqlWhere w)
			{
				return Workflow.DataConnector.Load<Workflow>(this, w);
			}
			/// <summary>
			/// Loads the Workflow object from the data store.
			/// </summary>
			/// <param name="String_Sales_Doc_Type"> The String_Sales_Doc_Type column of the Workflow table that you wish to load.</param>
			/// <param name="String_Sales_Doc_ID"> The String_Sales_Doc_ID column of the Workflow table that you wish to load.</param>
            /// <returns>True if a matching record was found; false otherwise.</returns>
			public  bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_ID)
			{
				// A null key is left out of the filter, so a partial key can match several records
				// while only one is loaded.
				SqlWhere w = new SqlWhere();

				if(String_Sales_Doc_Type != null)
					w = w.And(Workflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);				
				if(String_Sales_Doc_ID != null)
					w = w.And(Workflow.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);				

				return Workflow.DataConnector.Load<Workflow>(this, w);
			}
	
            #endregion

       #region public methods
			#endregion
        

			#region Cols
			/// <summary>
			/// This class describes the Ares business layer columns for the Workflow
			/// object.  This class can be used to retrieve a BusinessColumn for a given business object.
			/// </summary>
			/// <example>
			/// BusinessColumn bc = Employee.Cols.Name;
			/// </example>
			public class Cols
			{
                /// <summary>
                /// BusinessColumn for the Sales_Doc_Type field.
                /// </summary>
                public static BusinessColumn Sales_Doc_Type = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(String), 0, 0, 16, true, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Sales_Doc_ID field.
                /// </summary>
                public static BusinessColumn Sales_Doc_ID = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_SALES_DOC_ID, SqlDbType.Char, "Sales_Doc_ID", typeof(String), 0, 0, 15, true, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Workflow_ID field.
                /// </summary>
                public static BusinessColumn Workflow_ID = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_WORKFLOW_ID, SqlDbType.Int, "Workflow_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Workflow_Name field.
                /// </summary>
                public static BusinessColumn Workflow_Name = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_WORKFLOW_NAME, SqlDbType.VarChar, "Workflow_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Workflow_Count field.
                /// </summary>
                public static BusinessColumn Workflow_Count = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_WORKFLOW_COUNT, SqlDbType.Int, "Workflow_Count", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Workflow_Total field.
                /// </summary>
                public static BusinessColumn Workflow_Total = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_WORKFLOW_TOTAL, SqlDbType.Decimal, "Workflow_Total", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Sequence field.
                /// </summary>
                public static BusinessColumn Sequence = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_SEQUENCE, SqlDbType.Decimal, "Sequence", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Use_Manual_Fulfillment field.
                /// </summary>
                public static BusinessColumn Use_Manual_Fulfillment = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_USE_MANUAL_FULFILLMENT, SqlDbType.Bit, "Use_Manual_Fulfillment", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
                /// <summary>
                /// BusinessColumn for the Allocate_By field.
                /// </summary>
                public static BusinessColumn Allocate_By = new BusinessColumn("Workflow", ResourceStrings.TBL_WORKFLOW, ResourceStrings.COL_ALLOCATE_BY, SqlDbType.SmallInt, "Allocate_By", typeof(Int16), 5, 0, 2, false, false, false, false, false, null, true);

	            /// <summary>
                /// A strongly type Dictionary of all available BusinessColumn objects for this business object.  
				/// </summary>
                public static Dictionary<string, BusinessColumn> AllColumns
                {
                    // Each read returns a new dictionary; the keys are the column names and must
                    // be unique, or Add throws.
                    get
                    {
                        Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                        d.Add(Sales_Doc_Type.Name,Sales_Doc_Type);
                        d.Add(Sales_Doc_ID.Name,Sales_Doc_ID);
                        d.Add(Workflow_ID.Name,Workflow_ID);
                        d.Add(Workflow_Name.Name,Workflow_Name);
                        d.Add(Workflow_Count.Name,Workflow_Count);
                        d.Add(Workflow_Total.Name,Workflow_Total);
                        d.Add(Sequence.Name,Sequence);
                        d.Add(Use_Manual_Fulfillment.Name,Use_Manual_Fulfillment);
                        d.Add(Allocate_By.Name,Allocate_By);

                        return d;
                    }
                }

                /// <summary>
                /// A strongly type Dictionary of this object's primary key BusinessColumn objects.  
                /// </summary>
                public static Dictionary<string, BusinessColumn> KeyColumns
                {
                    // Sales_Doc_Type and Sales_Doc_ID together form the primary key, matching the
                    // two-argument Load and Find overloads.
                    get
                    {
                        Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                        d.Add(Sales_Doc_Type.Name,Sales_Doc_Type);
                        d.Add(Sales_Doc_ID.Name,Sales_Doc_ID);

                        return d;
                    }
                }
            }
			#endregion        
		
            #region TableVals
            /// <summary>
			/// Strongly-typed properties and methods for the Workflow table.
			/// This class is the underlying implementation for all instances of the
			/// Workflow object.
			/// </summary>
			public class TableVals : BusinessObjVals
			{
				#region constructor
				/// <summary>
				/// Constructs a new TableVals object.
				/// </summary>
				/// <param name="t">The Workflow object to bind to.</param>
				public TableVals(Workflow t) : base(t)
				{
				}
				#endregion
    
                #region columns
				/// <summary>
				/// Gets and sets the Sales_Doc_Type value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Sales_Doc_Type.</value>
				public string Sales_Doc_Type
				{
					// Index 0 must match the position of Sales_Doc_Type in CreateNewTable; the
					// getter falls back to an empty string as its default.
					get { return (string)_t.GetValue(0,/*String*/ string.Empty, false); }
					set { _t.SetValue(0, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Sales_Doc_ID value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Sales_Doc_ID.</value>
				public string Sales_Doc_ID
				{
					get { return (string)_t.GetValue(1,/*String*/ string.Empty, false); }
					set { _t.SetValue(1, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Workflow_ID value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Workflow_ID.</value>
				public int Workflow_ID
				{
					get { return (int)_t.GetValue(2,/*Int32*/ 0, false); }
					set { _t.SetValue(2, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Workflow_Name value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Workflow_Name.</value>
				public string Workflow_Name
				{
					get { return (string)_t.GetValue(3,/*String*/ string.Empty, false); }
					set { _t.SetValue(3, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Workflow_Count value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Workflow_Count.</value>
				public int Workflow_Count
				{
					get { return (int)_t.GetValue(4,/*Int32*/ 0, false); }
					set { _t.SetValue(4, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Workflow_Total value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Workflow_Total.</value>
				public decimal Workflow_Total
				{
					get { return (decimal)_t.GetValue(5,/*Decimal*/ 0m, false); }
					set { _t.SetValue(5, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Sequence value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Sequence.</value>
				public decimal Sequence
				{
					get { return (decimal)_t.GetValue(6,/*Decimal*/ 0m, false); }
					set { _t.SetValue(6, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Use_Manual_Fulfillment value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Use_Manual_Fulfillment.</value>
				public bool Use_Manual_Fulfillment
				{
					get { return (bool)_t.GetValue(7,/*Boolean*/false, false); }
					set { _t.SetValue(7, value); }
				}	
    
				/// <summary>
				/// Gets and sets the Allocate_By value.
				/// This property should only be used to set the value for
				/// a column that does not allow nulls.  Failure to observe this
				/// may result in an Exception.
				/// </summary>
				/// <value>The Allocate_By.</value>
				public short Allocate_By
				{
					// The default is cast to short so that it boxes as Int16, the type of the
					// Allocate_By column.
					get { return (short)_t.GetValue(8,/*Int16*/ (short)0, false); }
					set { _t.SetValue(8, value); }
				}	
                #endregion

            }
	        #endregion
            
            #region TableNullableVals
			/// <summary>
			/// Nullable column properties and methods for the Workflow table.
			/// This class is the underlying implementation for all instances of the
			/// Workflow object.
			/// </summary>
			public class TableNullableVals : BusinessObjVals
			{
				#region constructor
				/// <summary>
				/// Constructs a new TableNullableVals object.
				/// </summary>
				/// <param name="t">The Workflow object to bind to.</param>
				public TableNullableVals(Workflow t) : base(t)
				{
				}
				#endregion

                #region properties

				/// <summary>
				/// Gets and sets the Workflow_ID value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Workflow_ID.</value>
				public Object Workflow_ID
				{
					// Reads the raw cell, so DBNull.Value comes back as is instead of being turned
					// into a default as TableVals does.
					get { return (_t.DataRow as DataRow)[2]; }
					set { _t.SetValue(2, value); }
				}
				
				/// <summary>
				/// Gets and sets the Workflow_Name value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Workflow_Name.</value>
				public Object Workflow_Name
				{
					get { return (_t.DataRow as DataRow)[3]; }
					set { _t.SetValue(3, value); }
				}
				
				/// <summary>
				/// Gets and sets the Workflow_Count value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Workflow_Count.</value>
				public Object Workflow_Count
				{
					get { return (_t.DataRow as DataRow)[4]; }
					set { _t.SetValue(4, value); }
				}
				
				/// <summary>
				/// Gets and sets the Workflow_Total value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Workflow_Total.</value>
				public Object Workflow_Total
				{
					get { return (_t.DataRow as DataRow)[5]; }
					set { _t.SetValue(5, value); }
				}
				
				/// <summary>
				/// Gets and sets the Sequence value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Sequence.</value>
				public Object Sequence
				{
					get { return (_t.DataRow as DataRow)[6]; }
					set { _t.SetValue(6, value); }
				}
				
				/// <summary>
				/// Gets and sets the Use_Manual_Fulfillment value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Use_Manual_Fulfillment.</value>
				public Object Use_Manual_Fulfillment
				{
					get { return (_t.DataRow as DataRow)[7]; }
					set { _t.SetValue(7, value); }
				}
				
				/// <summary>
				/// Gets and sets the Allocate_By value.
				/// This property can be used to work with 
                /// the value of a nullable column.
				/// </summary>
                /// <value>The Allocate_By.</value>
				public Object Allocate_By
				{
					get { return (_t.DataRow as DataRow)[8]; }
					set { _t.SetValue(8, value); }
				}

                #endregion

            }
	        #endregion

		}
		
		/// <summary>
        /// A typed list of the <see cref="Workflow"/> business object.  This is a 
		/// wrapper for a System.Data.DataTable that provides a declarative
		/// interface for working with <see cref="Workflow"/> business objects.
		/// </summary>
		public class Workflow_List : BusinessObjList<Workflow>
		{
			#region constructors
			/// <summary>
            /// Constructs a new Workflow_List instance.
            /// </summary>
			public Workflow_List() : base()
			{
			}
			
			/// <summary>
            /// Constructs a new Workflow_List instance.
            /// </summary>
			/// <param name="String_Sales_Doc_Type"> The String_Sales_Doc_Type column of the Workflow table that you wish to load.</param>
			/// <param name="String_Sales_Doc_ID"> The String_Sales_Doc_ID column of the Workflow table that you wish to load.</param>
			public Workflow_List(string String_Sales_Doc_Type, string String_Sales_Doc_ID) : base()
			{
				// A null argument drops that condition, so with both null every Workflow record is
				// loaded.
				SqlWhere w = new SqlWhere();
				if(String_Sales_Doc_Type != null)
					w = w.And(Workflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);				
				if(String_Sales_Doc_ID != null)
					w = w.And(Workflow.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);				
	
				// Calls the connector directly instead of the virtual Load, so overrides in
				// subclasses are bypassed here.
				Workflow.DataConnector.Load(this, w);
			}

			/// <summary>
			/// Constructs a new Workflow_List using a SqlWhere object as a filter.
			/// </summary>
			/// <param name="w">A SqlWhere object that will be for the load operation.</param>
			public Workflow_List(SqlWhere w) : base()
			{
                // Uses the virtual Load with its default of null columns.
                Load(w);
			}

			#endregion
	
			#region Load methods
			/// <summary>
            /// Loads all the records from the Workflow table into
			/// the Workflow_List
			/// </summary>
			public override int Load()
			{
	            SqlWhere w = new SqlWhere();

				// With no filter, this loads every row in the Workflow table.
				return Workflow.DataConnector.Load(this, w);
			}
	
			/// <summary>
			/// Loads the Workflow_List, returning only the specified columns.
			/// </summary>
			/// <param name="w">The SqlWhere object that holds the filter for the load operation.</param>
			/// <param name="columns">The list of string containing column names.</param>
			/// <returns>The number of objects loaded.</returns>
            public override int Load(SqlWhere w, List<String> columns = null)
            {
                // A null columns list is passed on unchanged; the connector decides which columns
                // that means.
                return Workflow.DataConnector.Load(this, w, columns);
            }

            /// <summary>
            /// Asynchronously loads the Workflow_List using SqlWhere object as a filter.
            /// </summary>
            /// <param name="w">The filter for the query.</param>
            /// <param name="h">The callback that is invoked when the load completes.</param>
            /// <param name="invokeProvider">An object or collection of objects to invoke the completion handler.</param>
            public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
            {
                // The list is filled by the time the handler runs, which is invoked through
                // invokeProvider.
                Workflow.DataConnector.LoadAsync(this, w, h, invokeProvider);
            }



			/// <summary>
			/// Loads the Workflow_List.
			/// </summary>
			/// <param name="String_Sales_Doc_Type"> The String_Sales_Doc_Type column of the Workflow table that you wish to load.</param>
			/// <param name="String_Sales_Doc_ID"> The String_Sales_Doc_ID column of the Workflow table that you wish to load.</param>
			/// <returns>The number of objects loaded.</returns>
			public  int Load(string String_Sales_Doc_Type, string String_Sales_Doc_ID)
			{
				// With only Sales_Doc_Type given, this loads every workflow for that document
				// type.
				SqlWhere w = new SqlWhere();
				if(String_Sales_Doc_Type != null)
					w = w.And(Workflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);				
				if(String_Sales_Doc_ID != null)
					w = w.And(Workflow.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);				
	
				return Workflow.DataConnector.Load(this, w);
			}
	
			/// <summary>
			/// Finds an instance of the Workflow_List.
			/// </summary>
			/// <param name="String_Sales_Doc_Type"> The String_Sales_Doc_Type column of the Workflow table that you wish to find.</param>
			/// <param name="String_Sales_Doc_ID"> The String_Sales_Doc_ID column of the Workflow table that you wish to find.</param>
			/// <returns>An instance of <see cref="Workflow"/> from the Workflow_List.</returns>
			public  Workflow Find(string String_Sales_Doc_Type, string String_Sales_Doc_ID)
			{
				// Matches only rows already in this list and never queries the database.
				SqlWhere w = new SqlWhere();
				if(String_Sales_Doc_Type != null)
					w = w.And(Workflow.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);

				if(String_Sales_Doc_ID != null)
					w = w.And(Workflow.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);

				// The SqlWhere text has to be valid as a DataTable filter expression as well as
				// SQL.
				DataRow[] drs = this.DataTable.Select(w.ToString());
				
				if(drs.Length == 0)
					return null;

				// When there are several matches, only the first row's business object is
				// returned.
				return (drs[0] as XDataRow).BusinessObj as Workflow;
			}

			/// <summary>
            /// Finds an instance of the Workflow_List.
			/// </summary>
            /// <param name="w">The SqlWhere containing the filter conditions.</param>
			/// <returns>An instance of <see cref="Workflow"/> from the Workflow_List.</returns>
			public  Workflow Find(SqlWhere w)
			{
				// An empty filter matches every loaded row, so the first row is returned when the
				// list is not empty.
				DataRow[] drs = this.DataTable.Select(w.ToString());
				
				if(drs.Length == 0)
					return null;
	
				return (drs[0] as XDataRow).BusinessObj as Workflow;
			}
			#endregion

		
		}
    
    /// <summary>
    /// SqlLiteConnector class for the <see cref="Workflow"/> business object.  Contains methods to 
    /// Load, Create, Update and Delete the Workflow table using the SQLite Database.
    /// </summary>
    public class Workflow_SqlLiteConnector : SqlLiteConnector<Workflow>                                                                                                                                  
    {       
        #region constructors
        /// <summary>
        /// Constructs a new Workflow_SqlLiteConnector instance.
        /// </summary>	
        public Workflow_SqlLiteConnector() : base(typeof(Workflow), "Workflow")
        {
        }	
        #endregion
        
    }
}
