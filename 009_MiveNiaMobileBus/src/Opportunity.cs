/*
 * Wraps one opportunity record held as a single row of an XDataTable, together with its child line
 * items, and reads and writes it through a static DataConnector. The fixed columns sit at
 * positions 0 to 16, and any user columns follow from 17. CreateNewTable, Clear, TableVals and
 * TableNullableVals all address columns by those positions, so the four must stay in the same
 * order. The connector and the cached user columns are shared by every instance and are rebuilt
 * when the global connection changes. Serialize and Deserialize carry the line items and the IDs
 * of lines marked for deletion alongside the row's own XML.
 */
#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{

	using System;
	using System.Xml;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using MiveNia.Data.Ares.Data;
	using Android.Runtime;
    using MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.Bus.Misc;
	using System.Text;
	using System.Linq;
	
		/// <summary>
		/// This object represents the properties and methods of a Opportunity.
		/// </summary>
		[Serializable]
	public class Opportunity : BusinessObj, IOpportunity
	{
		#region Constructors

		/// <summary>
		/// Builds a private one-row table so the row has every column, including user columns,
		/// before Clear writes defaults into it. OnNew runs last, after the row and _vals are
		/// ready.
		/// </summary>
		public Opportunity() : base("Opportunity")
		{
			// When created in code, build off Table so that Columns exist.
			_tempTable = CreateNewTable();
			// The row is added to the table right away so it belongs to a table whose Columns the
			// index-based accessors can reach.
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);				

			// Clear needs _dataRow to be set, so it must follow the two lines above.
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Loads an existing row from the database.
		/// </summary>
		[Preserve]
		public Opportunity(XDataRow dr) : base("Opportunity")
		{
			// Loading from SQL.
			_tempTable = dr.Table as XDataTable;
			// This constructor adopts a row that was already filled and does not call Clear or
			// OnNew, so the loaded values stay as they are. Setting BusinessObj links the row back
			// to this wrapper.
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from a cleared new object and then loads into it. With a null ID the where clause
		/// stays empty, and the connector decides what an unconditioned load returns.
		/// </summary>
		public Opportunity(int? Int32_Opportunity_ID) : this()
		{
			var w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
                w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			DataConnector.Load<Opportunity>(this, w);
		}
		#endregion
		#region Properties (static)
		/// <summary>
		/// Cached per type and shared by all instances; null means the next read rebuilds the cache
		/// from BusinessObj.GetUserColumns.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Builds the cache lazily on first read, so the static constructor and table creation
			// don't query user columns until they are needed.
			get { return (_userColumns) ?? (_userColumns = BusinessObj.GetUserColumns(typeof(Opportunity))); }
			set { _userColumns = value; }
		}
		/// <summary>
		/// Shared by Save and every Load overload; it can be replaced through the setter and is
		/// reset when the global connection changes.
		/// </summary>
		private static DataConnector _dataConnector;
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		static public string TableName
		{
			get { return "Opportunity"; }
		}
		/// <summary>
		/// Installs the default connector and subscribes once per process to
		/// GlobalConnectionChanged. On each change the user-column cache is dropped and a fresh
		/// connector is created, so later tables pick up the new connection's columns.
		/// </summary>
		static Opportunity()
		{
			_dataConnector = new Opportunity_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new Opportunity_SqlLiteConnector();
				};
		}
		#endregion
		#region Properties
		public TableVals Vals
		{
			get { return _vals; }
		}
		/// <summary>
		/// Returns the same TableVals instance as Vals, typed as the base values class.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get{ return _vals; }
		}
		/// <summary>
		/// Cols builds a new dictionary on every access, so callers may change the result without
		/// affecting other callers.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}
		#endregion
		#region NewTable Methods
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// Column order defines the indices that Clear, TableVals and TableNullableVals use.
		/// Opportunity_ID is 0, and the list runs through Last_Sync_Attempt_Time at 16. Dates
		/// default to 1900/1/1, numbers to zero, strings to empty and flags to false.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable("Opportunity");
			table.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Opportunity_Number", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Opportunity_Description", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Opportunity_Status_ID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Expected_Close_Date", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Historical", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add("Opportunity_Status", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Misc_Charge", typeof(decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add("Total", typeof(decimal)).DefaultValue = decimal.Zero;
			table.Columns.Add("Synced", typeof(bool)).DefaultValue = false;
			table.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");

			// User columns are appended after the fixed ones, at index 17 and up, each with its
			// own default value.
			foreach(UserColumn uc in Opportunity.UserColumns.Values)
			{
				table.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue; 
			}
			return table;
		}
		public Opportunity.TableVals NewTableVals()
		{
			return new Opportunity.TableVals(this);
		}
		#endregion
		#region Clear
		/// <summary>
		/// Writes the same defaults as CreateNewTable by index, so a cleared row matches a freshly
		/// created one. Any change to column order has to be made here too.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;
			_dataRow[4] = DateTime.Parse("1900/1/1");
			_dataRow[5] = false;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = string.Empty;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = string.Empty;
			_dataRow[13] = decimal.Zero;
			_dataRow[14] = decimal.Zero;
			_dataRow[15] = false;
			_dataRow[16] = DateTime.Parse("1900/1/1");
			// Resets user columns from 17 up to their DataColumn.DefaultValue, since their count
			// and types are known only at run time.
			for (int i = 17; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			};
			base.Clear();
		}
		#endregion
		#region ToString
		/// <summary>
		/// Produces the row state followed by the key condition, for example the RowState text, a
		/// comma, then the SqlWhere text for Opportunity_ID.
		/// </summary>
		public override String ToString()
		{
            SqlWhere w = new SqlWhere();
			w = w.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
			return string.Format("{0},{1}", RowState, w);
		}
		#endregion
		#region Update
		#region Save
		/// <summary>
		/// Always saves through the shared static connector.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}
		#endregion
		#region Load
		/// <summary>
		/// Loads with an empty condition, leaving the connector to pick the row.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<Opportunity>(this, w);
		}
			
		public override bool Load(SqlWhere w)	
		{
            return DataConnector.Load<Opportunity>(this, w);
		}
		/// <summary>
		/// Same as the ID constructor but reuses this instance and returns the connector's success
		/// flag.
		/// </summary>
		public bool Load(int? Int32_Opportunity_ID)	
		{
			var w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
                w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			return DataConnector.Load<Opportunity>(this, w);
		}
		#endregion
		#endregion
		#region Relations

	    private OpportunityLineItem_List _opportunityLineItems;
		#endregion

	    /// <summary>
	    /// Created lazily on first read, so the getter never returns null unless null was assigned
	    /// through the setter.
	    /// </summary>
	    public OpportunityLineItem_List OpportunityLineItems
	    {
	        get { return _opportunityLineItems ?? (_opportunityLineItems = new OpportunityLineItem_List()); }
	        set { _opportunityLineItems = value; }
	    }

	    /// <summary>
	    /// The new child takes the parent's current Opportunity_ID. For an opportunity that was
	    /// never loaded or saved, that is 0 after Clear. OnNewChild runs after the ID is set.
	    /// </summary>
	    public OpportunityLineItem NewOpportunityLineItem()
	    {
	        var line = OpportunityLineItems.AddNewChild();
	        line.Vals.Opportunity_ID = Vals.Opportunity_ID;
            OnNewChild(line);
	        return line;
	    }

        public override BusinessColumn IdentityColumn
        {
            get { return Cols.Opportunity_ID; }
        }

        /// <summary>
        /// Quantity given to lines created by CreateAndInitLineItem.
        /// </summary>
        public int DefaultQty()
        {
            return 1;
        }

		#region Extended Props

        /// <summary>
        /// Holds Opportunity_Line_ID values as strings. GetNonDeletedLines and Deserialize compare
        /// them with ToString of the line IDs, so the format must match.
        /// </summary>
        private List<string> _lineSeqsToDelete;

        public List<string> LineSeqsToDelete
        {
            get
            {
                if (_lineSeqsToDelete == null)
                    _lineSeqsToDelete = new List<string>();
                return _lineSeqsToDelete;
            }
            set { _lineSeqsToDelete = value; }
        }

        /// <summary>
        /// Settable text with no logic here. Nothing in this class writes to it.
        /// </summary>
        public string SaveFailReason { get; set; }

        #endregion

        #region IOpportunity

        public int OpportunityId
        {
            get { return Vals.Opportunity_ID; }
        }
        /// <summary>
        /// Excludes lines that are deleted, pending deletion or listed in LineSeqsToDelete. Sorts
        /// by Line_Num with Opportunity_Line_ID breaking ties, and returns a new list, so changing
        /// it does not change OpportunityLineItems.
        /// </summary>
        public List<OpportunityLineItem> GetNonDeletedLines()
        {
            return OpportunityLineItems
                .Where(oli => !oli.IsDeleted &&
                              !oli.IsDeletePending &&
                              !LineSeqsToDelete.Contains(oli.Vals.Opportunity_Line_ID.ToString()))
                .OrderBy(line => line.Vals.Line_Num)
                .ThenBy(line => line.Vals.Opportunity_Line_ID)
                .ToList();
        }

       

        /// <summary>
        /// Replaces the current child list outright, so existing lines are dropped rather than
        /// merged.
        /// </summary>
        public void CopyLineItemsFrom(OpportunityLineItem_List sourceItemsList)
        {
            OpportunityLineItems = new OpportunityLineItem_List();
            // Detached source rows are skipped, so lines removed from their table are not copied.
            sourceItemsList.Where(sourceItem => sourceItem.RowState != DataRowState.Detached).ToList()
                .ForEach(sourceItem =>
                {
                    var newOLI = OpportunityLineItems.AddNewChild();
                    newOLI.CopyFrom(sourceItem);
					// Each copy is marked unchanged, so the new lines do not show as added or
					// modified after the copy.
					newOLI.SetUnchanged();
                });
        }

        #region xml

        /// <summary>
        /// Extends the base XML with a LineItems element holding the children's serialized XML and,
        /// when any exist, a LinesToDelete element holding space-separated IDs.
        /// </summary>
        public override string Serialize()
        {
            var xmlDoc = SerializeIntoXmlDocument();
            // The getter creates an empty list on demand, so a LineItems element is written even
            // when there are no lines.
            if (OpportunityLineItems != null)
            {
                var oliElement = xmlDoc.CreateElement("LineItems");
                oliElement.InnerXml = OpportunityLineItems.Serialize();
                xmlDoc.DocumentElement.AppendChild(oliElement);
            }

            if (LineSeqsToDelete.Count >0)
            {
                var delElement = xmlDoc.CreateElement("LinesToDelete");
                var sb = new StringBuilder();
                // IDs -1 and 5 produce "-1 5 ", with a trailing space that Deserialize drops when
                // it splits the text.
                LineSeqsToDelete.ForEach(t => sb.AppendFormat("{0} ",t));
                delElement.InnerXml = sb.ToString();
                xmlDoc.DocumentElement.AppendChild(delElement);    
            }
            
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Reverses Serialize. Line items are rebuilt first, so the deletions read afterwards can
        /// be applied to them.
        /// </summary>
        public override XmlDocument Deserialize(string xml)
        {
            var xmlDoc = base.Deserialize(xml);
            var oliNode = xmlDoc.DocumentElement.SelectSingleNode("LineItems");
            // An absent or blank LineItems element leaves the existing child list untouched
            // instead of clearing it.
            if (oliNode != null && !string.IsNullOrWhiteSpace(oliNode.InnerXml))
            {
                OpportunityLineItems = new OpportunityLineItem_List();
                OpportunityLineItems.Deserialize(oliNode.InnerXml);
            }

            var delNode = xmlDoc.DocumentElement.SelectSingleNode("LinesToDelete");
            if (delNode != null && !string.IsNullOrWhiteSpace(delNode.InnerXml))
            {
                // Splitting "-1 5 " gives "-1", "5" and an empty string, and the empty string is
                // filtered out. AddRange appends to IDs already held rather than replacing them.
                LineSeqsToDelete.AddRange(delNode.InnerXml.Split(' ').Where(s => !string.IsNullOrEmpty(s)).ToList());
                // Each line whose ID is listed gets Delete() called on it, so later
                // GetNonDeletedLines calls leave it out for two reasons.
                if (OpportunityLineItems != null && OpportunityLineItems.Count > 0)
                    OpportunityLineItems.Where(t=> LineSeqsToDelete.Contains(t.Vals.Opportunity_Line_ID.ToString())).ToList().ForEach(t=>t.Delete());
            }
            return xmlDoc;
        }

        #endregion

		#endregion

        /// <summary>
        /// Sums GetExtendedPrice over the non-deleted lines, adds Misc_Charge, then rounds once
        /// with Math.Round's default to-even rule. For example, a sum of 13.505 at 2 decimals
        /// becomes 13.50, not 13.51.
        /// </summary>
        public void UpdatePricing(int allowedCurrencyDecimals)
        {
            Vals.Total = Math.Round(GetNonDeletedLines().Sum(line => line.GetExtendedPrice(allowedCurrencyDecimals)) + Vals.Misc_Charge,
                allowedCurrencyDecimals);
        }

        /// <summary>
        /// Copies only the salesperson and territory. All other values are left unchanged.
        /// </summary>
        public void InitFromProspect(Prospect pros)
        {
            Vals.Sales_Person_ID = pros.Vals.Sales_Person_ID;
            Vals.Sales_Territory = pros.Vals.Sales_Territory;
        }

        public void InitFromCustomer(Customer cust)
        {
            Vals.Sales_Person_ID = cust.Vals.Sales_Person_ID;
            Vals.Sales_Territory = cust.Vals.Sales_Territory;
        }

        /// <summary>
        /// The line is added before the Min and Max are taken, so its initial ID and Line_Num are
        /// part of both calculations.
        /// </summary>
        public OpportunityLineItem CreateAndInitLineItem()
        {
            var oli = NewOpportunityLineItem();
            // Keeps new IDs at -1 or below. A lowest ID of -2 gives -3, and a lowest ID of 4 gives
            // Math.Min(-1, 3), which is -1.
            oli.Vals.Opportunity_Line_ID = Math.Min(-1, OpportunityLineItems.Min(line => line.Vals.Opportunity_Line_ID) - 1);
            oli.Vals.Line_Num = OpportunityLineItems.Max(line => line.Vals.Line_Num) + 16384;
            oli.Vals.Quantity = DefaultQty();
            return oli;
        }
		#region Column Names
		/// <summary>
		/// Static column descriptors for the fixed columns. User columns are not included here.
		/// </summary>
		public class Cols
		{
			#region AllColumns
			/// <summary>
			/// Builds a new dictionary keyed by column name on each read, covering the same fixed
			/// columns as CreateNewTable but not the user columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get 
				{
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Opportunity_ID.Name, Opportunity_ID);
					columns.Add(Opportunity_Number.Name, Opportunity_Number);
					columns.Add(Opportunity_Description.Name, Opportunity_Description);
					columns.Add(Opportunity_Status_ID.Name, Opportunity_Status_ID);
					columns.Add(Expected_Close_Date.Name, Expected_Close_Date);
					columns.Add(Historical.Name, Historical);
					columns.Add(Sales_Person_ID.Name, Sales_Person_ID);
					columns.Add(Sales_Territory.Name, Sales_Territory);
					columns.Add(Created_By.Name, Created_By);
					columns.Add(Created_On.Name, Created_On);
					columns.Add(Updated_By.Name, Updated_By);
					columns.Add(Updated_On.Name, Updated_On);
					columns.Add(Opportunity_Status.Name, Opportunity_Status);
					columns.Add(Misc_Charge.Name, Misc_Charge);
					columns.Add(Total.Name, Total);
					columns.Add(Synced.Name, Synced);
					columns.Add(Last_Sync_Attempt_Time.Name, Last_Sync_Attempt_Time);

					return columns;
				}
			}
			#endregion				
			#region KeyColumns
			/// <summary>
			/// The single key column is Opportunity_ID, which is also the IdentityColumn.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get 
				{
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Opportunity_ID.Name, Opportunity_ID);
					return columns;
				}
			}
			#endregion			
			public static BusinessColumn Opportunity_ID = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Number = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_OPPORTUNITY_NUMBER, SqlDbType.VarChar, "Opportunity_Number", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Description = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_OPPORTUNITY_DESCRIPTION, SqlDbType.VarChar, "Opportunity_Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Status_ID = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_OPPORTUNITY_STATUS_ID, SqlDbType.Int, "Opportunity_Status_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Expected_Close_Date = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_EXPECTED_CLOSE_DATE, SqlDbType.DateTime, "Expected_Close_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Historical = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_HISTORICAL, SqlDbType.Bit, "Historical", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.VarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Territory = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_SALES_TERRITORY, SqlDbType.VarChar, "Sales_Territory", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_CREATED_BY, SqlDbType.VarChar, "Created_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_UPDATED_BY, SqlDbType.VarChar, "Updated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_Status = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_OPPORTUNITY_STATUS, SqlDbType.VarChar, "Opportunity_Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Misc_Charge = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_MISC_CHARGE, SqlDbType.Decimal, "Misc_Charge", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Total = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_TOTAL, SqlDbType.Decimal, "Total", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn("Opportunity", ResourceStrings.TBL_OPPORTUNITY, ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, SqlDbType.DateTime, "Last_Sync_Attempt_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		}
		#endregion
		#region Table Values
		/// <summary>
		/// Typed accessors over the row. Each passes its column index, plus the value to return
		/// when the stored one is missing, to GetValue on the owning object.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(Opportunity t) : base(t){}
			
			public Int32 Opportunity_ID
			{
				// Index 0 must match the position of Opportunity_ID in CreateNewTable. The cast
				// fails if the row holds a value of another type.
				get { return (Int32) _t.GetValue(0, 0); }
				set { _t.SetValue(0, value);}
			}
			public string Opportunity_Number
			{
				get { return (string) _t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value);}
			}
			public string Opportunity_Description
			{
				get { return (string) _t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value);}
			}
			public Int32 Opportunity_Status_ID
			{
				get { return (Int32) _t.GetValue(3, 0); }
				set { _t.SetValue(3, value);}
			}
			public DateTime Expected_Close_Date
			{
				// Falls back to the same 1900/1/1 value that Clear and CreateNewTable use for
				// dates.
				get { return (DateTime) _t.GetValue(4, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(4, value);}
			}
			public Boolean Historical
			{
				get { return (Boolean) _t.GetValue(5, false); }
				set { _t.SetValue(5, value);}
			}
			public string Sales_Person_ID
			{
				get { return (string) _t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value);}
			}
			public string Sales_Territory
			{
				get { return (string) _t.GetValue(7, string.Empty); }
				set { _t.SetValue(7, value);}
			}
			public string Created_By
			{
				get { return (string) _t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value);}
			}
			public DateTime Created_On
			{
				get { return (DateTime) _t.GetValue(9, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(9, value);}
			}
			public string Updated_By
			{
				get { return (string) _t.GetValue(10, string.Empty); }
				set { _t.SetValue(10, value);}
			}
			public DateTime Updated_On
			{
				get { return (DateTime) _t.GetValue(11, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(11, value);}
			}
			public string Opportunity_Status
			{
				get { return (string) _t.GetValue(12, string.Empty); }
				set { _t.SetValue(12, value);}
			}
			public decimal Misc_Charge
			{
				get { return (decimal) _t.GetValue(13, decimal.Zero); }
				set { _t.SetValue(13, value);}
			}
			public decimal Total
			{
				get { return (decimal) _t.GetValue(14, decimal.Zero); }
				set { _t.SetValue(14, value);}
			}
			public Boolean Synced
			{
				get { return (Boolean) _t.GetValue(15, false); }
				set { _t.SetValue(15, value);}
			}
			public DateTime Last_Sync_Attempt_Time
			{
				get { return (DateTime) _t.GetValue(16, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(16, value);}
			}
	
		}
		#endregion

		#region Nullable Table Values
		/// <summary>
		/// Object-typed access that reads the raw DataRow value with no default substituted, so
		/// callers can see what is actually stored, for example DBNull. Writes still go through
		/// SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(Opportunity t) : base(t){}

			public object Opportunity_Number
			{
				get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}
			public object Opportunity_Description
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}
			public object Expected_Close_Date
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}
			public object Historical
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
			public object Sales_Person_ID
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}
			public object Sales_Territory
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}
			public object Created_By
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}
			public object Created_On
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}
			public object Updated_By
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}
			public object Updated_On
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}
			public object Opportunity_Status
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}
			public object Total
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}
			public object Synced
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
			}
			public object Last_Sync_Attempt_Time
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}
		}
		#endregion
		#region Vals
		/// <summary>
		/// The typed accessor for this object, assigned in both row constructors. Vals and
		/// BindingVals return this same field.
		/// </summary>
		public TableVals _vals;
		#endregion
	}
}
#pragma warning restore 1591
