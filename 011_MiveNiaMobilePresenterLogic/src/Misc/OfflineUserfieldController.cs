/*
 * Keeps user-field values in a local SQLite table and reads field definitions from the tab
 * manager's assignments. Every value getter or saver forwards to LoadValues, SaveRecordValues or
 * SaveValues with a BO_Types value and the record's key parts, which must come in the same order
 * on save and load because RecordKey joins them by position. Rows carry a set number: a single
 * record is written as set 0, while line items share their parent's key and take one set a line,
 * numbered in the order handed over. Values are stored as invariant-culture text and parsed back
 * by the field type stored with them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// User-field values of records saved while offline, kept in the local database in
    /// OfflineUserfieldValue: one row a value, under the record's type and key. Line items of a
    /// document are stored under the document's key, one set a line. The definitions are the
    /// user fields the tab manager assigns to the record's type (TabManagerAssignedUDF): Label is
    /// the caption, Field_Type names the UserFieldDataType.
    /// </summary>
    public static class OfflineUserfieldController
    {
        /// <summary>
        /// Created on demand by Connection; the name is concatenated into each statement, while all
        /// values go in as parameters.
        /// </summary>
        private const string TableName = "OfflineUserfieldValue";

        /// <summary>
        /// One BO_Types value a record kind; contacts read the Customer_Addr definitions, and each
        /// call queries the assignments anew.
        /// </summary>
        public static IEnumerable<UserfieldDTO> GetCustomerUserFields() => LoadDefinitions(BO_Types.Customer);
        public static IEnumerable<UserfieldDTO> GetContactUserFields() => LoadDefinitions(BO_Types.Customer_Addr);
        public static IEnumerable<UserfieldDTO> GetCRMContactUserFields() => LoadDefinitions(BO_Types.CRM_Contact);
        public static IEnumerable<UserfieldDTO> GetProspectUserFields() => LoadDefinitions(BO_Types.Prospect);
        public static IEnumerable<UserfieldDTO> GetOpportunityUserFields() => LoadDefinitions(BO_Types.Opportunity);
        public static IEnumerable<UserfieldDTO> GetOpportunityLineItemUserFields() => LoadDefinitions(BO_Types.Opportunity_Line_Item);
        public static IEnumerable<UserfieldDTO> GetInteractionUserFields() => LoadDefinitions(BO_Types.Interaction);
        public static IEnumerable<UserfieldDTO> GetItemMasterUserFields() => LoadDefinitions(BO_Types.Item_Master);
        public static IEnumerable<UserfieldDTO> GetSalesDocumentUserFields() => LoadDefinitions(BO_Types.Sales_Document);
        public static IEnumerable<UserfieldDTO> GetSalesLineItemUserFields() => LoadDefinitions(BO_Types.Sales_Line_Item);
        public static IEnumerable<UserfieldDTO> GetPurchaseLineItemUserFields() => LoadDefinitions(BO_Types.Purchase_Line_Item);

        /// <summary>
        /// FirstOrDefault picks the set with the lowest Set_Num, which is set 0 for anything
        /// SaveRecordValues wrote; a record with no rows gives an empty list, never null.
        /// </summary>
        public static IEnumerable<UserfieldValueDTO> GetCustomerUserFieldValues(object customerNum) => LoadValues(BO_Types.Customer, customerNum).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetGPContactUserFieldValues(object customerNum, object addressCode) => LoadValues(BO_Types.Customer_Addr, customerNum, addressCode).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetCRMContactUserFieldValues(object contactId) => LoadValues(BO_Types.CRM_Contact, contactId).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetProspectUserFieldValues(object prospectId) => LoadValues(BO_Types.Prospect, prospectId).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetOpportunityUserFieldValues(object opportunityId) => LoadValues(BO_Types.Opportunity, opportunityId).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetInteractionUserFieldValues(object interactionId) => LoadValues(BO_Types.Interaction, interactionId).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        public static IEnumerable<UserfieldValueDTO> GetItemMasterUserFieldValues(object itemNum) => LoadValues(BO_Types.Item_Master, itemNum).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        /// <summary>
        /// Purchase lines are stored one record each, keyed by PO number then line number, unlike
        /// sales and opportunity lines, which share their parent's key.
        /// </summary>
        public static IEnumerable<UserfieldValueDTO> GetPurchaseLineItemUserFieldValues(object poNumber, object lineNum) => LoadValues(BO_Types.Purchase_Line_Item, poNumber, lineNum).FirstOrDefault() ?? new List<UserfieldValueDTO>();

        /// <summary>
        /// The document's values; the source is not part of the key, as the save takes none.
        /// </summary>
        public static IEnumerable<UserfieldValueDTO> GetGPSalesDocumentUserFieldValues(object docNum, object docType, object source) => LoadValues(BO_Types.Sales_Document, docNum, docType).FirstOrDefault() ?? new List<UserfieldValueDTO>();
        /// <summary>
        /// Every stored set of the document's lines, one inner list a line, by ascending set
        /// number; source is ignored here too, and no rows give an empty sequence.
        /// </summary>
        public static IEnumerable<IEnumerable<UserfieldValueDTO>> GetGPSalesLineItemUserFieldValuesForDoc(object docNum, object docType, object source) => LoadValues(BO_Types.Sales_Line_Item, docNum, docType);
        public static IEnumerable<IEnumerable<UserfieldValueDTO>> GetOpportunityLineItemUserFieldValuesForOpp(object opportunityId) => LoadValues(BO_Types.Opportunity_Line_Item, opportunityId);

        /// <summary>
        /// One line's values out of its document's sets, found by their Line_Num and
        /// Component_Seq_Num fields.
        /// </summary>
        public static IEnumerable<UserfieldValueDTO> GetGPSalesLineItemUserFieldValues(object docNum, object docType, object lineNum, object componentSeqNum) =>
            LoadValues(BO_Types.Sales_Line_Item, docNum, docType).FirstOrDefault(set => HasValue(set, SalesLineItem.Cols.Line_Num.Name, lineNum) && HasValue(set, SalesLineItem.Cols.Component_Seq_Num.Name, componentSeqNum)) ?? new List<UserfieldValueDTO>();

        /// <summary>
        /// One line's values out of its opportunity's sets, found by their Opportunity_Line_ID field.
        /// </summary>
        public static IEnumerable<UserfieldValueDTO> GetOpportunityLineItemUserFieldValues(object opportunityId, object lineId) =>
            LoadValues(BO_Types.Opportunity_Line_Item, opportunityId).FirstOrDefault(set => HasValue(set, OpportunityLineItem.Cols.Opportunity_Line_ID.Name, lineId)) ?? new List<UserfieldValueDTO>();

        /// <summary>
        /// Single-record saves merge with what is stored, through SaveRecordValues; only the
        /// line-item savers below replace all sets outright.
        /// </summary>
        public static void SaveCustomerUserFieldValues(IEnumerable<UserfieldValueDTO> values, object customerNum) => SaveRecordValues(values, BO_Types.Customer, customerNum);
        public static void SaveContactUserFieldValues(IEnumerable<UserfieldValueDTO> values, object customerNum, object addressCode) => SaveRecordValues(values, BO_Types.Customer_Addr, customerNum, addressCode);
        public static void SaveCRMContactUserFieldValues(IEnumerable<UserfieldValueDTO> values, object contactId) => SaveRecordValues(values, BO_Types.CRM_Contact, contactId);
        public static void SaveProspectUserFieldValues(IEnumerable<UserfieldValueDTO> values, object prospectId) => SaveRecordValues(values, BO_Types.Prospect, prospectId);
        public static void SaveOpportunityUserFieldValues(IEnumerable<UserfieldValueDTO> values, object opportunityId) => SaveRecordValues(values, BO_Types.Opportunity, opportunityId);
        public static void SaveInteractionUserFieldValues(IEnumerable<UserfieldValueDTO> values, object interactionId) => SaveRecordValues(values, BO_Types.Interaction, interactionId);
        public static void SaveItemMasterUserFieldValues(IEnumerable<UserfieldValueDTO> values, object itemNum) => SaveRecordValues(values, BO_Types.Item_Master, itemNum);
        public static void SaveGPSalesDocUserFieldValues(IEnumerable<UserfieldValueDTO> values, object docNum, object docType) => SaveRecordValues(values, BO_Types.Sales_Document, docNum, docType);
        /// <summary>
        /// Replaces all lines of the document at once: a line left out of lineValues loses its
        /// stored values, and the sets are renumbered from 0 in the order given.
        /// </summary>
        public static void SaveGPSalesLineItemUserFieldValuesForDoc(IEnumerable<IEnumerable<UserfieldValueDTO>> lineValues, object docNum, object docType) => SaveValues(lineValues, BO_Types.Sales_Line_Item, docNum, docType);
        public static void SaveOpportunityLineItemUserFieldValuesForOpp(IEnumerable<IEnumerable<UserfieldValueDTO>> lineValues, object opportunityId) => SaveValues(lineValues, BO_Types.Opportunity_Line_Item, opportunityId);

        /// <summary>
        /// Compares invariant-culture text, so a stored int 3 matches a key passed as a short 3 or
        /// as the string "3".
        /// </summary>
        private static bool HasValue(List<UserfieldValueDTO> set, string fieldName, object value) =>
            set.Any(v => v.FieldName == fieldName && Convert.ToString(v.Value, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture));

        /// <summary>
        /// One definition a field name, in the order of the assignments' Sequence; disabled ones
        /// are left out.
        /// </summary>
        private static IEnumerable<UserfieldDTO> LoadDefinitions(BO_Types boType)
        {
            // Every assignment of the record type is loaded, ordered by Sequence; disabled ones
            // are dropped in memory below.
            var assigned = new TabManagerAssignedUDF_List();
            assigned.Load(new SqlWhere(TabManagerAssignedUDF.Cols.BO_Type, "=", boType) { OrderBy = "Sequence ASC" });

            // GroupBy keeps first-seen order, so a field assigned more than once takes its
            // caption, type and position from its lowest-Sequence assignment. Field_Type is parsed
            // ignoring case, and a value that names no UserFieldDataType member throws. ToList
            // runs the query once per call.
            return assigned.Where(udf => !udf.Vals.Disabled)
                .GroupBy(udf => udf.Vals.Field_Name)
                .Select(field => new UserfieldDTO
                {
                    FieldName = field.Key,
                    Caption = field.First().Vals.Label,
                    FieldType = (UserFieldDataType)Enum.Parse(typeof(UserFieldDataType), field.First().Vals.Field_Type, true),
                    FieldTypeSpecified = true
                })
                .ToList();
        }

        /// <summary>
        /// Each read of this property runs the create-if-not-exists statement, so the table exists
        /// before any load or save, even in a fresh database.
        /// </summary>
        private static SqliteDataConnection Connection
        {
            get
            {
                var conn = (SqliteDataConnection)DataConnection.GlobalDataConnection;
                // Value may be NULL, which FormatValue writes for a null value; every other column
                // is required.
                conn.ExecuteScalar(new SqliteCommand("create table if not exists " + TableName + " (BO_Type integer not null, Record_Key text not null, Set_Num integer not null, Field_Name text not null, Field_Type integer not null, Value text)"));
                return conn;
            }
        }

        /// <summary>
        /// Key parts are joined with "|", so customer C1 and address MAIN give "C1|MAIN"; a null
        /// part becomes empty text.
        /// </summary>
        private static string RecordKey(object[] keys) => string.Join("|", keys.Select(k => Convert.ToString(k, CultureInfo.InvariantCulture)));

        /// <summary>
        /// One inner list a Set_Num, in ascending order; a record with no rows gives an empty outer
        /// list, which the callers turn into an empty result.
        /// </summary>
        private static List<List<UserfieldValueDTO>> LoadValues(BO_Types boType, params object[] keys)
        {
            // Ordering by rowid inside a set returns the values in the order SaveValues inserted
            // them.
            var cmd = new SqliteCommand("select Set_Num, Field_Name, Field_Type, Value from " + TableName + " where BO_Type = @type and Record_Key = @key order by Set_Num, rowid");
            cmd.Parameters.AddWithValue("@type", (int)boType);
            cmd.Parameters.AddWithValue("@key", RecordKey(keys));
            var table = new DataTable();
            Connection.FillDataTable(cmd, table);

            // GroupBy keeps first-seen order, so the sets come out by Set_Num as sorted above.
            // Each Value is parsed by the type stored in its own row, not by the current
            // definition.
            return table.Rows.Cast<DataRow>()
                .GroupBy(row => Convert.ToInt32(row["Set_Num"]))
                .Select(set => set.Select(row => new UserfieldValueDTO
                {
                    FieldName = (string)row["Field_Name"],
                    FieldType = (UserFieldDataType)Convert.ToInt32(row["Field_Type"]),
                    FieldTypeSpecified = true,
                    Value = ParseValue((UserFieldDataType)Convert.ToInt32(row["Field_Type"]), row["Value"] as string)
                }).ToList())
                .ToList();
        }

        /// <summary>
        /// Stores a record's values over those of the same fields; its other fields keep theirs, as
        /// the saves hand only the changed values.
        /// </summary>
        private static void SaveRecordValues(IEnumerable<UserfieldValueDTO> values, BO_Types boType, params object[] keys)
        {
            // ToList lets the All check below scan the given values repeatedly without enumerating
            // the caller's sequence again; null counts as no values.
            var given = (values ?? Enumerable.Empty<UserfieldValueDTO>()).ToList();
            // Stored values of fields not among the given ones are kept: stored A=1 and B=2 with
            // given B=5 save as A=1, B=5.
            var kept = (LoadValues(boType, keys).FirstOrDefault() ?? new List<UserfieldValueDTO>()).Where(v => given.All(g => g.FieldName != v.FieldName));
            // Written as a single set, so the record ends up with set 0 only, kept values first
            // and given values after.
            SaveValues(new[] { kept.Concat(given).ToList() }, boType, keys);
        }

        /// <summary>
        /// Replaces every value stored for the record with the given sets.
        /// </summary>
        private static void SaveValues(IEnumerable<IEnumerable<UserfieldValueDTO>> sets, BO_Types boType, params object[] keys)
        {
            // Fetched once, so the create-table statement runs once a save, not once an insert.
            var conn = Connection;
            var key = RecordKey(keys);

            // Deleting every row of the record first makes this a full replace; null or empty sets
            // leave the record with no rows.
            var delete = new SqliteCommand("delete from " + TableName + " where BO_Type = @type and Record_Key = @key");
            delete.Parameters.AddWithValue("@type", (int)boType);
            delete.Parameters.AddWithValue("@key", key);
            conn.ExecuteScalar(delete);

            // Set numbers follow the position in sets from 0; a null or empty set still takes a
            // number but writes no rows, so it does not come back from LoadValues.
            var setNum = 0;
            foreach (var set in sets ?? Enumerable.Empty<IEnumerable<UserfieldValueDTO>>())
            {
                foreach (var value in set ?? Enumerable.Empty<UserfieldValueDTO>())
                {
                    var insert = new SqliteCommand("insert into " + TableName + " (BO_Type, Record_Key, Set_Num, Field_Name, Field_Type, Value) values (@type, @key, @set, @name, @fieldType, @value)");
                    insert.Parameters.AddWithValue("@type", (int)boType);
                    insert.Parameters.AddWithValue("@key", key);
                    insert.Parameters.AddWithValue("@set", setNum);
                    insert.Parameters.AddWithValue("@name", value.FieldName);
                    insert.Parameters.AddWithValue("@fieldType", (int)value.FieldType);
                    insert.Parameters.AddWithValue("@value", FormatValue(value.Value));
                    conn.ExecuteScalar(insert);
                }
                setNum++;
            }
        }

        /// <summary>
        /// Null becomes SQL NULL, byte arrays base64, dates the round-trip "o" pattern that keeps
        /// ticks and Kind, and anything else invariant text, such as 1.5 for a decimal.
        /// </summary>
        private static object FormatValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is byte[] bytes) return Convert.ToBase64String(bytes);
            if (value is DateTime date) return date.ToString("o", CultureInfo.InvariantCulture);
            // A bool becomes "True" or "False", which bool.Parse accepts.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Inverse of FormatValue, chosen by the stored field type; unlisted types return the raw
        /// text, and text that does not fit its type makes the parse call throw.
        /// </summary>
        private static object ParseValue(UserFieldDataType type, string text)
        {
            if (text == null) return null;
            switch (type)
            {
                case UserFieldDataType.ufInteger: return int.Parse(text, CultureInfo.InvariantCulture);
                case UserFieldDataType.ufDecimal: return decimal.Parse(text, CultureInfo.InvariantCulture);
                // RoundtripKind restores the DateTimeKind that the "o" pattern wrote.
                case UserFieldDataType.ufDateTime: return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case UserFieldDataType.ufBool: return bool.Parse(text);
                case UserFieldDataType.ufByteArray: return Convert.FromBase64String(text);
                default: return text;
            }
        }
    }
}
