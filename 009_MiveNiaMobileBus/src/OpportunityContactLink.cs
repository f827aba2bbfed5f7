using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class OpportunityContactLink : BusinessObj
	{
		private static Dictionary<String, BusinessColumn> _userColumns = null;
		private static DataConnector _dataConnector;
		public TableVals _vals;

		static OpportunityContactLink()
		{
			_dataConnector = new OpportunityContactLink_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) => {
				_userColumns = null;
				_dataConnector = new OpportunityContactLink_SqlLiteConnector();
			};
		}

		public OpportunityContactLink()
			: base(TableName)
		{
			XDataTable t = this._tempTable = CreateNewTable();
			this._dataRow = t.NewRow();
			t.Rows.Add(this._dataRow);
            Clear();

			_vals = NewTableVals();
			OnNew();
		}

#if __ANDROID__
        [Android.Runtime.Preserve]
#endif
        public OpportunityContactLink(XDataRow dr) : base(TableName)
		{
			this._tempTable = dr.Table as XDataTable;
			this._dataRow = dr;
			this._dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		public OpportunityContactLink(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
			: this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			DataConnector.Load<OpportunityContactLink>(this, w);
		}

		public static Dictionary<String, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(OpportunityContactLink));
				}
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static String TableName { get { return "OpportunityContactLink"; } }

		public TableVals Vals { get { return _vals; } }
		public override BusinessObjVals BindingVals { get { return _vals; } }
		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Opportunity_ID", System.Type.GetType("System.Int32")).DefaultValue = 0;
			t.Columns.Add("Contact_ID", System.Type.GetType("System.Int32")).DefaultValue = 0;
			t.Columns.Add("Synced", System.Type.GetType("System.Boolean")).DefaultValue = false;
			foreach (UserColumn uc in UserColumns.Values)
			{
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}

			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		public override void Clear()
		{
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
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Opportunity_ID, "=", this.Vals.Opportunity_ID);
			w = w.And(Cols.Contact_ID, "=", this.Vals.Contact_ID);
			return String.Format("{0},{1}", this.RowState, w);
		}

		public override void Save()
		{
			this.Save(OpportunityContactLink.DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Opportunity_ID, "=", this.Vals.Opportunity_ID);
			w = w.And(Cols.Contact_ID, "=", this.Vals.Contact_ID);
			return DataConnector.Load<OpportunityContactLink>(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityContactLink>(this, w);
		}

		public bool Load(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			return DataConnector.Load<OpportunityContactLink>(this, w);
		}

		public class Cols
		{
			public static BusinessColumn Opportunity_ID = new BusinessColumn(TableName, Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYCONTACTLINK, Localization.Device.PCL.ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Contact_ID = new BusinessColumn(TableName, Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYCONTACTLINK, Localization.Device.PCL.ResourceStrings.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Synced = new BusinessColumn(TableName, Localization.Device.PCL.ResourceStrings.TBL_OPPORTUNITYCONTACTLINK, Localization.Device.PCL.ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);

			public static Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Cols.Opportunity_ID.Name, Cols.Opportunity_ID);
					cols.Add(Cols.Contact_ID.Name, Cols.Contact_ID);
					cols.Add(Cols.Synced.Name, Cols.Synced);
					return cols;
				}
			}

			public static Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Cols.Opportunity_ID.Name, Cols.Opportunity_ID);
					cols.Add(Cols.Contact_ID.Name, Cols.Contact_ID);
					return cols;
				}
			}
		}

		public class TableVals : BusinessObjVals
		{
			public TableVals(OpportunityContactLink t)
				: base(t)
			{
			}
			public int Opportunity_ID
			{
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}
			public int Contact_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}
			public bool Synced
			{
				get { return (bool)_t.GetValue(2, false); }
				set { _t.SetValue(2, value); }
			}
		}

		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityContactLink t)
				: base(t)
			{
			}
			public object Synced
			{
				get { return this._t.DataRow[2]; }
				set { this._t.SetValue(2, value); }
			}
		}
	}
}
