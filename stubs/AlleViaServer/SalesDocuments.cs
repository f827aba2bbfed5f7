// Stand-in for the app's SOAP back end: a sales document as its card opens it online (011's
// SalesDocumentLoadingHelper, 013's SalesDocumentCard): the document with its lines, the lines
// alone, the stored signature. Its saves are in Saves.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        static readonly string[] DocKeys = { "Sales_Doc_Type", "Sales_Doc_Num" };

        /// <summary>The document of the number, type and source, its bill-to and ship-to laid out as the card shows them.</summary>
        Dictionary<string, object> SalesDocumentRow()
        {
            var doc = Db.Query("SELECT * FROM SalesDocument WHERE Sales_Doc_Num = @p0 AND Sales_Doc_Type = @p1 AND Source = @p2",
                Request["salesDocNum"], Request["salesDocType"], Request["source"]).FirstOrDefault()
                ?? throw new SoapFault("No " + Request["salesDocType"] + " " + Request["salesDocNum"] + " (" + Request["source"] + ").");
            doc["Bill_To_Addr_Compiled"] = CompiledAddress(doc, "Bill_To_");
            doc["Ship_To_Addr_Compiled"] = CompiledAddress(doc, "Ship_To_");
            return doc;
        }

        /// <summary>
        /// The document's address as 009's BusinessObjectUtils lays it out: the contact, the address
        /// lines, "City, State Zip" and the country, one a line (a custom address: its five lines).
        /// </summary>
        static string CompiledAddress(Dictionary<string, object> doc, string prefix)
        {
            Func<string, string> col = name => (Convert.ToString(doc[prefix + name]) ?? "").Trim();
            string stateZip = string.Join(" ", new[] { col("State"), col("Zip") }.Where(s => s.Length > 0));
            string cityLine = col("City").Length == 0 ? stateZip : stateZip.Length == 0 ? col("City") : col("City") + ", " + stateZip;
            bool custom = Convert.ToBoolean(doc[prefix + "Is_Custom"] ?? false);
            var lines = custom
                ? new[] { col("Contact"), col("Address_1"), col("Address_2"), col("Address_3"), col("Address_4"), col("Address_5") }
                : new[] { col("Contact"), col("Address_1"), col("Address_2"), col("Address_3"), cityLine, col("Country") };
            return string.Join("\n", lines.Where(l => l.Length > 0));
        }

        /// <summary>The document with its lines under LineItems.</summary>
        public string GetSalesDocument() =>
            WithLines("SalesDocument", SalesDocumentRow(), "SalesLineItem", DocKeys, "Line_Num").ToString(SaveOptions.DisableFormatting);

        /// <summary>The document's lines, as a SalesLineItem list.</summary>
        public string GetLineItemsForDocFull()
        {
            var lines = LinesOf(SalesDocumentRow(), "SalesLineItem", DocKeys, "Line_Num");
            return PageXml("SalesLineItem", lines, lines.Count);
        }

        /// <summary>The document's stored signature image (SaveDocSignature's), or none.</summary>
        public byte[] GetDocSignature() =>
            Db.Scalar("SELECT Signature_Image FROM SalesDocumentSignature WHERE Sales_Doc_Num = @p0 AND Sales_Doc_Type = @p1 ORDER BY SignatureID DESC LIMIT 1",
                Request["salesDocNum"], Request["salesDocType"]) as byte[];
    }
}
