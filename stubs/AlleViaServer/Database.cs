// Stand-in for the app's SOAP back end: its own SQLite database, made at the first start from
// 013's demo schema and rows (Data/democonn_schema.sql, Data/democonn.sql beside the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace AlleViaServer
{
    /// <summary>
    /// One connection, used by one request at a time. Rows come back as column name → value
    /// (null for NULL), in the table's column order. SQL takes its values as parameters @p0, @p1, ...
    /// </summary>
    public class Database
    {
        readonly SqliteConnection _conn;
        readonly Dictionary<string, List<Column>> _columns = new Dictionary<string, List<Column>>(StringComparer.OrdinalIgnoreCase);
        public readonly object Lock = new object();

        public class Column
        {
            public string Name;
            public string Type;
            public bool Key;
        }

        Database(string file)
        {
            _conn = new SqliteConnection("Data Source=" + file);
            _conn.Open();
        }

        public static Database Open(string folder)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "alleviaserver.db3");
            if (!File.Exists(file))
            {
                string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                string building = file + ".new";
                File.Delete(building);
                using (var conn = new SqliteConnection("Data Source=" + building))
                {
                    conn.Open();
                    foreach (var script in new[] { "democonn_schema.sql", "democonn.sql" })
                        using (var cmd = new SqliteCommand(File.ReadAllText(Path.Combine(sql, script)), conn))
                            cmd.ExecuteNonQuery();
                }
                File.Move(building, file);
            }
            return new Database(file);
        }

        SqliteCommand Command(string sql, object[] args)
        {
            var cmd = new SqliteCommand(sql, _conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        public List<Dictionary<string, object>> Query(string sql, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            lock (Lock)
                using (var cmd = Command(sql, args))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = Value(reader, i);
                        rows.Add(row);
                    }
            return rows;
        }

        /// <summary>The value as its declared type gives it; a text the type cannot read stays text.</summary>
        static object Value(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i)) return null;
            try { return reader.GetValue(i); }
            catch (FormatException) { return reader.GetString(i); }
        }

        public int Execute(string sql, params object[] args)
        {
            lock (Lock)
                using (var cmd = Command(sql, args))
                    return cmd.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] args)
        {
            lock (Lock)
                using (var cmd = Command(sql, args))
                {
                    var v = cmd.ExecuteScalar();
                    return v == DBNull.Value ? null : v;
                }
        }

        /// <summary>The table's columns (name, declared type, part of the primary key); null for no such table.</summary>
        public List<Column> Columns(string table)
        {
            lock (Lock)
            {
                if (_columns.TryGetValue(table, out var cols)) return cols;
                cols = new List<Column>();
                using (var cmd = Command("SELECT name, type, pk FROM pragma_table_info(@p0)", new object[] { table }))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        cols.Add(new Column { Name = reader.GetString(0), Type = reader.GetString(1).ToLowerInvariant(), Key = reader.GetInt64(2) > 0 });
                return _columns[table] = cols.Count == 0 ? null : cols;
            }
        }

        /// <summary>The column of the table by name (any case), or a fault.</summary>
        public Column ColumnNamed(string table, string name) =>
            Columns(table)?.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
            ?? throw new SoapFault("Invalid column name '" + name + "' for " + table + ".");
    }
}
