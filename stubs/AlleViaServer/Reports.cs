// Stand-in for the app's SOAP back end and its report renderer: GetReportPdfBytes makes a plain PDF
// (one page of text in Helvetica) naming the report and holding the document (for a report of type
// Opportunity, the opportunity) and its lines as the server's data has them. The report list
// (GetSystemReportList) is the paged handler's, from SystemReport.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The report (xmlReport) of the document (xmlBusinessObject) as a PDF.</summary>
        public byte[] GetReportPdfBytes() => ReportPdf(Request["xmlReport"], Request["xmlBusinessObject"]);

        /// <summary>
        /// The report's name, the document's type, number, date and customer, a line for each of its
        /// lines (item, description, quantity, price, amount) and its total. A report of type
        /// Opportunity is the opportunity's (OpportunityReportPdf).
        /// </summary>
        byte[] ReportPdf(string reportXml, string docXml)
        {
            var layout = BoCols(ParseBo(reportXml));
            string report = layout.TryGetValue("Report_Name", out var name) ? name : "";
            var cols = BoCols(ParseBo(docXml));
            if (layout.TryGetValue("Report_Type", out var reportType) && reportType == "Opportunity")
                return OpportunityReportPdf(report, cols);
            string type = cols.TryGetValue("Sales_Doc_Type", out var t) ? t : "", number = cols.TryGetValue("Sales_Doc_Num", out var n) ? n : "";
            var doc = Db.Query("SELECT * FROM SalesDocument WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1", type, number).FirstOrDefault()
                ?? throw new SoapFault("No sales document " + type + " " + number + ".");
            var text = new List<string>
            {
                report,
                (type + " " + number).Trim() + "  " + string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", doc["Doc_Date"]),
                doc["Customer_Num"] + "  " + doc["Customer_Name"],
                "",
            };
            foreach (var line in Db.Query("SELECT * FROM SalesLineItem WHERE Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 ORDER BY Line_Num", type, number))
                text.Add(LineText(line["Item_Number"], line["Item_Description"], line["Quantity"], line["Unit_Price"], line["Extended_Price"]));
            text.Add(string.Format(CultureInfo.InvariantCulture, "Total {0:0.00}", doc["Total"]));
            return Pdf(text);
        }

        /// <summary>
        /// A report of type Opportunity: the report's name, the opportunity's number, description and
        /// expected close date, its customer or prospect, a line for each of its lines (item,
        /// description, quantity, price, amount) and its total.
        /// </summary>
        byte[] OpportunityReportPdf(string report, Dictionary<string, string> cols)
        {
            string id = cols.TryGetValue("Opportunity_ID", out var i) ? i : "";
            var opportunity = Db.Query("SELECT * FROM Opportunity WHERE Opportunity_ID = @p0", id).FirstOrDefault()
                ?? throw new SoapFault("No opportunity " + id + ".");
            var text = new List<string>
            {
                report,
                opportunity["Opportunity_Number"] + "  " + opportunity["Opportunity_Description"]
                    + "  " + string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd}", opportunity["Expected_Close_Date"]),
            };
            text.AddRange(Db.Query("SELECT c.Customer_Num AS Number, c.Customer_Name AS Name FROM OpportunityCustomerLink l JOIN Customer c ON c.Customer_Num = l.Customer_Num WHERE l.Opportunity_ID = @p0"
                + " UNION ALL SELECT p.Prospect_Number, p.Prospect_Name FROM OpportunityProspectLink l JOIN Prospect p ON p.Prospect_ID = l.Prospect_ID WHERE l.Opportunity_ID = @p0", id)
                .Select(company => company["Number"] + "  " + company["Name"]));
            text.Add("");
            foreach (var line in Db.Query("SELECT * FROM OpportunityLineItem WHERE Opportunity_ID = @p0 ORDER BY Line_Num", id))
                text.Add(LineText(line["Item_Number"], line["Item_Description"], line["Quantity"], line["Unit_Price"],
                    Convert.ToDecimal(line["Quantity"]) * Convert.ToDecimal(line["Unit_Price"])));
            text.Add(string.Format(CultureInfo.InvariantCulture, "Total {0:0.00}", opportunity["Total"]));
            return Pdf(text);
        }

        /// <summary>A line of a report: item, description, quantity, price and amount.</summary>
        static string LineText(object item, object description, object quantity, object price, object amount) =>
            string.Format(CultureInfo.InvariantCulture, "{0}  {1}  {2:0.##} x {3:0.00} = {4:0.00}", item, description, quantity, price, amount);

        /// <summary>A one-page PDF (US Letter) of the lines of text, top down.</summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            var content = new StringBuilder("BT /F1 11 Tf 14 TL 50 750 Td\n");
            foreach (var line in lines)
                content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            content.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(pdf.ToString());
        }
    }
}
