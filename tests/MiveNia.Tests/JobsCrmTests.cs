using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Prospects and opportunities on the phone, from the demo login.
    /// </summary>
    public class JobsCrmTests
    {
        private static string LastScreen(string commands)
        {
            return Regex.Split(StartTests.RunDevice("tap Sign in\n" + commands + "quit\n"), "^(?=== )", RegexOptions.Multiline).Last();
        }

        [Fact]
        public void ProspectCreatedFromTheMenuShowsInTheProspectList()
        {
            // Prospects, the slide menu's "Create prospect", the prospect's number and name, no
            // contact: the new prospect's card opens for editing and is saved; then back out and
            // open the prospects again.
            var screen = LastScreen("item 6\nmenu Menu\nitem 15\ntype Prospect Number P-0003\ntype Prospect Name Northwind Florists\n"
                + "menu Next\ntap Skip\nmenu Save\nback\nback\nitem 6\n");

            Assert.StartsWith("== ProspectListActivity", screen);
            Assert.Contains("Northwind Florists", screen);
            Assert.Contains("Evergreen Landscaping", screen);
        }

        [Fact]
        public void ProspectConvertedToACustomerOpensItsCustomerCard()
        {
            // Evergreen Landscaping's card, "Convert to customer" from its slide menu, a customer number.
            var screens = StartTests.Screens("tap Sign in\nitem 6\nitem 0\nmenu Menu\nitem 2\ntype Customer Num EVER002\nmenu Save\ntap OK\nquit\n");

            Assert.DoesNotContain(screens, s => s.Contains("error:"));
            Assert.StartsWith("== CustomerCard \"Evergreen Landscaping\"", screens.Last());
        }

        [Fact]
        public void ProspectWithOneContactConvertsToACustomerBilledAndShippedToIt()
        {
            // A new prospect with one contact (the wizard's Add new), saved, then converted: the
            // customer's card names the contact as bill-to and ship-to.
            var screen = LastScreen("item 6\nmenu Menu\nitem 15\ntype Prospect Number P-0003\ntype Prospect Name Northwind Florists\nmenu Next\n"
                + "tap Add new\ntype First Name Nora\ntype Last Name Wells\ntype City Salem\nmenu Next\nmenu Save\nmenu Save\n"
                + "menu Menu\nitem 2\ntype Customer Num NORTH01\nmenu Save\ntap OK\n");

            Assert.StartsWith("== CustomerCard \"Northwind Florists\"", screen);
            Assert.Matches(@"HeaderLabel ""BILL TO""\n.*\n\s*TitleLabel ""Nora Wells""", screen);
            Assert.Matches(@"HeaderLabel ""SHIP TO""\n.*\n\s*TitleLabel ""Nora Wells""", screen);
        }

        [Fact]
        public void OpportunityCreatedOnAProspectOpensWithAnAddedLine()
        {
            // The prospect's opportunities tab creates one; its card opens for editing, where a line
            // is added from the item lookup and the opportunity saved. Then the card's slide menu.
            var screen = LastScreen("item 6\nitem 0\ntap Opportunities\ntap Create opportunity\ntype Opportunity Number OPP-0003\n"
                + "type Opportunity Description Shop fit-out\nmenu Save\ntap Add item\ntap btnSearchItemNumber\nitem 0\nmenu Accept\nmenu Save\nmenu Menu\n");

            Assert.StartsWith("== OpportunityCard \"OPP-0003\"", screen);
            Assert.Contains("Shop fit-out", screen);
            Assert.Contains("Created BY | mivenia |", screen);
            Assert.Matches(@"HW-1001 \| 129\.99 \| Cordless drill 18V", screen);
            Assert.DoesNotContain("-- dialog", screen);
            // Converting to a quote asks the server, so offline (the demo) the card does not offer it.
            Assert.Contains("Edit Opportunity", screen);
            Assert.DoesNotContain("Convert to quote", screen);
        }

        [Fact]
        public void ASecondOpportunitysNewLineIsSaved()
        {
            // Two opportunities on the prospect, each saved with a new line (offline ids); the
            // second, opened again from the prospect's opportunities, holds its line.
            var screen = LastScreen("item 6\nitem 0\ntap Opportunities\ntap Create opportunity\ntype Opportunity Number OPP-0003\nmenu Save\n"
                + "tap Add item\ntap btnSearchItemNumber\nitem 0\nmenu Accept\nmenu Save\nback\ntap Create opportunity\ntype Opportunity Number OPP-0004\nmenu Save\n"
                + "tap Add item\ntap btnSearchItemNumber\nitem 1\nmenu Accept\nmenu Save\nback\nback\nitem 0\ntap Opportunities\nitem 2\nitem 0\n");

            Assert.StartsWith("== OpportunityCard \"OPP-0004\"", screen);
            Assert.Contains("HW-1002 | 24.50 | Drill bit set, 20 pieces", screen);
        }
    }
}
