// Stand-in for the app's SOAP back end: lines added to a sales document on its card in edit mode
// (013's SalesDocumentDetailsFrag: Add multiple items, Add recent, Add catalog items, Quick pick),
// made as 011's OfflineMappedUtils makes them offline: new lines of the items and quantities picked,
// a line's price level, the catalog's sections, the items' user-field values the lines share; and
// what the pickers list: the items of Add multiple items, the quick pick categories and items for the
// user's group, the items' pictures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        static readonly XNamespace UtilsNs = "http://schemas.datacontract.org/2004/07/MiveNia.GP.Mobile.Contracts.Utils";

        /// <summary>A DTO's member by name (any namespace), null when left out or nil.</summary>
        static string Member(XElement dto, string name)
        {
            var e = dto?.Elements().FirstOrDefault(c => c.Name.LocalName == name);
            return e == null || (string)e.Attribute(Request.Xsi + "nil") == "true" ? null : e.Value;
        }

        /// <summary>The server's setting of that name (any group of SystemSetting), or null.</summary>
        string Setting(string name) => Setting(Db, name);

        internal static string Setting(Database db, string name) => db.Query("SELECT Settings FROM SystemSetting WHERE Settings IS NOT NULL")
            .SelectMany(r => XElement.Parse((string)r["Settings"]).Descendants(name)).FirstOrDefault()?.Value;

        /// <summary>
        /// New lines (RowState Added) of the items picked (SalesLines: Id the item number, Qty) on the
        /// document sent (SalesDocXML); Line_Num 0, the card numbers them. A line takes the UOfM picked
        /// where its schedule has it, else the item's selling unit, as offline.
        /// </summary>
        public string GPInitSalesLines()
        {
            var args = Request.Element("args");
            string docXml = Member(args, "SalesDocXML");
            if (string.IsNullOrWhiteSpace(docXml))
                throw new SoapFault("No sales document to add lines to.");
            var doc = BoCols(ParseBo(docXml));
            var picks = args.Elements().FirstOrDefault(e => e.Name.LocalName == "SalesLines")?.Elements() ?? Enumerable.Empty<XElement>();
            var lines = picks.Select((pick, i) => NewSalesLine(doc, Member(pick, "Id"), decimal.Parse(Member(pick, "Qty") ?? "0", CultureInfo.InvariantCulture), i + 1, Member(pick, "UOfM"))).ToList();
            return new XElement("SalesLineItem_List", new XAttribute("Count", lines.Count), lines.Select(l => RowXml("SalesLineItem", l, "Added")))
                .ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// A line of the item on the document: the document's keys, location, tax schedule, shipping
        /// method, sales person, territory, ship-to and price level; the item's description, units
        /// (the selling unit and its quantity in the base unit, else the schedule's base unit), type,
        /// tracking, decimals, cost by its valuation method and tax code; its stock at the document's
        /// location; the extended cost; the price (GetItemPrice's) at the line's price level (the
        /// document's; with the setting Correct_Line_Item_Price_Levels, PriceLevelForLine's). Temp_Line_Num
        /// is its place among the lines made.
        /// </summary>
        Dictionary<string, object> NewSalesLine(Dictionary<string, string> doc, string itemNumber, decimal qty, int place, string uom = null)
        {
            var item = Db.Query("SELECT * FROM ItemMaster WHERE Item_Number = @p0", itemNumber).FirstOrDefault()
                ?? throw new SoapFault("No item " + itemNumber + ".");
            Func<string, string> d = name => doc.TryGetValue(name, out var v) ? v : null;
            var line = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                ["Doc_ID"] = d("Doc_ID"), ["Sales_Doc_Num"] = d("Sales_Doc_Num"), ["Sales_Doc_Type"] = d("Sales_Doc_Type"), ["Source"] = d("Source"),
                ["Line_Num"] = 0, ["Temp_Line_Num"] = place, ["Quantity"] = qty, ["Is_Non_Inventory"] = false,
                ["Warehouse_Code"] = d("Location_Code"), ["Tax_Schedule"] = d("Tax_Schedule"), ["Shipping_Method"] = d("Shipping_Method"),
                ["Sales_Person_ID"] = d("Sales_Person_ID"), ["Sales_Territory"] = d("Sales_Territory"), ["Price_Level"] = d("Price_Level"),
                ["Ship_To_Address_Code"] = d("Ship_To_Addr_Code"), ["Contact_Person"] = d("Ship_To_Contact"), ["Address_Line_1"] = d("Ship_To_Address_1"),
                ["Address_Line_2"] = d("Ship_To_Address_2"), ["Address_Line_3"] = d("Ship_To_Address_3"), ["City"] = d("Ship_To_City"),
                ["State"] = d("Ship_To_State"), ["Zip"] = d("Ship_To_Zip"), ["Country"] = d("Ship_To_Country"),
                ["Phone_1"] = d("Ship_To_Phone"), ["Phone_2"] = d("Ship_To_Phone_2"), ["Phone_3"] = d("Ship_To_Phone_3"),
                ["Item_Number"] = item["Item_Number"], ["Item_Description"] = item["Item_Description"], ["UofM_Schedule"] = item["UofM_Schedule"],
                ["Item_Type"] = item["Item_Type"], ["Item_Tracking"] = item["Item_Tracking_Option"], ["Item_Curr_Dec"] = item["Item_Curr_Dec"],
                ["Item_Qty_Dec"] = item["Item_Qty_Dec"], ["Item_ID"] = item["Item_ID"], ["Standard_Cost"] = item["Standard_Cost"], ["Tax_Code"] = item["Tax_Code"],
            };
            string selling = item["Selling_U_of_M"] as string;
            Func<string, object> qtyBase = unit => Db.Scalar("SELECT Qty_Base_UOfM FROM UofmScheduleDetail WHERE UOfM_Schedule = @p0 AND UOfM = @p1 AND Qty_Base_UOfM > 0 ORDER BY Seq_Number LIMIT 1",
                item["UofM_Schedule"], unit);
            if (!string.IsNullOrWhiteSpace(selling))
            {
                line["Unit_Of_Measure"] = line["Base_UofM"] = selling;
                line["Qty_Base_UofM"] = qtyBase(selling) ?? throw new SoapFault("No unit of measure schedule detail found for " + selling + " in " + item["UofM_Schedule"] + ".");
            }
            else
            {
                line["Unit_Of_Measure"] = line["Base_UofM"] = Db.Scalar("SELECT Base_UofM FROM UofmSchedule WHERE UofM_Schedule = @p0", item["UofM_Schedule"])
                    ?? throw new SoapFault("No unit of measure schedule found for " + item["Item_Number"] + ".");
                line["Qty_Base_UofM"] = 1m;
            }
            var picked = string.IsNullOrWhiteSpace(uom) || uom == (string)line["Unit_Of_Measure"] ? null
                : qtyBase(uom);
            if (picked != null)
            {
                line["Unit_Of_Measure"] = uom;
                line["Qty_Base_UofM"] = picked;
            }
            decimal cost = ValuationCost(item) * Convert.ToDecimal(line["Qty_Base_UofM"]);
            line["Unit_Cost"] = cost;
            var stock = Db.Query("SELECT Allocated, Available, Backordered FROM InventoryByLoc WHERE Item_Number = @p0 AND Location = @p1", item["Item_Number"], d("Location_Code")).FirstOrDefault();
            line["Qty_Allocated"] = stock?["Allocated"];
            line["Qty_Avail"] = stock?["Available"];
            line["Qty_Backordered"] = stock?["Backordered"];
            if (string.Equals(Setting("Correct_Line_Item_Price_Levels"), "true", StringComparison.OrdinalIgnoreCase))
                line["Price_Level"] = PriceLevelForLine(itemNumber, d("Currency"), (string)line["Unit_Of_Measure"], qty, d("Price_Level"));
            int currencyDecimals = int.TryParse(d("Currency_Decimals"), out var dec) ? dec : 0;
            line["Extended_Cost"] = Math.Round(cost * qty, currencyDecimals);
            var request = new Dictionary<string, string>
            {
                ["ItemNumber"] = itemNumber, ["Qty"] = qty.ToString(CultureInfo.InvariantCulture), ["UOfM"] = line["Unit_Of_Measure"] as string,
                ["Currency"] = d("Currency"), ["PriceLevel"] = line["Price_Level"] as string, ["CustomerNum"] = d("Customer_Num"),
            };
            var (price, source, _) = ItemPrice(name => request.TryGetValue(name, out var v) ? v : null);
            line["Unit_Price"] = price;
            line["Price_Source"] = source;
            return line;
        }

        /// <summary>
        /// A line's price level: the document's when the item's price list has it for the line's unit,
        /// quantity and the document's currency (or none); else the item's, when it has one.
        /// </summary>
        string PriceLevelForLine(string itemNumber, string currency, string uofm, decimal qty, string docLevel)
        {
            bool listed = Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM ItemPriceList WHERE Item_Number = @p0 AND Currency_ID IN (@p1, '') AND UOfM = @p2"
                + " AND From_Qty <= @p3 AND To_Qty >= @p3 AND Price_Level = @p4", itemNumber, currency ?? "", uofm, qty, docLevel ?? "")) > 0;
            string itemLevel = Db.Scalar("SELECT Price_Level FROM ItemMaster WHERE Item_Number = @p0", itemNumber) as string;
            return listed || string.IsNullOrWhiteSpace(itemLevel) ? docLevel : itemLevel;
        }

        /// <summary>The price level for the line sent on the document sent (the setting Correct_Line_Item_Price_Levels asks for it).</summary>
        public string GetPriceLevelForLineItem()
        {
            var line = BoCols(ParseBo(Request["xmlSalesLineItem"]));
            var doc = BoCols(ParseBo(Request["xmlSalesDocument"]));
            Func<Dictionary<string, string>, string, string> col = (cols, name) => cols.TryGetValue(name, out var v) ? v : null;
            return PriceLevelForLine(col(line, "Item_Number"), col(doc, "Currency"), col(line, "Unit_Of_Measure"),
                decimal.Parse(col(line, "Quantity") ?? "0", CultureInfo.InvariantCulture), col(doc, "Price_Level"));
        }

        /// <summary>
        /// The item's unit cost by its valuation method (perpetual: current cost, periodic: standard
        /// cost, else standard cost unless 0); a kit's is its components' cost per base unit.
        /// </summary>
        decimal ValuationCost(Dictionary<string, object> item)
        {
            Func<Dictionary<string, object>, decimal> cost = row =>
            {
                long method = row.TryGetValue("Valuation_Method", out var m) && m != null ? Convert.ToInt64(m) : 0;
                decimal standard = Convert.ToDecimal(row["Standard_Cost"] ?? 0m), current = Convert.ToDecimal(row["Current_Cost"] ?? 0m);
                return method >= 1 && method <= 3 ? current : method == 4 || method == 5 ? standard : standard != 0 ? standard : current;
            };
            if (!string.Equals(item["Item_Type"] as string, "Kit", StringComparison.OrdinalIgnoreCase))
                return cost(item);
            // A component's cost: periodic, standard; otherwise current (the table keeps no valuation method: current).
            return Db.Query("SELECT * FROM KitComponent WHERE Kit_Number = @p0", item["Item_Number"])
                .Sum(c => (c.TryGetValue("Valuation_Method", out var m) && m != null && (Convert.ToInt64(m) == 4 || Convert.ToInt64(m) == 5)
                    ? Convert.ToDecimal(c["Standard_Cost"] ?? 0m) : Convert.ToDecimal(c["Current_Cost"] ?? 0m)) * Convert.ToDecimal(c["Qty_Per_Base_UOfM"] ?? 0m));
        }

        /// <summary>
        /// The sections of the customer's catalog for the document id (the first catalog found): its
        /// lines grouped by item group, in the groups' order, each with its count of lines. No catalog: none.
        /// </summary>
        public XElement GetCatalogHeaderInformation()
        {
            var catalog = Db.Query("SELECT * FROM Catalog WHERE Customer_Num = @p0 AND Doc_ID = @p1 ORDER BY Catalog_ID LIMIT 1", Request["customerNum"], Request["salesDocID"]).FirstOrDefault();
            if (catalog == null)
                return Result();
            var sections = Db.Query("SELECT Item_Group, COUNT(*) AS Line_Count FROM CatalogLineItem WHERE Catalog_ID = @p0 GROUP BY Item_Group ORDER BY Item_Group", catalog["Catalog_ID"]);
            return Result(sections.Select(s => new XElement(DtoNs + "CatalogSectionDTO", Dto("CatalogID", catalog["Catalog_ID"]), Dto("CatalogName", catalog["Catalog_Name"]),
                Dto("SectionCount", s["Line_Count"]), Dto("SectionName", s["Item_Group"]))));
        }

        /// <summary>
        /// Each item's user-field values of the fields sales lines share with items (the same name and
        /// type in both), for a new line of the item to take.
        /// </summary>
        public XElement GetSalesLineItemsSharedItemMasterUserFieldValues()
        {
            var shared = Db.Query("SELECT DISTINCT i.Field_Name FROM TabManagerAssignedUDF i JOIN TabManagerAssignedUDF l ON l.Field_Name = i.Field_Name AND l.Field_Type = i.Field_Type"
                + " WHERE i.BO_Type = 3 AND l.BO_Type = 2 AND IFNULL(i.Disabled, 0) = 0 AND IFNULL(l.Disabled, 0) = 0").Select(r => (string)r["Field_Name"]).ToList();
            return Result((Request.Strings("itemNums") ?? new string[0]).Select(itemNumber => new XElement(DtoNs + "ItemUserfieldValueDTO", Dto("ItemNumber", itemNumber),
                Dto("UserFieldValues", (Sets(3, itemNumber).FirstOrDefault() ?? new List<Dictionary<string, object>>())
                    .Where(v => shared.Contains((string)v["Field_Name"])).Select(ValueXml)))));
        }

        /// <summary>The table's rows an SqlWhere's XML finds, in its orderBy.</summary>
        List<Dictionary<string, object>> RowsWhere(string table, string xmlSqlWhere)
        {
            var args = new List<object>();
            var filter = string.IsNullOrWhiteSpace(xmlSqlWhere) ? null : XElement.Parse(xmlSqlWhere);
            string where = filter == null ? "" : Where(filter, table, args);
            return Db.Query("SELECT * FROM [" + table + "]" + (where.Length > 0 ? " WHERE " + where : "") + OrderBy(table, (string)filter?.Attribute("orderBy")), args.ToArray());
        }

        /// <summary>The items (InventoryLookup rows) the filter finds: number, description, id, and whether a picture is stored for it.</summary>
        public XElement GetBareItems() => Result(RowsWhere("InventoryLookup", Request["filter"]).Select(r => new XElement(UtilsNs + "BareItemHolder",
            new XElement(UtilsNs + "Item_Description", r["Description"]), new XElement(UtilsNs + "Item_Id", r["Item_ID"]),
            new XElement(UtilsNs + "Item_Image_Exists", XmlText(GetItemImage((string)r["Item_Number"]) != null)), new XElement(UtilsNs + "Item_Num", r["Item_Number"]))));

        /// <summary>The picture stored for the item (OfflineImages, as the app keeps them offline), as stored; none: nil.</summary>
        public byte[] GetItemImage() => GetItemImage(Request["itemNumber"]);

        byte[] GetItemImage(string itemNumber) =>
            Db.Scalar("SELECT Image FROM OfflineImages WHERE Master_ID = @p0 AND Image IS NOT NULL LIMIT 1", itemNumber) as byte[];

        /// <summary>
        /// A quick pick item's picture: the item's value of the picture field the setting
        /// Quick_Pick_Display_Image_UDF names, when it holds one; else the item's stored picture.
        /// </summary>
        public byte[] GetQuickPickItemImageUDF()
        {
            string field = Setting("Quick_Pick_Display_Image_UDF");
            var value = (Sets(3, Request["itemNumber"]).FirstOrDefault() ?? new List<Dictionary<string, object>>())
                .FirstOrDefault(v => (string)v["Field_Name"] == field && Convert.ToInt32(v["Field_Type"]) == Array.IndexOf(FieldTypes, "ufByteArray"))?["Value"] as string;
            return string.IsNullOrEmpty(value) ? GetItemImage() : Convert.FromBase64String(value);
        }

        /// <summary>The user's security group (SystemUser's).</summary>
        public string GetUserSecurityGroup() => Db.Scalar("SELECT Security_Group FROM SystemUser WHERE User_Name = @p0", Request["userName"]) as string;

        /// <summary>The quick pick categories the SqlWhere finds.</summary>
        public string GetQuickPickCategoryBySqlWhere()
        {
            var rows = RowsWhere("QuickPickCategory", Request["xmlSqlWhere"]);
            return PageXml("QuickPickCategory", rows, rows.Count);
        }

        /// <summary>The quick pick items the SqlWhere finds.</summary>
        public string GetQuickPickItemBySqlWhere()
        {
            var rows = RowsWhere("QuickPickItem", Request["xmlSqlWhere"]);
            return PageXml("QuickPickItem", rows, rows.Count);
        }

        /// <summary>The quick pick category and the categories above it, the category first, up to one whose parent is not a category.</summary>
        public XElement GetBreadCrumbs()
        {
            var trail = new List<XElement>();
            var category = Db.Query("SELECT * FROM QuickPickCategory WHERE Category_ID = @p0", Request.Int("categoryID")).FirstOrDefault()
                ?? throw new SoapFault("No quick pick category " + Request.Int("categoryID") + ".");
            for (; category != null; category = Db.Query("SELECT * FROM QuickPickCategory WHERE Category_ID = @p0", category["Parent_Category_ID"]).FirstOrDefault())
                trail.Add(new XElement(DtoNs + "BreadCrumbDTO", Dto("CategoryId", category["Category_ID"]), Dto("CategoryName", category["Category_Name"])));
            return Result(trail);
        }
    }
}
