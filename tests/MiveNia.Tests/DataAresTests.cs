/*
 * Provides TestDatabase, a per-test SQLite file whose tables are built from the business types'
 * column lists, and tests of Customer and related objects on top of it: saving and loading,
 * SqlWhere filtering with LIKE, And, Or and XML round trips, merging server XML into a list,
 * picking up columns added to a table, and DataPuller coping with short or changed server pages.
 * TestDatabase sets DataConnection.GlobalDataConnection while it lives and resets it on Dispose,
 * so tests that use it sit in the no-parallel Database collection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Threading.Tasks;
using MiveNia.Core.Framework;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// A SQLite database file in the temp folder holding the tables of the given business types
    /// (columns from their Cols.AllColumns), connected as the global data connection.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// A new Guid name per instance keeps tests from sharing a file.
        /// </summary>
        public readonly string File = Path.Combine(Path.GetTempPath(), "mivenia-" + Guid.NewGuid().ToString("N") + ".db3");

        public TestDatabase(params Type[] busObjTypes)
        {
            foreach (Type t in busObjTypes)
            {
                // Each type must have a nested Cols type with a static AllColumns and a public
                // static TableName, or the reflection fails; virtual and calculated columns are
                // skipped, so only stored columns become table columns.
                var cols = (Dictionary<string, BusinessColumn>)t.GetNestedType("Cols").GetProperty("AllColumns").GetValue(null, null);
                Execute(string.Format("create table [{0}] ({1})", t.GetProperty("TableName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).GetValue(null, null),
                    string.Join(", ", cols.Values.Where(c => !c.IsVirtual && !c.IsCalculated).Select(c => string.Format("[{0}] {1}", c.Name, SqlType(c.ColumnType))))));
            }
            // The global connection is set only after all tables exist, and it points at the same
            // file.
            var conn = new SqliteDataConnection();
            conn.Connect("test", "Data Source=" + File);
            DataConnection.GlobalDataConnection = conn;
        }

        /// <summary>
        /// Any type not listed falls to INT, so an int, long or enum column is stored as an
        /// integer.
        /// </summary>
        private static string SqlType(Type t)
        {
            if (t == typeof(string)) return "NVARCHAR";
            if (t == typeof(bool)) return "BIT";
            if (t == typeof(decimal)) return "NUMERIC";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(byte[])) return "BLOB";
            return "INT";
        }

        /// <summary>Runs SQL on the file directly, beside the project's own connection.</summary>
        public void Execute(string sql)
        {
            // The SQLite provider is loaded by name at run time, and each call opens and closes
            // its own connection.
            var type = Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite");
            using (var conn = (DbConnection)Activator.CreateInstance(type, "Data Source=" + File))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            // The global connection is replaced before the file is deleted, so later code does not
            // reach for the removed database.
            DataConnection.GlobalDataConnection = new DataConnection();
            System.IO.File.Delete(File);
        }
    }

    /// <summary>
    /// DisableParallelization makes this collection run apart from all others, since every member
    /// swaps the one global connection.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    [Collection("Database")]
    public class DataAresTests
    {
        private static Customer NewCustomer(string num, string name, string cls)
        {
            var c = new Customer();
            c.Vals.Customer_Num = num;
            c.Vals.Customer_Name = name;
            c.Vals.Customer_Class = cls;
            return c;
        }

        [Fact]
        public void CustomerSavedOfflineLoadsBackWithItsValues()
        {
            using (new TestDatabase(typeof(Customer)))
            {
                var c = NewCustomer("C100", "Aaron Fitness", "RETAIL");
                c.Vals.Balance = 1234.5m;
                c.Vals.On_Hold = true;
                c.Vals.Currency_Dec = 2;
                c.Vals.Customer_Save_Action = Customer_Save_Actions.Save_Note;
                c.Save();
                // Save is expected to clear IsChanged.
                Assert.False(c.IsChanged);

                var loaded = new Customer("C100");
                Assert.False(loaded.IsNew);
                Assert.Equal("Aaron Fitness", loaded.Vals.Customer_Name);
                Assert.Equal(1234.5m, loaded.Vals.Balance);
                Assert.True(loaded.Vals.On_Hold);
                Assert.Equal(2, loaded.Vals.Currency_Dec);
                // An offline insert is stamped by the database and flagged as not yet sent.
                Assert.True(loaded.Vals.Created_On.Year >= 2020);
                Assert.True(loaded.Vals.New_Offline);
                Assert.False(loaded.Vals.Synced);
            }
        }

        [Fact]
        public void SqlWhereLoadsOnlyTheMatchingRows()
        {
            using (var db = new TestDatabase(typeof(Customer), typeof(DispatchRoute)))
            {
                NewCustomer("C1", "One", "RETAIL").Save();
                NewCustomer("C2", "Two", "WHOLESALE").Save();
                NewCustomer("C3", "Three", "RETAIL").Save();

                // Only the two RETAIL customers match.
                var list = new Customer_List(new SqlWhere(Customer.Cols.Customer_Class, op.Equals, "RETAIL"));

                Assert.Equal(new[] { "C1", "C3" }, list.Select(c => c.Vals.Customer_Num).OrderBy(n => n));

                // A midnight bound (as dispatch's window) keeps that day's route before 10:00, stored as SQLite's datetime() writes it.
                db.Execute("insert into DispatchRoute (Dispatch_ID, Route_Start_Time) values (1, '2026-03-02 07:30:00'), (2, '2026-03-01 23:00:00')");
                // Against the stored text, the midnight DateTime bound keeps the early-morning row
                // on the bound's day and drops the previous evening's row.
                var routes = new DispatchRoute_List(new SqlWhere(DispatchRoute.Cols.Route_Start_Time, ">=", new DateTime(2026, 3, 2)));
                Assert.Equal(new[] { 1 }, routes.Select(r => r.Vals.Dispatch_ID));
            }
        }

        [Fact]
        public void SqlWhereKeepsItsLikePatternAndItsChainThroughAndOrAndXml()
        {
            using (new TestDatabase(typeof(Customer)))
            {
                NewCustomer("C1", "Aaron Fitness", "RETAIL").Save();
                NewCustomer("C2", "Kaas Deli", "RETAIL").Save();
                NewCustomer("C3", "Aalto Design", "WHOLESALE").Save();
                // Returns the sorted numbers of the customers that a where loads.
                Func<SqlWhere, IEnumerable<string>> nums = w => new Customer_List(w).Select(c => c.Vals.Customer_Num).OrderBy(n => n);

                // Names that begin with "Aa" (the wildcard at the end), of class RETAIL, also after a trip through the XML.
                var begins = new SqlWhere(Customer.Cols.Customer_Name, "LIKE", "Aa") { SQLLike = SqlLike.End };
                // With the wildcard only at the end, C2 is excluded even though its name contains
                // "aa", and the And then drops C3 by class.
                begins.And(Customer.Cols.Customer_Class, "=", "RETAIL");
                Assert.Equal(new[] { "C1" }, nums(begins));
                // The XML round trip must keep both the LIKE mode and the And chain.
                Assert.Equal(new[] { "C1" }, nums(SqlWhere.Deserialize(begins.Serialize())));

                // Or on an empty where goes on with that where, so the next Or adds to it.
                var either = new SqlWhere();
                either.Or(new SqlWhere(Customer.Cols.Customer_Num, "=", "C1")).Or(Customer.Cols.Customer_Num, "=", "C3");
                Assert.Equal(new[] { "C1", "C3" }, nums(either));

                // A value of an enum from another assembly comes back from the XML as the same value.
                var order = new SqlWhere(SalesDocType.Cols.SOPTYPE, "=", SalesDocumentTypes.ORDER);
                // Comparing ToString output shows the deserialized value renders the same as the
                // original.
                Assert.Equal(order.ToString(), SqlWhere.Deserialize(order.Serialize()).ToString());
            }
        }

        [Fact]
        public void ServerXmlMergesIntoAListByKey()
        {
            // No database is involved: both lists live in memory and meet only through their XML.
            var list = new Customer_List();
            var c1 = list.AddNewChild();
            c1.Vals.Customer_Num = "C1";
            c1.Vals.Customer_Name = "Old";
            var server = new Customer_List();
            var s1 = server.AddNewChild();
            s1.Vals.Customer_Num = "C1";
            s1.Vals.Customer_Name = "New";
            s1.Vals.Balance = 5.25m;
            server.AddNewChild().Vals.Customer_Num = "C2";

            list.Deserialize(server.Serialize());

            // The existing C1 object is kept and updated in place rather than replaced, and C2,
            // unknown to the list, is appended after it.
            Assert.Same(c1, list[0]);
            Assert.Equal("New", c1.Vals.Customer_Name);
            Assert.Equal(5.25m, c1.Vals.Balance);
            Assert.Equal("C2", list[1].Vals.Customer_Num);
        }

        [Fact]
        public void ColumnAddedToTheDatabaseBecomesAUserColumn()
        {
            using (var db = new TestDatabase(typeof(Customer)))
            {
                NewCustomer("C7", "Seven", "RETAIL").Save();
                db.Execute("alter table [Customer] add [Loyalty_Tier] NVARCHAR(10)");
                db.Execute("update [Customer] set [Loyalty_Tier] = 'Gold'");
                // UserColumns is cleared before the load, after which the test expects it rebuilt
                // with the added column.
                Customer.UserColumns = null;

                var c = new Customer("C7");

                // The NVARCHAR(10) column comes back as a string column, readable by name through
                // the indexer.
                Assert.IsType<UserColumn>(Customer.UserColumns["Loyalty_Tier"]);
                Assert.Equal(typeof(string), Customer.UserColumns["Loyalty_Tier"].ColumnType);
                Assert.Contains("Loyalty_Tier", c.ColumnNames);
                Assert.Equal("Gold", c["Loyalty_Tier"]);
            }
        }

        private static DataFetcher Fetcher(Func<string, int, string> f)
        {
            // Adapts a two-argument function to DataFetcher: only the filter and the position are
            // passed on, and every other argument is ignored.
            return (ps, filter, sort, page, a, size, b, pos, c, chunk, d, cols, ign, e) => f(filter, pos);
        }

        private static string CustomerXml(string all, params string[] nums)
        {
            var l = new Customer_List();
            foreach (var n in nums) { var c = l.AddNewChild(); c.Vals.Customer_Num = n; c.Vals.Customer_Name = "Name " + n; }
            // With all null no attribute is written; otherwise All carries the row count the
            // server claims, which can differ from the rows actually sent.
            return l.Serialize(all == null ? "" : "All=\"" + all + "\"");
        }

        // A list pulled from the server: fewer rows than promised end the pull, and a row gone since is passed over on refresh.
        [Fact]
        public void PullerCopesWithRowsTheServerDoesNotSend()
        {
            // App.IsOffline is global, so its old value is saved and restored in finally.
            bool wasOffline = App.IsOffline;
            App.IsOffline = true;
            try
            {
                // The first page says 3 rows exist but carries 1; every later page is empty.
                var short_ = new DataPuller<Customer, Customer_List>(Fetcher((f, pos) => pos == 0 ? CustomerXml("3", "C1") : ""), false, true);
                // GetAt(1) asks for the row that was promised but never sent.
                short_.RefreshData();
                // Running it on another task with a 10-second wait turns a hang into a failed test
                // instead of a stuck run.
                var t = Task.Run(() => short_.GetAt(1));
                Assert.True(t.Wait(TimeSpan.FromSeconds(10)), "GetAt never returned");
                // An empty Customer is expected in place of the missing row.
                Assert.True(string.IsNullOrEmpty(t.Result.Vals.Customer_Num));

                bool reloaded = false;
                // The first fetch sends C1 and C2; once reloaded is set, a filter naming C2 gets
                // C2 with a new name, and any other fetch gets no rows.
                var gone = new DataPuller<Customer, Customer_List>(Fetcher((f, pos) =>
                {
                    if (!reloaded) return CustomerXml("2", "C1", "C2");
                    if (f.Contains("C2")) return CustomerXml(null, "C2").Replace("Name C2", "Renamed");
                    return CustomerXml(null);   // C1 is gone on the server
                }), false, true);
                gone.RefreshData();
                reloaded = true;
                // The forced refresh must pass over the missing C1 and still update C2 at index 1,
                // so the gone row does not shift positions.
                gone.RefreshData(true);
                Assert.Equal("Renamed", gone.List[1].Vals.Customer_Name);
            }
            finally { App.IsOffline = wasOffline; }
        }
    }
}
