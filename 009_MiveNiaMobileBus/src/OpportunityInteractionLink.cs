/*
 * Maps the OpportunityInteractionLink table to three kinds of object: a business object, a list of
 * those objects, and a SQLite connector. Each row pairs an Opportunity_ID with an Interaction_ID
 * and carries a Synced flag. The business object keeps a private one-row XDataTable whose columns
 * are the three fixed ones followed by any user columns, and its TableVals accessors read and
 * write those cells by position. Every load and save goes through the static DataConnector. The
 * static constructor creates that connector and replaces it, together with the user-column cache,
 * whenever the global connection changes. The list type loads many rows through the same connector
 * and finds rows in memory by the two IDs.
 */
using System;


namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class OpportunityInteractionLink : MiveNia.Data.Ares.Data.BusinessObj
	{
		/// <summary>
		/// Cache of user-defined columns, filled lazily by UserColumns and reset to null on a
		/// global connection change, so the next read fetches them again.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> _userColumns;
		public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = MiveNia.Data.Ares.Data.BusinessObj.GetUserColumns(typeof(OpportunityInteractionLink));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}
		/// <summary>
		/// Shared by every load and save in this file; a value assigned through the setter lasts
		/// only until the next global connection change, when the static constructor's handler
		/// replaces it.
		/// </summary>
		private static MiveNia.Data.Ares.Data.DataConnector _dataConnector;
		public static MiveNia.Data.Ares.Data.DataConnector DataConnector
		{
			get
			{
				return OpportunityInteractionLink._dataConnector;
			}
			set
			{
				OpportunityInteractionLink._dataConnector = value;
			}
		}
		public static string TableName
		{
			get
			{
				return "OpportunityInteractionLink";
			}
		}
		public OpportunityInteractionLink.TableVals _vals;
		public OpportunityInteractionLink.TableVals Vals
		{
			get
			{
				return this._vals;
			}
		}
		/// <summary>
		/// Hands the same TableVals instance as Vals to the base type.
		/// </summary>
		public override MiveNia.Data.Ares.Data.BusinessObjVals BindingVals
		{
			get
			{
				return this._vals;
			}
		}
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> BusinessCols
		{
			get
			{
				return OpportunityInteractionLink.Cols.AllColumns;
			}
		}
		/// <summary>
		/// The key is the pair of IDs; Synced is not part of it.
		/// </summary>
		public override System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyCols
		{
			get
			{
				return OpportunityInteractionLink.Cols.KeyColumns;
			}
		}

		/// <summary>
		/// Runs once before first use of the type; the handler it registers keeps the user-column
		/// cache and the connector in step with the current connection.
		/// </summary>
		static OpportunityInteractionLink()
		{
			OpportunityInteractionLink._dataConnector = new OpportunityInteractionLink_SqlLiteConnector();
			MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				OpportunityInteractionLink._userColumns = null;
				OpportunityInteractionLink._dataConnector = new OpportunityInteractionLink_SqlLiteConnector();
			};
		}


		public override MiveNia.Data.Ares.Data.XDataTable NewTable()
		{
			return OpportunityInteractionLink.CreateNewTable();
		}




		public static MiveNia.Data.Ares.Data.XDataTable CreateNewTable()
		{
			MiveNia.Data.Ares.Data.XDataTable t = new MiveNia.Data.Ares.Data.XDataTable("OpportunityInteractionLink");
			// The order here fixes the indexes used by Clear and TableVals: Opportunity_ID is 0,
			// Interaction_ID is 1 and Synced is 2.
			t.Columns.Add("Opportunity_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Interaction_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
			// User columns follow from index 3; with two user columns the table has five columns,
			// the user ones at indexes 3 and 4.
			foreach (MiveNia.Data.Ares.Data.UserColumn c in OpportunityInteractionLink.UserColumns.Values)
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return t;
		}

		public OpportunityInteractionLink.TableVals NewTableVals()
		{
			return new OpportunityInteractionLink.TableVals(this);
		}


		/// <summary>
		/// Builds its own one-row table and resets the row to defaults, then creates the accessors
		/// before OnNew runs, so OnNew can already use Vals.
		/// </summary>
		public OpportunityInteractionLink()
			: base(OpportunityInteractionLink.TableName)
		{
			MiveNia.Data.Ares.Data.XDataTable t = this._tempTable = OpportunityInteractionLink.CreateNewTable();
			this._dataRow = t.NewRow();
			t.Rows.Add(this._dataRow);
			this.Clear();
			this._vals = this.NewTableVals();
			this.OnNew();
		}

		[Android.Runtime.Preserve]
		public OpportunityInteractionLink(MiveNia.Data.Ares.Data.XDataRow dr)
			: base(OpportunityInteractionLink.TableName)
		{
			// Wraps an existing row instead of creating one, and links the row back to this object
			// so Find can reach it through XDataRow.BusinessObj; no Clear or OnNew runs, so loaded
			// values are kept.
			this._tempTable = dr.Table as MiveNia.Data.Ares.Data.XDataTable;
			this._dataRow = dr;
			this._dataRow.BusinessObj = this;
			this._vals = this.NewTableVals();
		}

		public OpportunityInteractionLink(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
			: this()
		{
			// this() has already built and cleared the row that Load fills. A condition is added
			// only for an ID that has a value, so passing null for one ID filters by the other
			// alone.
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			OpportunityInteractionLink.DataConnector.Load(this, w);
		}




		public override void Clear()
		{
			// Indexes 0 to 2 are the fixed columns from CreateNewTable; the loop from index 3
			// resets only user columns, each to its own default value.
			this._dataRow[0] = 0;
			this._dataRow[1] = 0;
			this._dataRow[2] = false;
			for (int i = 3; i < this._dataRow.Table.Columns.Count; i++)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}


		public override string ToString()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", this.Vals.Opportunity_ID);
			w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", this.Vals.Interaction_ID);
			// Produces the row state, a comma, then the condition text built from both current
			// IDs.
			return String.Format("{0},{1}", this.RowState, w);
		}

		public override void Save()
		{
			base.Save(OpportunityInteractionLink.DataConnector);
		}

		public override bool Load()
		{
			// An empty condition, so the connector is given no filter on the IDs.
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public override bool Load(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			return OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public bool Load(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			return OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public class Cols
		{
			/// <summary>
			/// Column descriptors shared by all instances and used to build every condition on this
			/// table in this file.
			/// </summary>
			public static MiveNia.Data.Ares.Data.BusinessColumn Opportunity_ID = new MiveNia.Data.Ares.Data.BusinessColumn("OpportunityInteractionLink", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYINTERACTIONLINK, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_ID, System.Data.SqlDbType.Int, "Opportunity_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Interaction_ID = new MiveNia.Data.Ares.Data.BusinessColumn("OpportunityInteractionLink", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYINTERACTIONLINK, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_INTERACTION_ID, System.Data.SqlDbType.Int, "Interaction_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static MiveNia.Data.Ares.Data.BusinessColumn Synced = new MiveNia.Data.Ares.Data.BusinessColumn("OpportunityInteractionLink", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYINTERACTIONLINK, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read, so a caller that changes the result
					// does not change what the next caller gets.
					System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> AllColumns = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
					AllColumns.Add(Opportunity_ID.Name, Opportunity_ID);
					AllColumns.Add(Interaction_ID.Name, Interaction_ID);
					AllColumns.Add(Synced.Name, Synced);
					return AllColumns;
				}
			}
			public static System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyColumns
			{
				get
				{
					System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyColumns = new System.Collections.Generic.Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn>();
					KeyColumns.Add(Opportunity_ID.Name, Opportunity_ID);
					KeyColumns.Add(Interaction_ID.Name, Interaction_ID);
					return KeyColumns;
				}
			}
		}

		public class TableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			public Int32 Opportunity_ID
			{
				get
				{
					// Reads cell 0 and casts it to Int32; the index must stay in step with
					// CreateNewTable.
					return (Int32)this._t.GetValue(0, 0, false);
				}
				set
				{
					this._t.SetValue(0, value);
				}
			}
			public Int32 Interaction_ID
			{
				get
				{
					return (Int32)this._t.GetValue(1, 0, false);
				}
				set
				{
					this._t.SetValue(1, value);
				}
			}
			public Boolean Synced
			{
				get
				{
					return (Boolean)this._t.GetValue(2, false, false);
				}
				set
				{
					this._t.SetValue(2, value);
				}
			}

			public TableVals(OpportunityInteractionLink t)
				: base(t)
			{
			}
		}
		public class TableNullableVals : MiveNia.Data.Ares.Data.BusinessObjVals
		{
			public Object Synced
			{
				get
				{
					// Returns the raw cell with no cast, unlike TableVals.Synced, so a value that
					// is not a Boolean comes back as it is instead of failing a cast.
					return this._t.DataRow[2];
				}
				set
				{
					this._t.SetValue(2, value);
				}
			}

			public TableNullableVals(OpportunityInteractionLink t)
				: base(t)
			{
			}
		}
	}

	/// <summary>
	/// Holds many link objects; all its loads use OpportunityInteractionLink.DataConnector, so it
	/// follows the same connection changes.
	/// </summary>
	public class OpportunityInteractionLink_List : MiveNia.Data.Ares.Data.BusinessObjList<OpportunityInteractionLink>
	{
		public OpportunityInteractionLink_List()
			: base()
		{
		}

		public OpportunityInteractionLink_List(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
			: base()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public OpportunityInteractionLink_List(MiveNia.Data.Ares.Data.SqlWhere w)
			: base()
		{
			// Goes through the virtual Load overload with no column list.
			this.Load(w, null);
		}
		public override int Load()
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			// Hands the optional column list to the connector along with the condition.
			return OpportunityInteractionLink.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// The connector reports completion through h; invokeProvider is passed along
			// unchanged.
			OpportunityInteractionLink.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			return OpportunityInteractionLink.DataConnector.Load(this, w);
		}

		public OpportunityInteractionLink Find(int? Int32_Opportunity_ID, int? Int32_Interaction_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_Opportunity_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			}
			if (Int32_Interaction_ID.HasValue)
			{
				w = w.And(OpportunityInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
			}
			// Searches only rows already loaded into this list's DataTable, using the condition's
			// text as the filter expression; nothing is read from the database.
			System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				// Only the first match is returned, mapped back to its object through the row's
				// BusinessObj link.
				return ((rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as OpportunityInteractionLink);
			}
		}

		public OpportunityInteractionLink Find(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			// Same in-memory search as the ID overload, using a condition supplied by the caller.
			System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return ((rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as OpportunityInteractionLink);
			}
		}

	}

	/// <summary>
	/// Binds the generic SQLite connector to this type and its table name.
	/// </summary>
	public class OpportunityInteractionLink_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<OpportunityInteractionLink>
	{
		public OpportunityInteractionLink_SqlLiteConnector()
			: base(typeof(OpportunityInteractionLink), "OpportunityInteractionLink")
		{ }

	}

}
