// Stand-in for the app's SOAP back end: user-defined fields. The definitions are the fields the tab
// manager assigns to a record's type (TabManagerAssignedUDF, as the app reads them offline); the
// values are kept as the app keeps its offline ones (OfflineUserfieldValue: a row a value under the
// record's type and key, a set a line), so the offline database the download copies carries them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
        /// <summary>UserFieldDataType's members in order (the stored Field_Type), and the XML Schema type of each value.</summary>
        static readonly string[] FieldTypes = { "ufString", "ufInteger", "ufDecimal", "ufDateTime", "ufBool", "ufByteArray", "ufQuickReport" };
        static readonly string[] ValueTypes = { "string", "int", "decimal", "dateTime", "boolean", "base64Binary", "string" };
        /// <summary>The saved tables whose records have user fields: BO_Types of the record and of its lines, the key columns.</summary>
        static readonly Dictionary<string, Tuple<int, int, string[]>> UdfRecords = new Dictionary<string, Tuple<int, int, string[]>>
        {
            ["SalesDocument"] = Tuple.Create(1, 2, new[] { "Sales_Doc_Num", "Sales_Doc_Type" }),
            ["ItemMaster"] = Tuple.Create(3, 0, new[] { "Item_Number" }),
            ["Customer"] = Tuple.Create(4, 0, new[] { "Customer_Num" }),
            ["CustomerAddr"] = Tuple.Create(5, 0, new[] { "Customer_Num", "Address_Code" }),
            ["Prospect"] = Tuple.Create(6, 0, new[] { "Prospect_ID" }),
            ["CRMContact"] = Tuple.Create(7, 0, new[] { "Contact_ID" }),
            ["Opportunity"] = Tuple.Create(8, 9, new[] { "Opportunity_ID" }),
            ["Interaction"] = Tuple.Create(11, 0, new[] { "Interaction_ID" }),
        };
        /// <summary>The saves' parameters that hand the record's user-field values.</summary>
        static readonly string[] UdfParams = { "custUDFs", "contactUDFs", "prosUDFs", "interactionUDFs", "newValues", "salesDocUDFs", "opportunityUDFs" };

        XElement Definitions(int boType) => Result(
            Db.Query("SELECT Field_Name, Field_Type, Label FROM TabManagerAssignedUDF WHERE BO_Type = @p0 AND IFNULL(Disabled, 0) = 0 ORDER BY Sequence", boType)
                .GroupBy(r => (string)r["Field_Name"])
                .Select(f => new XElement(DtoNs + "UserfieldDTO", Dto("Caption", f.First()["Label"]), Dto("FieldName", f.Key), Dto("FieldType", f.First()["Field_Type"]))));

        public XElement GetCustomerUserFields() => Definitions(4);
        public XElement GetContactUserFields() => Definitions(5);
        public XElement GetCRMContactUserFields() => Definitions(7);
        public XElement GetProspectUserFields() => Definitions(6);
        public XElement GetOpportunityUserFields() => Definitions(8);
        public XElement GetOpportunityLineItemUserFields() => Definitions(9);
        public XElement GetInteractionUserFields() => Definitions(11);
        public XElement GetItemMasterUserFields() => Definitions(3);
        public XElement GetSalesDocumentUserFields() => Definitions(1);
        public XElement GetSalesLineItemUserFields() => Definitions(2);

        public XElement GetCustomerUserFieldValues() => ValuesOf(4, "customerNum");
        public XElement GetContactUserFieldValues() => ValuesOf(5, "customerNum", "addrCode");
        public XElement GetSalesDocumentSharedContactUserFieldValues() => ValuesOf(5, "customerNum", "addrCode");
        public XElement GetCRMContactUserFieldValues() => ValuesOf(7, "contactID");
        public XElement GetProspectUserFieldValues() => ValuesOf(6, "prospectID");
        public XElement GetOpportunityUserFieldValues() => ValuesOf(8, "opportunityID");
        public XElement GetInteractionUserFieldValues() => ValuesOf(11, "interactionID");
        public XElement GetItemMasterUserFieldValues() => ValuesOf(3, "itemNumber");
        public XElement GetSalesLineItemSharedItemMasterUserFieldValues() => ValuesOf(3, "itemNum");
        public XElement GetOpportunityLineItemSharedItemMasterUserFieldValues() => ValuesOf(3, "itemNum");
        public XElement GetGPSalesDocUserFieldValues() => ValuesOf(1, "salesDocNum", "salesDocType");

        public XElement GetGPSalesLineItemUserFieldValuesForDoc() =>
            Result(Sets(2, Key("salesDocNum", "salesDocType")).Select(set => new XElement(DtoNs + "ArrayOfUserfieldValueDTO", set.Select(ValueXml))));

        /// <summary>One line's values out of its document's sets, found by their Line_Num and Component_Seq_Num fields.</summary>
        public XElement GetGPSalesLineItemUserFieldValues() => Result(Sets(2, Key("salesDocNum", "salesDocType"))
            .FirstOrDefault(set => Holds(set, "Line_Num", Request["lineNum"]) && Holds(set, "Component_Seq_Num", Request["componentLineNum"]))?.Select(ValueXml));

        /// <summary>One line's values out of its opportunity's sets, found by their Opportunity_Line_ID field.</summary>
        public XElement GetGPOpportunityLineItemUserFieldValues() =>
            Result(Sets(9, Key("opportunityID")).FirstOrDefault(set => Holds(set, "Opportunity_Line_ID", Request["opportunityLineID"]))?.Select(ValueXml));

        string Key(params string[] parameters) => string.Join("|", parameters.Select(p => Request[p]));

        XElement ValuesOf(int boType, params string[] keyParameters) => Result(Sets(boType, Key(keyParameters)).FirstOrDefault()?.Select(ValueXml));

        static bool Holds(List<Dictionary<string, object>> set, string field, string value) =>
            set.Any(v => (string)v["Field_Name"] == field && decimal.TryParse((string)v["Value"], NumberStyles.Any, CultureInfo.InvariantCulture, out var a)
                && decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var b) && a == b);

        List<List<Dictionary<string, object>>> Sets(int boType, string key)
        {
            Db.Execute("CREATE TABLE IF NOT EXISTS OfflineUserfieldValue (BO_Type integer not null, Record_Key text not null, Set_Num integer not null, Field_Name text not null, Field_Type integer not null, Value text)");
            return Db.Query("SELECT Set_Num, Field_Name, Field_Type, Value FROM OfflineUserfieldValue WHERE BO_Type = @p0 AND Record_Key = @p1 ORDER BY Set_Num, rowid", boType, key)
                .GroupBy(r => Convert.ToInt64(r["Set_Num"])).Select(g => g.ToList()).ToList();
        }

        static XElement ValueXml(Dictionary<string, object> v)
        {
            int type = Convert.ToInt32(v["Field_Type"]);
            var value = v["Value"] == null ? new XElement(DtoNs + "Value", new XAttribute(Request.Xsi + "nil", "true"))
                : new XElement(DtoNs + "Value", new XAttribute(XNamespace.Xmlns + "xsd", Xsd), new XAttribute(Request.Xsi + "type", "xsd:" + ValueTypes[type]), v["Value"]);
            return new XElement(DtoNs + "UserfieldValueDTO", Dto("FieldName", v["Field_Name"]), Dto("FieldType", FieldTypes[type]), value);
        }

        /// <summary>The values a UserfieldValueDTO array holds: name, Field_Type, the value's text (null for nil).</summary>
        static IEnumerable<object[]> ReadValues(XElement array) =>
            (array?.Elements() ?? Enumerable.Empty<XElement>()).Select(dto =>
            {
                var value = dto.Element(DtoNs + "Value");
                var type = (string)dto.Element(DtoNs + "FieldType");
                var xsiType = ((string)value?.Attribute(Request.Xsi + "type"))?.Split(':').Last();
                int index = type != null ? Array.IndexOf(FieldTypes, type) : Array.IndexOf(ValueTypes, xsiType);
                bool nil = value == null || (string)value.Attribute(Request.Xsi + "nil") == "true";
                return new object[] { (string)dto.Element(DtoNs + "FieldName"), Math.Max(index, 0), nil ? null : value.Value };
            });

        void WriteSet(int boType, string key, int setNum, IEnumerable<object[]> values)
        {
            foreach (var v in values)
                Db.Execute("INSERT INTO OfflineUserfieldValue (BO_Type, Record_Key, Set_Num, Field_Name, Field_Type, Value) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    boType, key, setNum, v[0], v[1], v[2]);
        }

        /// <summary>
        /// Keeps the user-field values a save hands with the saved row: the record's over those of the
        /// same fields (a save hands the changed ones), its lines' sets in place of the ones stored.
        /// Returns the row.
        /// </summary>
        public Dictionary<string, object> StoreUdfs(string table, Dictionary<string, object> row)
        {
            if (!UdfRecords.TryGetValue(table, out var record))
                return row;
            string key = string.Join("|", record.Item3.Select(k => Convert.ToString(row[k], CultureInfo.InvariantCulture)));
            var array = UdfParams.Select(Request.Element).FirstOrDefault(e => e != null && e.HasElements);
            lock (Db.Lock)
            {
                var stored = Sets(record.Item1, key).FirstOrDefault() ?? new List<Dictionary<string, object>>();
                if (array != null)
                {
                    var given = ReadValues(array).ToList();
                    var kept = stored
                        .Where(v => given.All(g => (string)g[0] != (string)v["Field_Name"]))
                        .Select(v => new[] { v["Field_Name"], v["Field_Type"], v["Value"] }).ToList();
                    Db.Execute("DELETE FROM OfflineUserfieldValue WHERE BO_Type = @p0 AND Record_Key = @p1", record.Item1, key);
                    WriteSet(record.Item1, key, 0, kept.Concat(given));
                }
                var lines = Request.Element("lineItemUDFs");
                if (record.Item2 != 0 && lines != null && lines.HasElements)
                {
                    Db.Execute("DELETE FROM OfflineUserfieldValue WHERE BO_Type = @p0 AND Record_Key = @p1", record.Item2, key);
                    int setNum = 0;
                    foreach (var line in lines.Elements())
                        WriteSet(record.Item2, key, setNum++, ReadValues(line));
                }
            }
            return row;
        }
    }
}
