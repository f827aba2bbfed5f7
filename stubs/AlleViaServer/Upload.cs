// Stand-in for the app's SOAP back end: what only the upload of offline changes calls (011's sync
// helpers): the CRM note saves and new keys for records whose key the server already holds.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>A new CRM note (noteID 0) on the record customerNum names; the server numbers it.</summary>
        public void Interaction_Save() => SaveNote(DateTime.UtcNow);

        /// <summary>The note noteID again, with its creator and creation time as sent.</summary>
        public void Edit_Interaction_Save() => SaveNote(Request.Date("createdOn") ?? DateTime.UtcNow, Request["createdBy"]);

        void SaveNote(DateTime createdOn, string createdBy = null)
        {
            Upsert(new XElement("CRMNote"), null, new Dictionary<string, object>
            {
                ["Note_ID"] = Request.Int("noteID"),
                ["Note_Type"] = string.IsNullOrWhiteSpace(Request["noteType"]) ? "CRM" : Request["noteType"],
                ["Parent_ID"] = Request["customerNum"], ["Customer_Num"] = Request["customerNum"],
                ["Description"] = Request["description"], ["BOType"] = Request["boType"],
                ["Created_On"] = createdOn, ["Created_By"] = createdBy ?? Request.User,
                ["Changed_On"] = DateTime.UtcNow, ["Changed_By"] = Request.User,
            });
        }

        public string GetNextCustomerNum() => TakeNextNumber("CompanySetup", "Next_Customer_Num", "Row_ID", 1);

        /// <summary>The document type's next number (one sequence a type, whatever the document ID).</summary>
        public string GetNextDocNum() => TakeNextDocNum(Request["salesDocType"]);

        /// <summary>The type's next number that no document of the type holds (a document pushed from offline keeps its own).</summary>
        string TakeNextDocNum(object type)
        {
            lock (Db.Lock)
            {
                string number;
                do number = TakeNextNumber("SalesDocType", "Next_Doc_Num", "Sales_Doc_Type", type);
                while (Db.Scalar("SELECT 1 FROM SalesDocument WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1", type, number) != null);
                return number;
            }
        }

        /// <summary>The number the row holds, which then moves on by one (its trailing digits, their width kept).</summary>
        string TakeNextNumber(string table, string column, string key, object keyValue)
        {
            lock (Db.Lock)
            {
                var number = Db.Scalar("SELECT [" + column + "] FROM [" + table + "] WHERE [" + key + "] = @p0", keyValue) as string
                    ?? throw new SoapFault("No " + column + " for " + keyValue + ".");
                var digits = Regex.Match(number, @"\d+$");
                if (!digits.Success)
                    throw new SoapFault(column + " " + number + " does not end in digits.");
                Db.Execute("UPDATE [" + table + "] SET [" + column + "] = @p0 WHERE [" + key + "] = @p1",
                    number.Substring(0, digits.Index) + (long.Parse(digits.Value) + 1).ToString(new string('0', digits.Length)), keyValue);
                return number;
            }
        }
    }
}
