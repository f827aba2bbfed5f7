// Stand-in for the app's SOAP back end: the contact and CRM contact cards online (013's ContactCard
// and CRMContactCard, 011's ContactSaveHelper and CRMContactSaveHelper): a contact copied with the
// user-field values of the one it was copied from, and a CRM contact deleted.
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The contact saved; the user-field values of its customer's address oldContactAddressCode become its own.</summary>
        public string ContactSaveWithUDFs()
        {
            lock (Db.Lock)
            {
                string xml = SaveXml("xmlContact");
                var contact = BoCols(ParseBo(xml));
                string from = contact["Customer_Num"] + "|" + Request["oldContactAddressCode"], to = contact["Customer_Num"] + "|" + contact["Address_Code"];
                var values = Sets(5, from).FirstOrDefault();
                if (values != null && from != to)
                {
                    Db.Execute("DELETE FROM OfflineUserfieldValue WHERE BO_Type = 5 AND Record_Key = @p0", to);
                    WriteSet(5, to, 0, values.Select(v => new[] { v["Field_Name"], v["Field_Type"], v["Value"] }));
                }
                return xml;
            }
        }

        public XElement ContactSaveAndCopyUDFs() => Result(Dto("ContactXml", ContactSaveWithUDFs()), PreScriptResult());

        /// <summary>The CRM contact and the links to it (its prospects, opportunities and interactions).</summary>
        public void DeleteCRMContact()
        {
            foreach (var table in new[] { "CRMContact", "ProspectContactLink", "OpportunityContactLink", "CRMContactInteractionLink" })
                Db.Execute("DELETE FROM [" + table + "] WHERE Contact_ID = @p0", Request.Int("contactID"));
        }
    }
}
