using System.Linq;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Contact jobs on the demo database, driven through the phone: a contact looked up, edited
    /// and saved, and an interaction created for a customer and opened again.
    /// </summary>
    public class JobsContactsTests
    {
        [Fact]
        public void ContactEditIsSavedAndShownAgain()
        {
            // Contacts, Ruth Alden (row 5), Edit Contact, its properties: a new e-mail, accepted and
            // saved; then the card is opened again from the lookup.
            var screens = StartTests.Screens("tap Sign in\nitem 1\nitem 5\nmenu Menu\nitem 1\ntap PROPERTIES\n" +
                "type txtValue ruth.alden@aldenhardware.example.com\nmenu Accept\nmenu Save\nback\nitem 5\nquit\n");

            Assert.Contains("#5 Ruth Alden | ALDEN001 | Alden Hardware Supply | PRIMARY", screens[3]);
            Assert.StartsWith("== GPContactEditActivity", screens[7]);
            var last = screens.Last();
            Assert.StartsWith("== ContactCard \"Ruth Alden\"", last);
            Assert.Contains("CaptionLabel \"ruth.alden@aldenhardware.example.com\"", last);
        }

        [Fact]
        public void ContactEditCancelledTwiceKeepsTheOriginal()
        {
            // Ruth Alden's card: a new e-mail typed in its properties and accepted, then back and
            // No (not saved); the same once more: the card shows the e-mail it had.
            var edit = "menu Menu\nitem 1\ntap PROPERTIES\ntype txtValue ruth@example.com\nmenu Accept\nback\ntap No\n";
            var screens = StartTests.Screens("tap Sign in\nitem 1\nitem 5\n" + edit + edit + "quit\n");

            var last = screens.Last();
            Assert.StartsWith("== ContactCard \"Ruth Alden\"", last);
            Assert.Contains("CaptionLabel \"ruth@aldenhardware.example.com\"", last);
        }

        [Fact]
        public void CustomerInteractionIsCreatedAndOpens()
        {
            // Customers, Alden, its Interactions tab: a new one with Ruth Alden, saved without a
            // schedule; then the new row opens for editing.
            var screens = StartTests.Screens("tap Sign in\nitem 2\nitem 0\ntap ...\ntap Interactions\ntap Add interaction\nitem 1\n" +
                "type txtValue Spring order follow-up\nmenu Next\ntap Cancel\nmenu Save\nitem 0\nitem 0\nquit\n");

            var list = screens[screens.Length - 3];
            Assert.StartsWith("== CustomerCard \"Alden Hardware Supply\"", list);
            Assert.Contains("#0 Spring order follow-up | Ruth Alden", list);
            var card = screens.Last();
            Assert.StartsWith("== InteractionCard \"Spring order follow-up\"", card);
            Assert.Contains("EditText #txtValue \"Spring order follow-up\"", card);
            Assert.Contains("TextView #lblEditValue \"Ruth Alden\"", card);
        }
    }
}
