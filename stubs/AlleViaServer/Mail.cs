// Stand-in for the app's SOAP back end and its mail server: Email_Report (013's EmailReportActivity)
// sends nothing; it keeps each mail, the report's PDF attached, as a MIME message (.eml) in the
// outbox folder of the server's data folder.
using System;
using System.IO;
using System.Text;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The folder of the server's database: its data folder.</summary>
        string DataFolder => Path.GetDirectoryName((string)Db.Scalar("SELECT file FROM pragma_database_list WHERE name = 'main'"));

        /// <summary>
        /// A mail from fromAddress to the addressees (to, cc, bcc as typed), with the subject, the
        /// template's text (or body) as its text and the report of the document attached.
        /// </summary>
        public void Email_Report()
        {
            if (string.IsNullOrWhiteSpace(Request["to"]) || string.IsNullOrWhiteSpace(Request["fromAddress"]))
                throw new SoapFault("A mail needs a sender and an addressee.");
            var pdf = ReportPdf(Request["reportXML"], Request["doc"]);
            var doc = BoCols(ParseBo(Request["doc"]));
            string text = string.IsNullOrWhiteSpace(Request["templateXML"]) ? Request["body"]
                : BoCols(ParseBo(Request["templateXML"])).TryGetValue("Template_Body", out var body) ? body : "";
            string boundary = "part-" + Guid.NewGuid().ToString("N");
            var mail = new StringBuilder()
                .Append("From: ").Append(Request["fromAddress"]).Append("\r\n")
                .Append("To: ").Append(Request["to"]).Append("\r\n");
            if (!string.IsNullOrWhiteSpace(Request["cc"])) mail.Append("Cc: ").Append(Request["cc"]).Append("\r\n");
            if (!string.IsNullOrWhiteSpace(Request["bcc"])) mail.Append("Bcc: ").Append(Request["bcc"]).Append("\r\n");
            mail.Append("Subject: ").Append(Request["subject"]).Append("\r\n")
                .Append("Date: ").Append(DateTime.Now.ToString("R")).Append("\r\n")
                .Append("MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n")
                .Append("--").Append(boundary).Append("\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n").Append(text).Append("\r\n")
                .Append("--").Append(boundary).Append("\r\nContent-Type: application/pdf\r\nContent-Transfer-Encoding: base64\r\n")
                .Append("Content-Disposition: attachment; filename=\"").Append(doc["Sales_Doc_Num"].Trim()).Append(".pdf\"\r\n\r\n")
                .Append(Convert.ToBase64String(pdf, Base64FormattingOptions.InsertLineBreaks)).Append("\r\n")
                .Append("--").Append(boundary).Append("--\r\n");
            string outbox = Path.Combine(DataFolder, "outbox");
            Directory.CreateDirectory(outbox);
            File.WriteAllText(Path.Combine(outbox, DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml"), mail.ToString());
        }
    }
}
