// Stand-in for the app's SOAP back end: the item a scanned barcode names (013's ItemScanActivity,
// which offline looks it up the same way in its own tables).
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// The ItemMaster row the barcode finds, as its XML, or "" when none: the user's
        /// Barcode_Trim_Digits taken off its end, then looked up in the fields the user's
        /// Barcode_Search_Field names, in this order: the UPC code (xUPC), the short name
        /// (ShortDescription), the item number (ItemNumber).
        /// </summary>
        public string GetItemMasterForBarcode()
        {
            var fields = SecurityValue("Barcode_Search_Field").Split(';').Select(f => f.Trim()).ToList();
            int.TryParse(SecurityValue("Barcode_Trim_Digits"), out int trim);
            string code = (Request["barcode"] ?? "").Trim();
            if (trim > 0 && code.Length >= trim)
                code = code.Substring(0, code.Length - trim);
            var lookups = new[]
            {
                ("xUPC", "Item_Number = (SELECT Item_Number FROM ItemUPC WHERE Code = @p0)"),
                ("ShortDescription", "Item_Short_Name = @p0"),
                ("ItemNumber", "Item_Number = @p0"),
            };
            var item = lookups.Where(l => fields.Contains(l.Item1))
                .Select(l => Db.Query("SELECT * FROM ItemMaster WHERE " + l.Item2 + " LIMIT 1", code).FirstOrDefault())
                .FirstOrDefault(row => row != null);
            return item == null ? "" : RowXml("ItemMaster", item).ToString(SaveOptions.DisableFormatting);
        }
    }
}
