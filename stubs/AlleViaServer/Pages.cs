// Stand-in for the app's SOAP back end: the paged lists (008's DataFetcher signature), one handler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>Operations whose table is not the name between Get and List.</summary>
        static readonly Dictionary<string, string> PageTables = new Dictionary<string, string>
        {
            ["GetSalesCommentsList"] = "SalesComment",
            ["GetBinsList"] = "Bin",
            ["GetLotNumsList"] = "InventoryLotNum",
            ["GetSerialNumsList"] = "InventorySerialNum",
            ["GetSalesHoldsList"] = "SalesHold",
            ["GetPaymentTermsList"] = "PaymentTerm",
            ["GetUOfMScheduleList"] = "UofmSchedule",
            ["GetUOfMScheduleDetailList"] = "UofmScheduleDetail",
            ["GetFullSystemReportList"] = "SystemReport",
            ["GetVendorItemsList"] = "VendorItem",
            ["GetCustomerARMeasuresList"] = "CustomerARMeasure",
            ["GetSalesDocumentHoldsList"] = "SalesDocumentHold",
            ["GetRecentItems"] = "SalesLineSearch",
        };

        static string PageTable(string op) =>
            PageTables.TryGetValue(op, out var table) ? table : Regex.Replace(op, "^Get|List$", "");

        static readonly string[] Comparisons = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        /// <summary>
        /// The page a DataFetcher request asks of the table: its SqlWhere filter, its sort, the rows
        /// from pos, at most chunkSize of them, with the serializableColumns when it names them.
        /// An unknown table gives an empty page.
        /// </summary>
        public string Page(string table)
        {
            if (Db.Columns(table) == null)
                return PageXml(table, new List<Dictionary<string, object>>(), 0);
            var args = new List<object>();
            string where = "", sort = Request["sort"];
            if (!string.IsNullOrWhiteSpace(Request["filter"]))
            {
                var filter = XElement.Parse(Request["filter"]);
                where = Where(filter, table, args);
                if (where.Length > 0) where = " WHERE " + where;
                if (string.IsNullOrWhiteSpace(sort)) sort = (string)filter.Attribute("orderBy");
            }
            int all = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM [" + table + "]" + where, args.ToArray()));
            string sql = "SELECT * FROM [" + table + "]" + where + OrderBy(table, sort);
            int chunk = Request.Int("chunkSize", -1);
            args.Add(chunk > 0 ? chunk : -1);
            args.Add(Math.Max(0, Request.Int("pos")));
            sql += " LIMIT @p" + (args.Count - 2) + " OFFSET @p" + (args.Count - 1);
            var rows = Db.Query(sql, args.ToArray());
            // Only the columns asked for, when the request names them.
            var only = Request.Strings("serializableColumns");
            if (only != null && only.Length > 0)
                rows = rows.Select(r => r.Where(c => only.Contains(c.Key, StringComparer.OrdinalIgnoreCase)).ToDictionary(c => c.Key, c => c.Value)).ToList();
            return PageXml(table, rows, all);
        }

        /// <summary>"Col [asc|desc], ..." as ORDER BY, on the table's own columns.</summary>
        string OrderBy(string table, string sort)
        {
            if (string.IsNullOrWhiteSpace(sort)) return "";
            var terms = sort.Split(',').Select(term =>
            {
                var parts = term.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var col = Db.ColumnNamed(table, parts[0].Trim('[', ']').Split('.').Last().Trim('[', ']'));
                string dir = parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC";
                return "[" + col.Name + "]" + dir;
            });
            return " ORDER BY " + string.Join(", ", terms);
        }

        /// <summary>
        /// 008's SqlWhere XML as SQL with parameters: AND/OR of comparisons of a column with a value.
        /// As the app reads it offline, LIKE looks for the text anywhere (spaces match anything) and
        /// = on a text column is a LIKE without wildcards.
        /// </summary>
        string Where(XElement w, string table, List<object> args)
        {
            string op = (string)w.Element("op");
            var ls = w.Element("ls")?.Elements().FirstOrDefault();
            var rs = w.Element("rs")?.Elements().FirstOrDefault();
            if (op == null)
            {
                var colName = w.Element("col")?.Element("BusinessColumn")?.Attribute("Name");
                return colName == null ? "" : "[" + Db.ColumnNamed(table, (string)colName).Name + "]";
            }
            string upper = op.ToUpperInvariant();
            if (upper == "AND" || upper == "OR")
            {
                string l = Where(ls, table, args), r = Where(rs, table, args);
                return l.Length == 0 ? r : r.Length == 0 ? l : "(" + l + " " + upper + " " + r + ")";
            }
            var bc = ls?.Element("col")?.Element("BusinessColumn");
            if (bc == null) throw new SoapFault("A comparison needs a column on its left: " + w);
            var col = Db.ColumnNamed(table, (string)bc.Attribute("Name"));
            string text = (string)rs?.Element("val");
            string column = "[" + col.Name + "]";
            if (upper.StartsWith("IN "))
            {
                var quoted = Regex.Matches(text ?? "", "'((?:[^']|'')*)'").Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToList();
                var items = quoted.Count > 0 ? quoted : (text ?? "").Trim('(', ')').Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
                var names = items.Select(item => { args.Add(DbValue(col, item)); return "@p" + (args.Count - 1); });
                return column + " IN (" + string.Join(", ", names) + ")";
            }
            if (!Comparisons.Contains(upper)) throw new SoapFault("Unknown operator " + op);
            if (text == null) return column + (upper == "=" ? " IS NULL" : upper == "<>" ? " IS NOT NULL" : " " + upper + " NULL");
            string sqlBc = (string)bc.Attribute("SqlType");
            if (upper.EndsWith("LIKE"))
                args.Add("%" + text.Replace(" ", "%") + "%");
            else if (upper == "=" && (sqlBc == "NVarChar" || sqlBc == "VarChar"))
            {
                upper = "LIKE";
                args.Add(text);
            }
            else
                args.Add(DbValue(col, text));
            return column + " " + upper + " @p" + (args.Count - 1);
        }
    }
}
