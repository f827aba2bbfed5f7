using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Customer jobs on the demo database, driven through the phone: the customer list, search
    /// and card with its tabs; creating and editing a customer; editing a customer's user-defined
    /// fields through its properties edit list.
    /// </summary>
    public class JobsCustomersTests
    {
        [Fact]
        public void CustomerSearchOpensTheCardWithItsTabs()
        {
            // Customers, its search columns accepted, search "CASC", the one hit, then the AR tab and
            // the Notes tab behind "...".
            var screens = StartTests.Screens("tap Sign in\nitem 2\ntap SettingsImageButton\ntap Accept\ntype search CASC\ntap SEARCH\nitem 0\ntap AR\ntap ...\ntap Notes\nquit\n");

            Assert.Contains("#0 CASCADE OFFICE INTERIORS | SR-MARK | CASCADE01", screens[7]);
            Assert.DoesNotContain("ALDEN001", screens[7]);
            Assert.StartsWith("== CustomerCard \"Cascade Office Interiors\"", screens[8]);
            Assert.Contains("CaptionLabel \"PO Box 4410 Denver, CO 80217 USA\"", screens[8]);
            Assert.Contains("CaptionLabel \"1,840.00\"", screens[9]);
            Assert.Contains("TitleLabel \"Contract pricing on office chairs.\"", screens[11]);
        }

        [Fact]
        public void NewCustomerIsSavedAndEdited()
        {
            // Create customer from the list's slide menu (its number typed before its class is picked
            // and the class's defaults taken), skip the contact: the new customer's card opens for
            // editing, where its name is changed and saved; the list finds the new name.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nmenu Menu\nitem 13\ntype Customer Num EVER001\ntap btnNext\nitem 0\ntap Yes\ntype Customer Name Evergreen Garden Center\nmenu Next\ntap Skip\n" +
                "tap Customer Num\ntype Customer Name Evergreen Garden Centre\nmenu Accept\nmenu Save\nback\ntype search EVER\ntap SEARCH\nquit\n");

            Assert.StartsWith("== CustomerCard \"Evergreen Garden Center\"", screens[12]);
            Assert.StartsWith("== CustomerEditActivity \"Properties\"", screens[13]);
            Assert.Contains("#0 EVERGREEN GARDEN CENTRE | SR-ANNA | EVER001", screens[19]);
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

        [Fact]
        public void UdfTabListsTheDefinitionsAndKeepsAValue()
        {
            // Cascade's UDFs tab shows the demo's customer fields; Edit Customer, a value typed there
            // and saved is shown again when the card is opened anew.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nitem 2\ntap ...\ntap UDFs\nmenu Menu\nitem 1\ntype Loyalty tier Gold\nmenu Save\nback\n" +
                "item 2\ntap ...\ntap UDFs\nquit\n");

            Assert.Matches("\"Loyalty tier\"\n.*\n.*\"Store count\"\n.*\n.*\"Credit review date\"", screens[6]);
            Assert.Matches("\"Loyalty tier\"\n\\s+TextView #lblEditValue \"Gold\"", screens[14]);
        }
    }
}
