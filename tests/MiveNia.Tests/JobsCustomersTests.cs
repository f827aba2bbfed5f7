using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Jobs 7, 8 and 26 on the demo database, driven through the phone: the customer list, search
    /// and card with its tabs; creating and editing a customer; editing a customer's user-defined
    /// fields through its properties edit list.
    /// </summary>
    public class JobsCustomersTests
    {
        [Fact]
        public void CustomerSearchOpensTheCardWithItsTabs()
        {
            // Customers, search "CASC", the one hit, then the AR tab and the Notes tab behind "...".
            var screens = StartTests.Screens("tap Sign in\nitem 2\ntype search CASC\ntap SEARCH\nitem 0\ntap AR\ntap ...\ntap Notes\nquit\n");

            Assert.Contains("#0 CASCADE OFFICE INTERIORS | SR-MARK | CASCADE01", screens[5]);
            Assert.DoesNotContain("ALDEN001", screens[5]);
            Assert.StartsWith("== CustomerCard \"Cascade Office Interiors\"", screens[6]);
            Assert.Contains("CaptionLabel \"PO Box 4410 Denver, CO 80217 USA\"", screens[6]);
            Assert.Contains("CaptionLabel \"1,840.00\"", screens[7]);
            Assert.Contains("TitleLabel \"Contract pricing on office chairs.\"", screens[9]);
        }

        [Fact]
        public void NewCustomerIsSavedAndEdited()
        {
            // Create customer from the list's menu, skip the contact (the wizard closes back to the
            // list) and find it; then edit its name on the card and find it under the new name.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nmenu Menu\nitem 13\ntype Customer Num EVER001\ntype Customer Name Evergreen Garden Center\nmenu Next\ntap Skip\n" +
                "type search EVER\ntap SEARCH\nitem 0\nmenu Menu\nitem 1\ntap Customer Num\ntype Customer Name Evergreen Garden Centre\nmenu Accept\nmenu Save\nback\ntap SEARCH\nquit\n");

            Assert.StartsWith("== CustomerListActivity", screens[9]);
            Assert.Contains("#0 EVERGREEN GARDEN CENTER | EVER001", screens[11]);
            Assert.StartsWith("== CustomerCard \"Evergreen Garden Center\"", screens[12]);
            Assert.StartsWith("== CustomerEditActivity \"Properties\"", screens[15]);
            Assert.Contains("#0 EVERGREEN GARDEN CENTRE | EVER001", screens[20]);
        }

        [Fact]
        public void UserDefinedFieldIsEditedAndKept()
        {
            // Cascade's card, Edit Customer, its properties: a user-defined field is set, saved, and
            // read back when the card is opened again.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nitem 2\nmenu Menu\nitem 1\ntap Customer Num\ntype User defined 1 Gold tier\nmenu Accept\nmenu Save\nback\n" +
                "item 2\nmenu Menu\nitem 1\ntap Customer Num\nquit\n");

            Assert.StartsWith("== CustomerEditActivity \"Properties\"", screens[15]);
            Assert.Matches("TextView #lblEditCaption \"User defined 1\"\n\\s+EditText #txtValue \"Gold tier\"", screens[15]);
        }
    }
}
