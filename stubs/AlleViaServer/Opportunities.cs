// Stand-in for the app's SOAP back end: an opportunity as its card opens it online (011's
// OpportunityLoadingHelper, 013's OpportunityCard and OpportunityLineItemUDFHelper): the opportunity
// with its lines, its lines' user fields, and the item a line is given. Its save is in Saves.cs.
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The opportunity with its lines under LineItems; a missing status text is its status id's.</summary>
        public string GetOpportunity()
        {
            var opportunity = Db.Query("SELECT * FROM Opportunity WHERE Opportunity_ID = @p0", Request.Int("opportunityID")).FirstOrDefault()
                ?? throw new SoapFault("No opportunity " + Request.Int("opportunityID") + ".");
            if (string.IsNullOrWhiteSpace(opportunity["Opportunity_Status"] as string))
                opportunity["Opportunity_Status"] = Db.Scalar("SELECT Opportunity_Status FROM OpportunityStatus WHERE Opportunity_Status_ID = @p0", opportunity["Opportunity_Status_ID"]);
            return WithLines("Opportunity", opportunity, "OpportunityLineItem", new[] { "Opportunity_ID" }, "Opportunity_Line_ID").ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The opportunity lines' user fields: their definitions and each line's values (a set a line, naming its Opportunity_Line_ID).</summary>
        public XElement GetFullLineItemUdfsForOpportunity() => Result(
            Dto("Metadata", Definitions(9).Elements()),
            Dto("UdfValues", Sets(9, Key("opportunityID")).Select(set => new XElement(DtoNs + "ArrayOfUserfieldValueDTO", set.Select(ValueXml)))));

        /// <summary>The item of exactly that number (an opportunity line's item) and its user-field values the line shares.</summary>
        public XElement GetItemMasterAndSharedOpportunityLineItemUdfs()
        {
            var item = Db.Query("SELECT * FROM ItemMaster WHERE Item_Number = @p0", Request["itemNumber"]).FirstOrDefault();
            return Result(Dto("DidFindExactMatch", item != null),
                Dto("ItemMasterXml", item == null ? null : RowXml("ItemMaster", item).ToString(SaveOptions.DisableFormatting)),
                Dto("ItemRolldownUdfs", item == null ? null : ValuesOf(3, "itemNumber").Elements()));
        }
    }
}
