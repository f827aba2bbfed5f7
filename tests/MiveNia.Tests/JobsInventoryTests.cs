using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Inventory jobs on the demo database, driven through the phone: the item lookup and the
    /// item card's tabs and a barcode read by the Socket Mobile scanner.
    /// </summary>
    public class JobsInventoryTests
    {
        [Fact]
        public void ItemLookupOpensTheItemCardWithItsTabs()
        {
            // Inventory, the drill (row 0), then its warehouses, purchases and (past "...") prices.
            var screens = StartTests.Screens("tap Sign in\nitem 4\nitem 0\ntap Warehouses\ntap Purchases\ntap ...\ntap Prices\nquit\n");

            Assert.Contains("#0 HW-1001 | QTY ON HAND | Cordless drill 18V | 40", screens[3]);
            Assert.StartsWith("== InventoryCard \"HW-1001\"", screens[4]);
            Assert.Contains("CaptionLabel \"38\"", screens[4]);
            Assert.Contains("#1 NORTH | On hand | 8 |", screens[5]);
            Assert.Contains("#0 Purchase order number | PO2001 |", screens[6]);
            Assert.DoesNotContain("PO2002", screens[6]);
            Assert.Contains("#1 WHOLESALE : Each | USD |", screens[8]);
        }

        [Fact]
        public void ItemLookupSearchListsOnlyTheMatchingItems()
        {
            var screens = StartTests.Screens("tap Sign in\nitem 4\ntype search OF\ntap SEARCH\nquit\n");

            Assert.Contains("#0 OF-3001 | QTY ON HAND | Ergonomic office chair | 18", screens[5]);
            Assert.Contains("#1 OF-3002 |", screens[5]);
            Assert.DoesNotContain("HW-1001", screens[5]);
        }

        [Fact]
        public void ScannedBarcodeFindsTheItemAndAddsItToTheSalesDocument()
        {
            // ORD1001 (row 3 of the sales documents); the scanner reads the work light's UPC twice.
            // Then the bit set's line (HW-1002) is deleted and its UPC read once.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 3\nscan 012345678929\ntap Enable editing\nscan 012345678929\ntap Price and add\n" +
                "item 8\ntap Delete\ntap Yes\nscan 012345678912\ntap Price and add\nquit\n");

            Assert.Contains("-- dialog \"Item scanned\"", screens[5]);
            Assert.StartsWith("== ItemScanActivity", screens[6]);
            Assert.Contains("#0 HW-2001 | 1", screens[6]);
            Assert.Contains("#0 HW-2001 | 2", screens[7]);
            Assert.Contains("HW-2001 | 119.90 | LED work light 40W", screens[8]);
            // The scanned bit set is a line of its own, not added to the deleted one.
            Assert.Contains("HW-1002 | 24.50 | Drill bit set, 20 pieces\n | 1 Each @ 24.50", screens[13]);
        }
    }
}
