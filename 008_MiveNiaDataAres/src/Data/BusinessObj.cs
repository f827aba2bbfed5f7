using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using Microsoft.CSharp;
using Mono.Data.Sqlite;
using Android.Runtime;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Base of every business object. An object owns one row (_dataRow) of a table (_tempTable):
    /// its own one-row table when it is created alone, or the table of the list whose row it
    /// wraps. Values are read and written on that row; the row state says whether a save inserts,
    /// updates or deletes, and the object loads and saves through its DataConnector.
    /// </summary>
    public class BusinessObj : Java.Lang.Object
    {
        protected XDataTable _tempTable;
        protected XDataRow _dataRow;
        private string _tableName;
        private bool _deleted;

        public BusinessObj(string tableName)
        {
            _tableName = tableName;
        }

        public BusinessObj(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public string TableName { get { return _tableName; } }

        public virtual Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                var cols = new Dictionary<string, BusinessColumn>();
                foreach (DataColumn dc in _tempTable.Columns)
                    cols.Add(dc.ColumnName, new BusinessColumn(dc.ColumnName, dc.DataType));
                return cols;
            }
        }

        public virtual Dictionary<string, BusinessColumn> KeyCols { get { return new Dictionary<string, BusinessColumn>(); } }

        public virtual BusinessColumn IdentityColumn
        {
            get { return BusinessCols.Values.FirstOrDefault(c => c.IsIdentity); }
        }

        public virtual BusinessObjVals BindingVals { get { return null; } }

        public XDataRow DataRow { get { return _dataRow; } }

        public List<string> ColumnNames
        {
            get { return _tempTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(); }
        }

        public DataRowState RowState { get { return _dataRow.RowState; } }

        public bool IsNew { get { return RowState == DataRowState.Added || (RowState == DataRowState.Detached && !_deleted); } }

        /// <summary>Setting true marks an unchanged row modified; setting false accepts its values.</summary>
        public bool IsChanged
        {
            get { return RowState != DataRowState.Unchanged; }
            set
            {
                if (!value) _dataRow.AcceptChanges();
                else if (RowState == DataRowState.Unchanged) _dataRow.SetModified();
            }
        }

        /// <summary>Set by Delete; the next save removes the row from the database.</summary>
        public bool Deleted { get { return _deleted; } }

        /// <summary>Deleted, and the delete has not been saved yet.</summary>
        public bool IsDeletePending { get { return _deleted && RowState == DataRowState.Deleted; } }

        /// <summary>Deleted and gone: saved, or never stored at all.</summary>
        public bool IsDeleted { get { return _deleted && RowState == DataRowState.Detached; } }

        public SyncState SyncState { get; set; } = SyncState.Offline;

        public Exception LastException { get; set; }

        #region Values

        private object ReadRow(int index, bool original)
        {
            if (RowState == DataRowState.Deleted || (original && _dataRow.HasVersion(DataRowVersion.Original)))
                return _dataRow[index, DataRowVersion.Original];
            return _dataRow[index];
        }

        public object this[string colName]
        {
            get { return ReadRow(_dataRow.Table.Columns.IndexOf(colName), false); }
            set { SetValue(colName, value); }
        }

        /// <summary>The value at a column index, or defaultValue when it is null.</summary>
        public object GetValue(int index, object defaultValue, bool original = false)
        {
            object v = ReadRow(index, original);
            return v == null || v == DBNull.Value ? defaultValue : v;
        }

        public T GetValue<T>(int index, T defaultValue, bool original = false)
        {
            return (T)GetValue(index, (object)defaultValue, original);
        }

        /// <summary>The value of a column, or the empty value of colType when it is null.</summary>
        public object GetValue(string colName, Type colType)
        {
            return GetValue(_dataRow.Table.Columns.IndexOf(colName), EmptyValue(colType));
        }

        /// <summary>The value the column had when it was loaded, or its value now if it has none.</summary>
        public object GetOriginalValue(string colName, Type colType)
        {
            return GetValue(_dataRow.Table.Columns.IndexOf(colName), EmptyValue(colType), true);
        }

        private static object EmptyValue(Type colType)
        {
            return colType != null && colType.IsValueType ? Activator.CreateInstance(colType) : null;
        }

        /// <summary>Writing the value a column already holds leaves the row state as it is.</summary>
        public void SetValue(int index, object value)
        {
            value = value ?? DBNull.Value;
            if (!Equals(_dataRow[index], value))
                _dataRow[index] = value;
        }

        public void SetValue(string colName, object value)
        {
            SetValue(_dataRow.Table.Columns.IndexOf(colName), value);
        }

        #endregion

        #region State

        public virtual void Clear()
        {
            _deleted = false;
            LastException = null;
        }

        protected virtual void OnNew()
        {
        }

        protected virtual void OnNewChild(BusinessObj child)
        {
        }

        public virtual void CalculateColumns()
        {
        }

        public virtual XDataTable NewTable()
        {
            return new XDataTable(_tableName);
        }

        /// <summary>
        /// Marks the object deleted. A row never saved leaves its table at once; a stored one
        /// waits for the next save.
        /// </summary>
        public void Delete()
        {
            _deleted = true;
            if (RowState != DataRowState.Detached)
                _dataRow.Delete();
        }

        public void SetUnchanged()
        {
            _dataRow.AcceptChanges();
        }

        /// <summary>An unchanged row counts as new again, so it is saved and sent as an insert.</summary>
        public void SetAdded()
        {
            _dataRow.SetAdded();
        }

        #endregion

        #region Load / Save

        public virtual bool Load()
        {
            return false;
        }

        public virtual bool Load(SqlWhere w)
        {
            return false;
        }

        /// <summary>Takes the values of a loaded row, column by column, as the stored state.</summary>
        public void Load(DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                int i = _dataRow.Table.Columns.IndexOf(dc.ColumnName);
                if (i >= 0)
                    _dataRow[i] = dr[dc];
            }
            _dataRow.AcceptChanges();
        }

        /// <summary>Matches this object's row by its key columns.</summary>
        public SqlWhere GetReloadSqlWhere()
        {
            SqlWhere w = new SqlWhere();
            foreach (BusinessColumn col in KeyCols.Values)
                w = w.And(col, "=", this[col.Name]);
            return w;
        }

        /// <summary>
        /// After a save: a deleted row is dropped, any other row is read back by its key, so values
        /// the database set (dates, flags) are seen, and it counts as unchanged.
        /// </summary>
        public void Reload()
        {
            if (_deleted)
            {
                if (RowState != DataRowState.Detached)
                    _dataRow.AcceptChanges();
                return;
            }
            if (!Load(GetReloadSqlWhere()))
                _dataRow.AcceptChanges();
        }

        public virtual void Save()
        {
        }

        public void Save(DataConnector dataConnector)
        {
            dataConnector.Update(this);
        }

        public void SaveLocal()
        {
            Save();
        }

        public void CopyFrom(BusinessObj source)
        {
            foreach (DataColumn dc in _dataRow.Table.Columns)
            {
                if (source._dataRow.Table.Columns.Contains(dc.ColumnName))
                    SetValue(dc.Ordinal, source[dc.ColumnName]);
            }
        }

        /// <summary>Columns left out when FindDifferentCols compares two objects.</summary>
        protected virtual List<string> GetObjectSpecificDiffIgnoredColumns()
        {
            return new List<string>();
        }

        /// <summary>Columns whose values differ from the other object's, by name, with their captions.</summary>
        public Dictionary<string, string> FindDifferentCols(BusinessObj other)
        {
            var ignored = GetObjectSpecificDiffIgnoredColumns();
            var cols = BusinessCols;
            var diffs = new Dictionary<string, string>();
            foreach (DataColumn dc in _dataRow.Table.Columns)
            {
                if (ignored.Contains(dc.ColumnName) || !other._dataRow.Table.Columns.Contains(dc.ColumnName))
                    continue;
                if (!Equals(this[dc.ColumnName], other[dc.ColumnName]))
                    diffs.Add(dc.ColumnName, cols.ContainsKey(dc.ColumnName) ? cols[dc.ColumnName].Caption : dc.ColumnName);
            }
            return diffs;
        }

        public void CopyTo(BusinessObj target)
        {
            target.CopyFrom(this);
        }

        #endregion

        #region Serialize

        /// <summary>
        /// One element named after the object's type, carrying the row state (so the receiver
        /// knows a new row from a changed one), with a Col element per non-null column:
        /// &lt;Customer RowState="Added"&gt;&lt;Col N="Customer_Num"&gt;C1&lt;/Col&gt;...&lt;/Customer&gt;.
        /// </summary>
        public XmlDocument SerializeIntoXmlDocument()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(GetType().Name);
            root.SetAttribute("RowState", RowState.ToString());
            doc.AppendChild(root);
            foreach (DataColumn dc in _dataRow.Table.Columns)
            {
                object v = ReadRow(dc.Ordinal, false);
                if (v == null || v == DBNull.Value) continue;
                XmlElement col = doc.CreateElement("Col");
                col.SetAttribute("N", dc.ColumnName);
                col.InnerText = ValueToText(v);
                root.AppendChild(col);
            }
            return doc;
        }

        public virtual string Serialize()
        {
            return SerializeIntoXmlDocument().OuterXml;
        }

        /// <summary>
        /// Sets each column named by a Col element; columns not named keep their values. A stored
        /// row (RowState Unchanged or Modified) is one again.
        /// </summary>
        public virtual XmlDocument Deserialize(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlElement col in doc.DocumentElement.SelectNodes("Col"))
            {
                DataColumn dc = _dataRow.Table.Columns[col.GetAttribute("N")];
                if (dc != null)
                    SetValue(dc.Ordinal, TextToValue(col.InnerText, dc.DataType));
            }
            // The row state Serialize wrote comes back, so a stored row is not taken for a new one.
            var rowState = doc.DocumentElement.GetAttribute("RowState");
            if (rowState == DataRowState.Unchanged.ToString() || rowState == DataRowState.Modified.ToString())
                _dataRow.AcceptChanges();
            if (rowState == DataRowState.Modified.ToString())
                _dataRow.SetModified();
            return doc;
        }

        private static string ValueToText(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is byte[]) return Convert.ToBase64String((byte[])v);
            if (v is Enum) return Convert.ToInt32(v).ToString(CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "true" : "false";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static object TextToValue(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(byte[])) return Convert.FromBase64String(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(bool)) return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        #endregion

        #region User columns

        /// <summary>The table named by the type's UserTable attribute, or null when it has none.</summary>
        public static string GetUserTableName(Type busObjType)
        {
            var attr = busObjType.GetCustomAttributes(typeof(UserTableAttribute), true).FirstOrDefault() as UserTableAttribute;
            return attr == null ? null : attr.Name;
        }

        /// <summary>
        /// The columns the database holds for a business type beyond the generated ones: those of
        /// its UserTable (less the "_x" key copies), or else the extra columns of its own table.
        /// Empty while no SQLite database is connected.
        /// </summary>
        public static Dictionary<string, BusinessColumn> GetUserColumns(Type busObjType)
        {
            var userCols = new Dictionary<string, BusinessColumn>();
            var conn = DataConnection.GlobalDataConnection as SqliteDataConnection;
            if (conn == null || !conn.Connected)
                return userCols;

            string userTable = GetUserTableName(busObjType);
            var fixedCols = new Dictionary<string, BusinessColumn>();
            if (userTable == null)
            {
                Type colsType = busObjType.Assembly.GetType(busObjType.FullName + "+Cols");
                PropertyInfo all = colsType == null ? null : colsType.GetProperty("AllColumns", BindingFlags.Public | BindingFlags.Static);
                if (all != null)
                    fixedCols = (Dictionary<string, BusinessColumn>)all.GetValue(null, null);
            }

            XDataTable info = conn.FillDataTable(new SqliteCommand(string.Format("PRAGMA table_info([{0}])", userTable ?? GetTableName(busObjType))));
            foreach (DataRow r in info.Rows)
            {
                string name = r["name"].ToString();
                if (fixedCols.ContainsKey(name) || (userTable != null && name.EndsWith("_x")))
                    continue;
                string dbType = r["type"].ToString();
                userCols.Add(name, new UserColumn(name, GetSystemType(dbType)) { DatabaseType = dbType });
            }
            return userCols;
        }

        private static string GetTableName(Type busObjType)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            PropertyInfo p = busObjType.GetProperty("TableName", flags);
            if (p != null) return (string)p.GetValue(null, null);
            FieldInfo f = busObjType.GetField("TableName", flags);
            return f != null ? (string)f.GetValue(null) : busObjType.Name;
        }

        /// <summary>The .NET type of a declared SQLite column type.</summary>
        private static Type GetSystemType(string dbType)
        {
            string t = dbType.ToLowerInvariant();
            if (t.Contains("bit") || t.Contains("bool")) return typeof(bool);
            if (t.Contains("int")) return typeof(int);
            if (t.Contains("date") || t.Contains("time")) return typeof(DateTime);
            if (t.Contains("dec") || t.Contains("num") || t.Contains("money")) return typeof(decimal);
            if (t.Contains("real") || t.Contains("floa") || t.Contains("doub")) return typeof(double);
            if (t.Contains("blob") || t.Contains("binary") || t.Contains("image")) return typeof(byte[]);
            return typeof(string);
        }

        /// <summary>Compiles C# source and returns the named type from it.</summary>
        protected Type GetTableValsType(string source, string typeName)
        {
            var options = new CompilerParameters { GenerateInMemory = true };
            options.ReferencedAssemblies.Add("System.dll");
            options.ReferencedAssemblies.Add("System.Data.dll");
            options.ReferencedAssemblies.Add(typeof(BusinessObj).Assembly.Location);
            options.ReferencedAssemblies.Add(typeof(Java.Lang.Object).Assembly.Location);
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            if (results.Errors.HasErrors)
                throw new Exception(string.Join("\n", results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            return results.CompiledAssembly.GetType(typeName);
        }

        #endregion
    }
}
