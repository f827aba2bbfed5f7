/*
 * Holds the metadata of one column of a business object and turns values into command parameters
 * for SQL Server (SqlParameter) and SQLite (SqliteParameter). A column starts from a name and a
 * .NET type; the full constructor adds the table, captions, SQL type, sizes and flags.
 * DefaultValue fills missing values when a row is inserted through SQLite. Serialize and
 * Deserialize carry part of the metadata through a single XML element.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Describes one column of a business object: its table, captions, SQL and .NET types, sizes
    /// and the flags the connectors build their SQL from.
    /// </summary>
    public class BusinessColumn
    {
        /// <summary>
        /// Caption starts as the name, so a column built from two arguments still has a caption.
        /// </summary>
        public BusinessColumn(string name, Type columnType)
        {
            Name = name;
            ColumnType = columnType;
            Caption = name;
        }

        /// <summary>
        /// Chains to the short constructor first, then overwrites Caption with the one given.
        /// </summary>
        public BusinessColumn(string tableName, string tableCaption, string caption, SqlDbType sqlType, string name, Type columnType,
            int precision, int scale, int size, bool isKey = false, bool isIdentity = false, bool isTimeStamp = false, bool isCalculated = false,
            bool isVirtual = false, object defaultValue = null, bool allowNull = true)
            : this(name, columnType)
        {
            TableName = tableName;
            TableCaption = tableCaption;
            Caption = caption;
            SqlType = sqlType;
            Precision = precision;
            Scale = scale;
            Size = size;
            IsKey = isKey;
            IsIdentity = isIdentity;
            IsTimeStamp = isTimeStamp;
            IsCalculated = isCalculated;
            IsVirtual = isVirtual;
            // Written to the field, not the property, so a null here selects the type-based
            // fallback in DefaultValue.
            _defaultValue = defaultValue;
            AllowNull = allowNull;
        }

        public string TableName { get; set; }
        public string TableCaption { get; set; }
        public string Caption { get; set; }
        public SqlDbType SqlType { get; set; }
        /// <summary>
        /// SqlDbType and ColumnName are read-only aliases of SqlType and Name.
        /// </summary>
        public SqlDbType SqlDbType { get { return SqlType; } }
        public string Name { get; set; }
        public string ColumnName { get { return Name; } }
        public Type ColumnType { get; set; }
        public int Precision { get; set; }
        public int Scale { get; set; }
        public int Size { get; set; }
        public bool IsKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsTimeStamp { get; set; }
        public bool IsCalculated { get; set; }
        public bool IsVirtual { get; set; }
        public bool AllowNull { get; set; }

        private object _defaultValue;

        /// <summary>
        /// The value a new row starts with: the one given, else the same empty value the generated
        /// tables use (empty string, zero, false, 1900-01-01).
        /// </summary>
        public object DefaultValue
        {
            get
            {
                // Example: an int column with no default given returns 0, and a DateTime column
                // returns 1900-01-01. DateTime is checked before the value-type branch, which
                // would otherwise give DateTime.MinValue.
                if (_defaultValue != null) return _defaultValue;
                if (ColumnType == typeof(string)) return string.Empty;
                if (ColumnType == typeof(DateTime)) return new DateTime(1900, 1, 1);
                if (ColumnType != null && ColumnType.IsValueType) return Activator.CreateInstance(ColumnType);
                // Reference types other than string, and a null ColumnType, fall back to DBNull.
                return DBNull.Value;
            }
            set { _defaultValue = value; }
        }

        /// <summary>Parameter that carries the column's value in insert and update statements.</summary>
        public string ParameterName { get { return "@" + Name; } }

        /// <summary>Parameter that carries the column's original value in where clauses.</summary>
        public string KeyParameterName { get { return "@Key_" + Name; } }

        public SqlParameter GetSqlParameter(object value)
        {
            // A null value becomes DBNull, since ADO.NET treats a parameter whose Value is null as
            // not supplied rather than as SQL NULL.
            return new SqlParameter(ParameterName, SqlType) { Value = value ?? DBNull.Value };
        }

        /// <summary>
        /// A key parameter is named after KeyParameterName. When inserting, a missing value is
        /// written as the column's default.
        /// </summary>
        public SqliteParameter GetSqlLiteParameter(object value, bool inserting = false, bool isKey = false)
        {
            // Only on insert: a null or DBNull value for an int column becomes 0; on update it
            // stays DBNull.
            if (inserting && (value == null || value == DBNull.Value))
                value = DefaultValue;
            // The ?? covers a null value outside an insert.
            return new SqliteParameter(isKey ? KeyParameterName : ParameterName, value ?? DBNull.Value);
        }

        public override string ToString()
        {
            return Name;
        }

        public string Serialize()
        {
            // Only Name, Table, SqlType, Type and Size are written; captions, precision, scale,
            // flags and the default are lost on a round trip.
            XmlDocument doc = new XmlDocument();
            XmlElement el = doc.CreateElement("BusinessColumn");
            el.SetAttribute("Name", Name);
            // A null TableName is written as an empty attribute, so it deserializes as an empty
            // string, not null.
            el.SetAttribute("Table", TableName ?? "");
            el.SetAttribute("SqlType", SqlType.ToString());
            // FullName carries no assembly name.
            el.SetAttribute("Type", ColumnType == null ? "" : ColumnType.FullName);
            el.SetAttribute("Size", Size.ToString());
            doc.AppendChild(el);
            return doc.OuterXml;
        }

        public static BusinessColumn Deserialize(string xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser fetches no external DTD or entity.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlElement el = doc.DocumentElement;
            string typeName = el.GetAttribute("Type");
            // Type.GetType with a FullName finds only types in the calling assembly and mscorlib
            // and returns null otherwise, which leaves ColumnType null. Caption comes out equal to
            // Name.
            BusinessColumn col = new BusinessColumn(el.GetAttribute("Name"), string.IsNullOrEmpty(typeName) ? null : Type.GetType(typeName));
            col.TableName = el.GetAttribute("Table");
            // Enum.Parse throws on a missing or unknown SqlType, and int.Parse throws on a missing
            // or non-numeric Size.
            col.SqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), el.GetAttribute("SqlType"));
            col.Size = int.Parse(el.GetAttribute("Size"));
            return col;
        }
    }
}
