using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Sales entry on the demo database, driven through the phone: a sales document created for a
    /// customer, a line added from the item lookup, priced and taxed, saved and listed.
    /// </summary>
    public class JobsSalesEntryTests
    {
        [Fact]
        public void NewOrderWithALookedUpLineIsSavedAndListed()
        {
            // Customers, Alden, Create Order (slide menu row 2), the document page saved; on the new
            // document's card a line from the lookup (HW-1001, quantity 2), accepted; the document
            // saved, then the sales document list.
            var output = StartTests.RunDevice("tap Sign in\nitem 2\nitem 0\nmenu Menu\nitem 2\ntype txtValue PO-777\nmenu Save\n" +
                "tap Add item\ntap btnSearchItemNumber\nitem 0\ntype txtValue 2\nmenu Accept\nmenu Save\nback\nback\nback\nitem 7\nquit\n");
            var screens = Regex.Split(output, "^(?=== )", RegexOptions.Multiline);

            var card = screens.Last(s => s.StartsWith("== SalesDocumentCard \"ORD0003\""));
            // The line at the RETAIL price, the IL-SALES tax (6.25 %, rounded up) in the total.
            Assert.Contains("HW-1001 | 259.98 | Cordless drill 18V", card);
            Assert.Contains("ALDEN001 | 276.23 | Alden Hardware Supply", card);
            Assert.Contains("Customer PO Num | PO-777", card);
            var list = screens.Last();
            Assert.StartsWith("== SalesDocumentListActivity", list);
            Assert.Contains("#0 ORD0003 | 276.23 | ALDEN HARDWARE SUPPLY | ORDER", list);
        }

        [Fact]
        public void CatalogAndQuickPickAddLinesToANewOrder()
        {
            // On the new document's card: Alden's catalog (a list of grid rows), HW-1001 raised to 2,
            // added; then the quick pick's grid, Tools, HW-1001 raised from its default 1 to 2, ticked,
            // added: two lines of 2 at the RETAIL price, taxed.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nitem 0\nmenu Menu\nitem 2\nmenu Save\n" +
                "tap Add catalog items\ntap +\ntap +\nmenu Add items\n" +
                "tap Quick pick\ntap Tools\ntap +\ntap @and_icon_quickpick\nmenu Add items\nquit\n");

            Assert.Contains(screens, s => s.StartsWith("== CatalogItemListViewActivity \"Alden restock\"") && s.Contains("#0 HW-1001 | Par QTY: 4 | - | 2 | +"));
            Assert.Contains(screens, s => s.StartsWith("== QuickPickGridViewActivity") && s.Contains("#1 HW-1002 | Unit Of Measure: Each | - | 1 | +"));
            var card = screens.Last(s => s.StartsWith("== SalesDocumentCard \"ORD0003\""));
            Assert.Equal(2, Regex.Matches(card, "HW-1001 \\| 259.98 \\| Cordless drill 18V").Count);
            Assert.Contains("ALDEN001 | 552.46 | Alden Hardware Supply", card);
        }

        [Fact]
        public void NewOrderWithTwoLinesKeepsBothAfterSaving()
        {
            // A line from the lookup and one from the quick pick, the document saved; reopened from
            // the sales document list it holds both lines (Line_Num 16384 and 32768) and their total.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nitem 0\nmenu Menu\nitem 2\nmenu Save\n" +
                "tap Add item\ntap btnSearchItemNumber\nitem 0\nmenu Accept\ntap Quick pick\ntap Tools\ntap @and_icon_quickpick\nmenu Add items\n" +
                "menu Save\nback\nback\nback\nitem 7\nitem 0\nquit\n");

            var card = screens.Last();
            Assert.StartsWith("== SalesDocumentCard \"ORD0003\"", card);
            Assert.Equal(2, Regex.Matches(card, "HW-1001 \\| 129.99 \\| Cordless drill 18V").Count);
            Assert.Contains("ALDEN001 | 276.24 | Alden Hardware Supply", card);
        }
    }
}
