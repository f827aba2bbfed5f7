// Stand-in for the app's SOAP back end: fulfilling sales lines with lots and serial numbers (013's
// fulfillment screens, 011's FulfillmentListContainer and SalesDocumentSaveHelper). The lots and
// serials to pick from are the paged handler's (GetLotNumsList, GetSerialNumsList). A saved sales
// document's lines are allocated here (Saves.cs SalesDocument_Save), so their fulfillments can be picked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>The SalesLineLotNum rows the filter finds, in its order.</summary>
        public string GetFulfillments() => Page("SalesLineLotNum");

        /// <summary>The document saved as SalesDocumentSave saves it, then the fulfillments sent applied to its lines.</summary>
        public XElement SalesDocument_SaveAndFulfill()
        {
            lock (Db.Lock)
            {
                var saved = SalesDocumentSave();
                var doc = BoCols(ParseBo(Request["Xml_Sales_Document"]));
                var sent = XElement.Parse(Request["Xml_Fulfillments"]).Elements();
                foreach (var fulfillment in sent)
                    Fulfill(doc["Sales_Doc_Type"], doc["Sales_Doc_Num"], BoCols(fulfillment));
                return saved;
            }
        }

        /// <summary>
        /// The sales document saved by <paramref name="save"/>, then its lines kept as the back end keeps a
        /// saved line: its Qty_Remaining moves by its change in Quantity (a new line's is its quantity) and,
        /// where the document's workflow allocates by line item (Allocate_By 1), what each line held is given
        /// back to its warehouse (InventoryByLoc; a line taken out gives back all) and its quantity in base
        /// units allocated again as far as the warehouse has it available.
        /// </summary>
        void Allocating(Action save)
        {
            lock (Db.Lock)
            {
                var doc = BoCols(ParseBo(Request["Xml_Sales_Document"]));
                var header = DocKeys.ToDictionary(k => k, k => (object)doc[k]);
                Func<Dictionary<string, object>, string> lineKey = l => l["Line_Num"] + "/" + l["Component_Seq_Num"];
                Func<object, decimal> dec = v => Convert.ToDecimal(v ?? 0m, CultureInfo.InvariantCulture);
                Func<Dictionary<string, object>, decimal> unit = l => dec(l["Qty_Base_UofM"]) == 0 ? 1 : dec(l["Qty_Base_UofM"]);
                Action<Dictionary<string, object>, decimal> allocate = (l, qty) => Db.Execute("UPDATE InventoryByLoc SET Allocated = Allocated + @p0, Available = Available - @p0"
                    + " WHERE Item_Number = @p1 AND Location = @p2", qty, l["Item_Number"], l["Warehouse_Code"]);
                var before = LinesOf(header, "SalesLineItem", DocKeys, "Line_Num").ToDictionary(lineKey);
                save();
                bool byLine = Convert.ToInt64(Db.Scalar("SELECT Allocate_By FROM Workflow WHERE Sales_Doc_Type = @p0 AND Sales_Doc_ID = @p1",
                    doc["Sales_Doc_Type"], doc.TryGetValue("Sales_Doc_ID", out var id) ? id : null) ?? 0L) == 1;
                if (byLine)
                    foreach (var old in before.Values)
                        allocate(old, -dec(old["Qty_Allocated"]) * unit(old));
                foreach (var line in LinesOf(header, "SalesLineItem", DocKeys, "Line_Num"))
                {
                    before.TryGetValue(lineKey(line), out var old);
                    decimal qty = dec(line["Quantity"]), allocated = dec(line["Qty_Allocated"]) * unit(line);
                    if (byLine)
                    {
                        allocated = Math.Max(0m, Math.Min(qty * unit(line), dec(Db.Scalar("SELECT Available FROM InventoryByLoc WHERE Item_Number = @p0 AND Location = @p1",
                            line["Item_Number"], line["Warehouse_Code"]))));
                        allocate(line, allocated);
                    }
                    Db.Execute("UPDATE SalesLineItem SET Qty_Remaining = @p0, Qty_Allocated = @p1 WHERE Sales_Doc_Type = @p2 AND Sales_Doc_Num = @p3 AND Line_Num = @p4 AND Component_Seq_Num = @p5",
                        dec(old?["Qty_Remaining"]) + qty - dec(old?["Quantity"]), allocated / unit(line), doc["Sales_Doc_Type"], doc["Sales_Doc_Num"], line["Line_Num"], line["Component_Seq_Num"]);
                }
            }
        }

        /// <summary>
        /// One fulfillment of a line: a lot or serial number and its quantity, added, changed or (marked
        /// to delete) taken out; the lot or serial is allocated by the change in quantity and the line's
        /// Qty_Fulfilled becomes the sum of its fulfillments in its own unit of measure.
        /// </summary>
        void Fulfill(string type, string number, Dictionary<string, string> f)
        {
            const string lineWhere = "Sales_Doc_Type = @p0 AND Sales_Doc_Num = @p1 AND Line_Num = @p2 AND Component_Seq_Num = @p3";
            const string where = lineWhere + " AND Qty_Type = @p4 AND Serial_Lot_Seq = @p5";
            var line = Db.Query("SELECT * FROM SalesLineItem WHERE " + lineWhere, type, number, long.Parse(f["Line_Num"]), long.Parse(f["Component_Seq_Num"])).FirstOrDefault()
                ?? throw new SoapFault("No line " + f["Line_Num"] + " on " + type + " " + number + ".");
            var key = new object[] { type, number, line["Line_Num"], line["Component_Seq_Num"], f.TryGetValue("Qty_Type", out var qtyType) ? qtyType : "On Hand", long.Parse(f["Serial_Lot_Seq"]) };
            var old = Db.Query("SELECT * FROM SalesLineLotNum WHERE " + where, key).FirstOrDefault();
            bool delete = f.TryGetValue("Is_Marked_To_Delete", out var marked) && marked.Equals("true", StringComparison.OrdinalIgnoreCase);
            string serialLot = old?["Serial_Lot_Number"] as string ?? f["Serial_Lot_Number"];
            decimal qty = delete ? 0m : decimal.Parse(f["Qty"], CultureInfo.InvariantCulture);
            decimal change = qty - Convert.ToDecimal(old?["Qty"] ?? 0m);
            if (string.Equals(line["Item_Tracking"] as string, "Serial Numbers", StringComparison.OrdinalIgnoreCase))
                Db.Execute("UPDATE InventorySerialNum SET Qty_Allocated = Qty_Allocated + @p0 WHERE Item_Number = @p1 AND Serial_Num = @p2 AND Location = @p3", change, line["Item_Number"], serialLot, line["Warehouse_Code"]);
            else
                Db.Execute("UPDATE InventoryLotNum SET Qty_Allocated = Qty_Allocated + @p0, Qty_Available = Qty_Available - @p0 WHERE Item_Number = @p1 AND Lot_Num = @p2 AND Location = @p3", change, line["Item_Number"], serialLot, line["Warehouse_Code"]);
            if (delete)
                Db.Execute("DELETE FROM SalesLineLotNum WHERE " + where, key);
            else
                Upsert(new XElement("SalesLineLotNum"), null, new Dictionary<string, object>
                {
                    ["Sales_Doc_Type"] = key[0], ["Sales_Doc_Num"] = key[1], ["Line_Num"] = key[2], ["Component_Seq_Num"] = key[3], ["Qty_Type"] = key[4], ["Serial_Lot_Seq"] = key[5],
                    ["Item_Number"] = line["Item_Number"], ["Location"] = line["Warehouse_Code"], ["Serial_Lot_Number"] = serialLot, ["Qty"] = qty,
                    ["Bin"] = f.TryGetValue("Bin", out var bin) ? bin : null, ["Posted"] = false, ["Is_Added"] = false, ["Is_Modified"] = false, ["Is_Marked_To_Delete"] = false,
                });
            Db.Execute("UPDATE SalesLineItem SET Qty_Fulfilled = (SELECT IFNULL(SUM(Qty), 0) FROM SalesLineLotNum WHERE " + lineWhere
                + ") / IFNULL(NULLIF(Qty_Base_UofM, 0), 1) WHERE " + lineWhere, key.Take(4).ToArray());
        }
    }
}
