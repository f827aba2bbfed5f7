// Stand-in for the app's SOAP back end: the price of an item on a sales line (011's
// PricingController online, as a line is added or changed on a sales document card): the
// standard price of the item's price list, else its list price.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// The price list's price for the first price level with a row for the item, unit of measure,
        /// currency and quantity (the level asked for, then the customer's, then the item's), as the
        /// item's price method reads it (1: the amount, 2: a percent of the list price), rounded to
        /// the item's currency decimals; without one, the item's list price. No such item: unsuccessful.
        /// </summary>
        public XElement GetItemPrice()
        {
            var req = Request.Element("request").Elements().ToDictionary(e => e.Name.LocalName, e => (string)e.Attribute(Request.Xsi + "nil") == "true" ? null : e.Value);
            var (price, source, found) = ItemPrice(name => req.TryGetValue(name, out var v) ? v : null);
            return Result(Dto("DiscountAmount", 0m), Dto("DiscountPercent", 0m), Dto("Price", price), Dto("PriceSource", source), Dto("Successful", found));
        }

        /// <summary>GetItemPrice's price for the request's fields by name (ItemNumber, Qty, UOfM, Currency, PriceLevel, CustomerNum).</summary>
        (decimal Price, string Source, bool Found) ItemPrice(Func<string, string> arg)
        {
            var item = Db.Query("SELECT * FROM ItemMaster WHERE Item_Number = @p0", arg("ItemNumber")).FirstOrDefault();
            if (item == null)
                return (0m, null, false);
            decimal qty = decimal.Parse(arg("Qty") ?? "1", CultureInfo.InvariantCulture);
            var levels = new[] { arg("PriceLevel"), Db.Scalar("SELECT Price_Level FROM Customer WHERE Customer_Num = @p0", arg("CustomerNum")) as string, item["Price_Level"] as string };
            var row = levels.Where(level => !string.IsNullOrWhiteSpace(level)).Distinct()
                .Select(level => Db.Query("SELECT * FROM ItemPriceList WHERE Item_Number = @p0 AND Price_Level IN (@p1, '') AND UOfM IN (@p2, '') AND Currency_ID IN (@p3, '')"
                    + " AND From_Qty <= @p4 AND To_Qty >= @p4", item["Item_Number"], level, arg("UOfM") ?? "", arg("Currency") ?? "", qty).FirstOrDefault())
                .FirstOrDefault(r => r != null);
            decimal list = Convert.ToDecimal(Db.Scalar("SELECT List_Price FROM ItemListPrice WHERE Item_Number = @p0 AND Currency_ID = @p1", item["Item_Number"], arg("Currency") ?? "")
                ?? item["List_Price"] ?? 0m);
            long method = Convert.ToInt64(item["Price_Method"] ?? 0L);
            decimal? standard = row == null ? (decimal?)null
                : method == 1 ? Convert.ToDecimal(row["UOfM_Price"])
                : method == 2 ? Convert.ToDecimal(row["UOfM_Price"]) / 100 * list * Convert.ToDecimal(row["Qty_Base_UOfM"]) : (decimal?)null;
            return (Math.Round(standard ?? list, Convert.ToInt32(item["Item_Curr_Dec"] ?? 2L)), standard == null ? "List Price" : "STANDARD", true);
        }
    }
}
