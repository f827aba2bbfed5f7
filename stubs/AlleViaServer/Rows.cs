// Stand-in for the app's SOAP back end: rows as XML, the way 008's BusinessObj and
// BusinessObjList read and write them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>One row: &lt;Table RowState=".."&gt;&lt;Col N="Name"&gt;text&lt;/Col&gt;..&lt;/Table&gt;, null columns left out.</summary>
        public static XElement RowXml(string table, Dictionary<string, object> row, string rowState = "Unchanged") =>
            new XElement(table, new XAttribute("RowState", rowState),
                row.Where(c => c.Value != null).Select(c => new XElement("Col", new XAttribute("N", c.Key), BoText(c.Value))));

        /// <summary>A page of rows: Count is the rows here, All the rows the filter finds.</summary>
        public static string PageXml(string table, IEnumerable<Dictionary<string, object>> rows, int all)
        {
            var list = rows.ToList();
            return new XElement(table + "List", new XAttribute("Count", list.Count), new XAttribute("All", all),
                list.Select(r => RowXml(table, r))).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>A column's value as BusinessObj writes it.</summary>
        public static string BoText(object v)
        {
            switch (v)
            {
                case DateTime d: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                case byte[] bytes: return Convert.ToBase64String(bytes);
                case bool b: return b ? "true" : "false";
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A text (a Col's, a filter value's) as the column's declared type stores it.</summary>
        public static object DbValue(Database.Column col, string text)
        {
            if (text == null) return null;
            string t = col.Type;
            if (t.Contains("char") || t.Contains("text")) return text;
            if (t.Contains("bit") || t.Contains("bool")) return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (t.Contains("int")) return long.Parse(text, CultureInfo.InvariantCulture);
            if (t.Contains("date") || t.Contains("time")) return DateTime.Parse(text, CultureInfo.InvariantCulture);
            if (t.Contains("dec") || t.Contains("num") || t.Contains("money")) return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (t.Contains("real") || t.Contains("floa") || t.Contains("doub")) return double.Parse(text, CultureInfo.InvariantCulture);
            if (t.Contains("blob") || t.Contains("binary") || t.Contains("image")) return Convert.FromBase64String(text);
            return text;
        }

        /// <summary>A business object's XML as the client sends it (its root names the table).</summary>
        public static XElement ParseBo(string xml) => XElement.Parse(xml);

        /// <summary>The Col values of a business object's XML by name.</summary>
        public static Dictionary<string, string> BoCols(XElement bo) =>
            bo.Elements("Col").GroupBy(c => (string)c.Attribute("N")).ToDictionary(g => g.Key, g => g.Last().Value, StringComparer.OrdinalIgnoreCase);
    }
}
