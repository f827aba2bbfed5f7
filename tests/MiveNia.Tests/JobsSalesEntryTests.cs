using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Job 12 on the demo database, driven through the phone: a sales document created for a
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
    }
}
