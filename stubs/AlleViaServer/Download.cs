// Stand-in for the app's SOAP back end: the offline database download (011's SyncToOfflinePresenter):
// document numbers for offline documents, then a copy of the server's database in chunks.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The offline databases made and not yet finished, by session key, with the time each was made (UTC).</summary>
        static readonly ConcurrentDictionary<string, Tuple<byte[], DateTime>> OfflineDatabases = new ConcurrentDictionary<string, Tuple<byte[], DateTime>>();

        /// <summary>The data contexts whose DatabaseVersion rows the client checks (011's DataContext_Mobile*), by the asset that describes each.</summary>
        static readonly string[][] DataContexts =
        {
            new[] { "MiveNia.Mobile.Bus.Sqlite.DataContext.DataContext_Mobile", "datacontext_mobile_dd_sqlite" },
            new[] { "MiveNia.Mobile.Bus.Sqlite.DataContext.DataContext_Mobile_GP", "datacontext_mobile_gp_dd_sqlite" },
            new[] { "MiveNia.Mobile.Bus.Sqlite.DataContext.DataContext_Mobile_Core", "datacontext_mobile_core_dd_sqlite" },
        };

        public XElement[] GetOfflineGPDocNumbers() => DocNumbers().Take(8).ToArray();

        public XElement[] GetOfflineDocNumbers() => DocNumbers();

        /// <summary>
        /// For invoices, orders, quotes, returns and opportunities: the prefix (the letters before the
        /// digits) and the next number, from the document types' next numbers and the highest opportunity number.
        /// </summary>
        XElement[] DocNumbers()
        {
            var answer = new XElement[10];
            var names = new[] { "INVOICE", "Invoice", "ORDER", "Order", "QUOTE", "Quote", "RETURN", "Return" };
            for (int i = 0; i < 8; i += 2)
            {
                var next = Db.Scalar("SELECT Next_Doc_Num FROM SalesDocType WHERE Sales_Doc_Type = @p0", names[i]) as string ?? "";
                answer[i] = new XElement(Tempuri + (i == 0 ? Op + "Result" : names[i + 1].ToLowerInvariant() + "Prefix"), Regex.Match(next, @"^\D*").Value);
                answer[i + 1] = new XElement(Tempuri + "next" + names[i + 1] + "Num", next);
            }
            string nextOpportunity = NextOpportunityNum();
            answer[8] = new XElement(Tempuri + "opportunityPrefix", Regex.Match(nextOpportunity, @"^\D*").Value);
            answer[9] = new XElement(Tempuri + "nextOpportunityNum", nextOpportunity);
            return answer;
        }

        /// <summary>The next opportunity number: one past the highest the opportunities hold, its prefix and width kept.</summary>
        string NextOpportunityNum()
        {
            var last = Db.Query("SELECT Opportunity_Number FROM Opportunity").Select(r => Regex.Match((string)r["Opportunity_Number"] ?? "", @"^(\D*)(\d+)$"))
                .Where(m => m.Success).OrderBy(m => long.Parse(m.Groups[2].Value)).LastOrDefault();
            string digits = last?.Groups[2].Value ?? "0";
            return (last?.Groups[1].Value ?? "") + (long.Parse(digits) + 1).ToString(new string('0', digits.Length));
        }

        /// <summary>
        /// Makes the user's offline database now: a copy of the server's database with every row
        /// marked synced and not new offline, the DatabaseVersion rows the client checks and only the
        /// user's SystemUser row. The client replaces its database with it whole, so lastSyncTime is not needed.
        /// </summary>
        public string RequestGenerateOfflineSqliteDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "alleviaserver-offline-" + Guid.NewGuid().ToString("N") + ".db3");
            DateTime made = DateTime.UtcNow;
            Db.Execute("VACUUM INTO @p0", file);
            try
            {
                using (var conn = new SqliteConnection("Data Source=" + file))
                {
                    conn.Open();
                    Action<string, object[]> run = (sql, args) =>
                    {
                        using (var cmd = new SqliteCommand(sql, conn))
                        {
                            for (int i = 0; i < args.Length; i++)
                                cmd.Parameters.AddWithValue("@p" + i, args[i]);
                            cmd.ExecuteNonQuery();
                        }
                    };
                    var tables = Db.Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'").Select(r => (string)r["name"]);
                    foreach (var table in tables)
                    {
                        var cols = Db.Columns(table).Select(c => c.Name).ToList();
                        if (cols.Contains("Synced", StringComparer.OrdinalIgnoreCase))
                            run("UPDATE [" + table + "] SET Synced = 1", new object[0]);
                        if (cols.Contains("New_Offline", StringComparer.OrdinalIgnoreCase))
                            run("UPDATE [" + table + "] SET New_Offline = 0", new object[0]);
                    }
                    run("DELETE FROM SystemUser WHERE User_Name <> @p0", new object[] { Request.User });
                    run("CREATE TABLE IF NOT EXISTS [DatabaseVersion]([Data_Context] [nvarchar](100) NOT NULL, [Database_Version] [int] NULL)", new object[0]);
                    foreach (var context in DataContexts)
                    {
                        var asset = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", context[1] + ".xml"));
                        run("DELETE FROM DatabaseVersion WHERE Data_Context = @p0", new object[] { context[0] + ", dbo" });
                        run("INSERT INTO DatabaseVersion (Data_Context, Database_Version) VALUES (@p0, @p1)",
                            new object[] { context[0] + ", dbo", int.Parse(asset.Root.Element("DatabaseVersion").Value, CultureInfo.InvariantCulture) });
                    }
                }
                SqliteConnection.ClearAllPools();
                string key = Guid.NewGuid().ToString("N");
                OfflineDatabases[key] = Tuple.Create(File.ReadAllBytes(file), made);
                return key;
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>The offline database's size in bytes; −1 for a session key the server does not know.</summary>
        public long GetSizeOfflineDatabase() =>
            OfflineDatabases.TryGetValue(Request["forSessionKey"] ?? "", out var made) ? made.Item1.LongLength : -1;

        public byte[] GetOfflineSQLiteDatabaseChunk()
        {
            if (!OfflineDatabases.TryGetValue(Request["forSessionKey"] ?? "", out var made))
                throw new SoapFault("No offline database for this session.");
            long offset = Math.Min(Request.Long("offset"), made.Item1.LongLength);
            var chunk = new byte[Math.Min(Request.Int("chunkSize"), made.Item1.LongLength - offset)];
            Array.Copy(made.Item1, offset, chunk, 0, chunk.Length);
            return chunk;
        }

        /// <summary>Forgets the offline database: no rows failed, and the sync counts from the time it was made.</summary>
        public XElement FinishOfflineSqliteDatabaseRequestWithResults()
        {
            if (!OfflineDatabases.TryRemove(Request["forSessionKey"] ?? "", out var made))
                throw new SoapFault("No offline database for this session.");
            return Result(Dto("ErrorListOfBONames", new string[0]),
                Dto("SyncFinishedUtcTime", made.Item2.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)));
        }
    }
}
