/*
 * Maps one row of the CRMContactInteractionLink table onto a business object backed by an
 * XDataRow, and adds a list type and a SQLite connector for it. Each row pairs a contact ID with
 * an interaction ID and carries a Synced flag. An object either owns a one-row scratch table built
 * by CreateNewTable or wraps a row of an existing table. Typed access goes through TableVals by
 * fixed column index. Every load and save is routed through the static DataConnector, which the
 * static constructor creates and replaces on each global connection change, while also dropping
 * the cached user columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using StringResources = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;
namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Автоматически сгенерированый класс, описывает значения строки таблицы CRMContactInteractionLink
    /// (значения не кешируются).
    /// </summary>
    [Serializable]
    public class CRMContactInteractionLink:BusinessObj
    {
        #region Инициализирующие класс методы

        /// <summary>
        /// Runs once before the type is first used. The handler sets _userColumns back to null so
        /// the next UserColumns read fetches them again, and it builds a new connector, so later
        /// loads and saves use that connector.
        /// </summary>
        static CRMContactInteractionLink()
        {
            _dataConnector = new CRMContactInteractionLink_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                CRMContactInteractionLink._userColumns = null;
                CRMContactInteractionLink._dataConnector = new CRMContactInteractionLink_SqlLiteConnector();
            };
        }


        /// <summary>
        /// Builds a standalone object that owns a fresh one-row table. The row must be added before
        /// Clear runs, because Clear writes every column of _dataRow, user columns included, by
        /// index. _vals is created after Clear, and OnNew runs last, once the row holds its
        /// defaults.
        /// </summary>
        public CRMContactInteractionLink()
            : base(CRMContactInteractionLink.TableName)
        {
            XDataTable tempTable = CreateNewTable();
            _tempTable = tempTable;
            _dataRow = tempTable.NewRow();
            tempTable.Rows.Add(_dataRow);

            Clear();
            _vals = this.NewTableVals();
            this.OnNew();
        }
        /// <summary>
        /// Wraps an existing row without calling Clear, so the values already in the row are kept.
        /// Setting BusinessObj on the row is what lets the list's Find turn a selected DataRow back
        /// into this object.
        /// </summary>
        [Android.Runtime.Preserve]
        public CRMContactInteractionLink(XDataRow dr)
            : base(CRMContactInteractionLink.TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = this.NewTableVals();
        }

        /// <summary>
        ///  Загружается только та запись, ключевые значения которой
        ///  переданы в качестве аргументов.
        /// </summary>
        public CRMContactInteractionLink(int? Int32_Contact_ID, int? Int32_Interaction_ID) :
            this()//Инициализирующий конструктор
        {
            // A null argument adds no condition. So (5, null) loads by Contact_ID = 5 alone, and
            // (null, null) passes an empty filter. The object already holds cleared defaults from
            // this() before the load runs.
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            DataConnector.Load(this, w);
        }
        #endregion

        #region Статические поля класса

        /// <summary>
        /// Cache of user-defined columns for this table. Null means they have not been read yet;
        /// the connection-change handler also resets it to null.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;

        /// <summary>
        /// Reads the user columns lazily on first access. The setter replaces the cache directly,
        /// and CreateNewTable appends whatever it holds after the three fixed columns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(CRMContactInteractionLink));
                return _userColumns;
            }
            set { _userColumns = value; }
        }

        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, so a caller can change the result without
            /// affecting the class. Dictionary.Add would throw if two columns shared a Name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dbcs = new Dictionary<string,BusinessColumn>();
                    dbcs.Add(CRMContactInteractionLink.Cols.Contact_ID.Name, CRMContactInteractionLink.Cols.Contact_ID);
                    dbcs.Add(CRMContactInteractionLink.Cols.Interaction_ID.Name, CRMContactInteractionLink.Cols.Interaction_ID);
                    dbcs.Add(CRMContactInteractionLink.Cols.Synced.Name, CRMContactInteractionLink.Cols.Synced);
                    return dbcs;
                }
            }
            /// <summary>
            /// Contact_ID and Interaction_ID together form the key; Synced is not part of it.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dbcs = new Dictionary<string, BusinessColumn>();
                    dbcs.Add(CRMContactInteractionLink.Cols.Contact_ID.Name, CRMContactInteractionLink.Cols.Contact_ID);
                    dbcs.Add(CRMContactInteractionLink.Cols.Interaction_ID.Name, CRMContactInteractionLink.Cols.Interaction_ID);
                    return dbcs;
                }
            }
            /// <summary>
            /// These static descriptors are shared by every instance, and AllColumns and KeyColumns
            /// hand out these same objects.
            /// </summary>
            public static BusinessColumn Contact_ID = new BusinessColumn(CRMContactInteractionLink.TableName, StringResources.TBL_CRMCONTACTINTERACTIONLINK, StringResources.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(System.Int32),10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Interaction_ID = new BusinessColumn(CRMContactInteractionLink.TableName, StringResources.TBL_CRMCONTACTINTERACTIONLINK, StringResources.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(System.Int32),10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn(CRMContactInteractionLink.TableName, StringResources.TBL_CRMCONTACTINTERACTIONLINK, StringResources.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(System.Boolean),0, 0, 1, false, false, false, false, false, null, true);
        }




        /// <summary>
        /// Shared by every instance and by CRMContactInteractionLink_List. Assigning a different
        /// connector through the setter redirects all their loads and saves until the next
        /// connection change replaces it.
        /// </summary>
        private static DataConnector _dataConnector;
        public static DataConnector DataConnector
        {
            get{return _dataConnector;}
            set{_dataConnector = value;}
        }

        public static string TableName
        {
            get { return "CRMContactInteractionLink"; }
        }

        #endregion

        #region Статические методы класса

        /// <summary>
        /// Column order here fixes the indices that Clear and TableVals use: Contact_ID is 0,
        /// Interaction_ID is 1, Synced is 2, and user columns start at 3. Inserting a fixed column
        /// means shifting all of those indices.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable table = new XDataTable(CRMContactInteractionLink.TableName);
            table.Columns.Add("Contact_ID", typeof(System.Int32)).DefaultValue = 0;
            table.Columns.Add("Interaction_ID", typeof(System.Int32)).DefaultValue = 0;
            table.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;
            foreach (UserColumn uc in CRMContactInteractionLink.UserColumns.Values)
                table.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            return table;
        }

        #endregion

        #region Свойства и методы класса

        public TableVals Vals
        { 
            get { return _vals;}
        }
        /// <summary>
        /// Public field behind both Vals and BindingVals; both return this same instance.
        /// </summary>
        public CRMContactInteractionLink.TableVals _vals;

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return CRMContactInteractionLink.Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return CRMContactInteractionLink.Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        public CRMContactInteractionLink.TableVals NewTableVals()
        {
            return new CRMContactInteractionLink.TableVals(this);
        }

        /// <summary>
        /// Resets the fixed columns to the defaults CreateNewTable declares, then copies each user
        /// column's default. With two user columns, the loop covers indices 3 and 4. The base Clear
        /// runs last, after the row is reset.
        /// </summary>
        public override void Clear()
        {

            _dataRow[0] = 0;
            _dataRow[1] = 0;
            _dataRow[2] = false;
            for (int i = 3; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Renders the row state, a comma, then the SqlWhere text built from the current Contact_ID
        /// and Interaction_ID.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", this.Vals.Contact_ID);
            w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", this.Vals.Interaction_ID);
            return string.Format("{0},{1}", RowState.ToString(),w.ToString());
        }

        /// <summary>
        /// Each property reads or writes one fixed column index through the owning object. The
        /// getter passes GetValue the same default that CreateNewTable assigns to that column.
        /// </summary>
        public class TableVals: BusinessObjVals
        {                
            public TableVals (CRMContactInteractionLink t)
                : base(t)
            {
            }

            public  int Contact_ID
            {
                get{ return (System.Int32) _t.GetValue(0,0, false);}
                set{  _t.SetValue(0, value);}
            }

            public  int Interaction_ID
            {
                get{ return (System.Int32) _t.GetValue(1,0, false);}
                set{  _t.SetValue(1, value);}
            }

            public  bool Synced
            {
                get{ return (System.Boolean) _t.GetValue(2,false, false);}
                set{  _t.SetValue(2, value);}
            }

        }
        /// <summary>
        /// Exposes Synced as a raw object read straight from DataRow, bypassing GetValue, so the
        /// getter returns whatever the row holds. The key columns have no entry here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {                
            public TableNullableVals (CRMContactInteractionLink t)
                : base(t)
            {
            }

            public  object Synced
            {
                get{ return _t.DataRow[2];}
                set{  _t.SetValue(2, value);}
            }
        }

        #endregion

        #region Методы взаимодействия с базой

        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty filter, so unlike the keyed load nothing narrows which stored row is
        /// read into this object.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Uses the same null-skipping filter as the keyed constructor, but reuses this object
        /// without clearing it first and returns the connector's result.
        /// </summary>
        public bool Load(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            return DataConnector.Load(this, w);
        }

        #endregion

    }

    /// <summary>
    /// Collection of link objects; every load goes through CRMContactInteractionLink.DataConnector.
    /// </summary>
    public class CRMContactInteractionLink_List:BusinessObjList<CRMContactInteractionLink>
    {
        public CRMContactInteractionLink_List()
        {
        }

        public CRMContactInteractionLink_List(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            CRMContactInteractionLink.DataConnector.Load(this,w);
        }

        /// <summary>
        /// Delegates to the virtual Load with no column list.
        /// </summary>
        public CRMContactInteractionLink_List(SqlWhere w)
        {
            Load(w, null);
        }

        /// <summary>
        /// Не использовать без наложения фильтра.
        /// </summary>
        public override int Load()
        {
            // No condition is added, so nothing narrows the rows this load reads.
            SqlWhere w = new SqlWhere();
            return CRMContactInteractionLink.DataConnector.Load(this,w);
        }

        public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return CRMContactInteractionLink.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Passes the callback and invokeProvider straight to the connector, which decides how
        /// completion is reported.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            CRMContactInteractionLink.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            return CRMContactInteractionLink.DataConnector.Load(this,w);
        }

        /// <summary>
        /// Searches only rows already in this list's DataTable, via DataTable.Select, never the
        /// database, so a Load must run first. It returns the first match in table order. It
        /// returns null when nothing matches or when the row's BusinessObj is not a
        /// CRMContactInteractionLink.
        /// </summary>
        public CRMContactInteractionLink Find(int? Int32_Contact_ID, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Contact_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Contact_ID, "=", Int32_Contact_ID);
            if (Int32_Interaction_ID.HasValue)
                w = w.And(CRMContactInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);

            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as XDataRow).BusinessObj as CRMContactInteractionLink;
        }

        /// <summary>
        /// Does the same in-memory search with a caller-built filter. The SqlWhere text must be
        /// valid DataTable.Select expression syntax, or Select throws.
        /// </summary>
        public CRMContactInteractionLink Find(SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0)
                return null;
            else
                return (rows[0] as XDataRow).BusinessObj as CRMContactInteractionLink;
        }


    }

    /// <summary>
    /// Binds the generic SQLite connector to this type and the CRMContactInteractionLink table
    /// name; no queries are overridden.
    /// </summary>
    public class CRMContactInteractionLink_SqlLiteConnector : SqlLiteConnector<CRMContactInteractionLink>
    {
        public CRMContactInteractionLink_SqlLiteConnector()
            : base(typeof(CRMContactInteractionLink), "CRMContactInteractionLink")
        {
        }
    }




}
