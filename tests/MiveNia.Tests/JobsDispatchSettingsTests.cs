using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Dispatch and settings jobs on the phone, offline on the demo database: dispatch, fulfillment (online only),
    /// stored exceptions and settings. The rows of the main menu and of the slide menu are looked up on the menu first.
    /// </summary>
    public class JobsDispatchSettingsTests
    {
        private static readonly Lazy<string> Menu = new Lazy<string>(() => StartTests.RunDevice("tap Sign in\nmenu Menu\nquit\n"));

        /// <summary>The row of a text in the menu screen: the main menu's (first) or the slide menu's (last).</summary>
        private static string Row(string text, bool slide)
        {
            var screen = Menu.Value.Substring(Menu.Value.LastIndexOf("== ", StringComparison.Ordinal));
            var rows = Regex.Matches(screen, @"#(\d+) " + Regex.Escape(text) + "\n").Cast<Match>();
            return (slide ? rows.Last() : rows.First()).Groups[1].Value;
        }

        private static string LastScreen(string output)
        {
            return output.Substring(output.LastIndexOf("== ", StringComparison.Ordinal));
        }

        [Fact]
        public void DispatchShowsTheDriversRouteAndItsStops()
        {
            // Then the first stop's document button.
            var screens = StartTests.Screens("tap Sign in\nitem " + Row("Dispatch", false) + "\nitem 0\ntap @documents\nquit\n");
            var screen = screens[4];

            Assert.StartsWith("== DispatchActivity \"Springfield morning\"", screen);
            Assert.Matches(@"#0 1 - Delivery \| Alden Hardware Supply \| ALDEN001 \|.*90 Industrial Park Rd", screen);
            Assert.Contains("#1 2 - Delivery", screen);
            Assert.StartsWith("== SalesDocumentCard \"ORD1001\"", screens[5]);
        }

        [Fact]
        public void ACheckedOutStopShowsDeparted()
        {
            // The first stop checked in, then out (no location fix: each answers with a warning).
            var screen = LastScreen(StartTests.RunDevice("tap Sign in\nitem " + Row("Dispatch", false) + "\nitem 0\ntap Check in\ntap OK\ntap Check out\ntap OK\nquit\n"));

            Assert.Matches(@"#0 1 - Delivery \|.*\| Departed short .*\| Check in\n", screen);
        }

        [Fact]
        public void OfflineALotTrackedLineOpensItsItemFulfillmentsBeingOnlineOnly()
        {
            // Sales documents, INV1001 (the third row), its HW-2001 line with lot LOT-2026-11.
            var screen = LastScreen(StartTests.RunDevice("tap Sign in\nitem " + Row("Sales documents", false) + "\nitem 2\nitem 6\nquit\n"));

            Assert.StartsWith("== InventoryCard \"HW-2001\"", screen);
            Assert.DoesNotContain("-- dialog", screen);
        }

        [Fact]
        public void AFailedLoginIsStoredAndSentFromTheErrorList()
        {
            var screen = LastScreen(StartTests.RunDevice("tap @login_settings\ntap Create new\ntype Server Address 127.0.0.1\ntype Port number 9\nmenu Accept\ntap Sign in\ntap OK\n"
                + "tap ▾\nitem 1\ntap Sign in\nmenu Menu\nitem " + Row("Errors", true) + "\nitem 0\ntap Send to mive nia\nquit\n"));

            Assert.StartsWith("== ExceptionListActivity \"Errors\"", screen);
            Assert.Matches(@"#0 .*Connection refused.* \| Sent to mive nia\n", screen);
        }

        [Fact]
        public void AppSettingKeepsItsValueAndPrinterSettingsOpen()
        {
            var settings = Row("Settings", true);
            var output = StartTests.RunDevice("tap Sign in\nmenu Menu\nitem " + settings + "\ntap checkbox\nback\nmenu Menu\nitem " + settings + "\n"
                + "back\nmenu Menu\nitem " + Row("Accessory settings title", true) + "\ntap Zebra printer\ntap Print width\ntype Print width 576\nquit\n");
            var screens = Regex.Split(output, "^(?=== )", RegexOptions.Multiline);

            var reopened = screens[screens.Length - 7];
            Assert.StartsWith("== SettingsEditActivity", reopened);
            Assert.Contains("CheckBox #checkbox (checked)", reopened);
            // Tapped, the print width's edit box holds the stored width (the default, 374).
            Assert.Contains("EditText \"374\"", screens[screens.Length - 2]);
            Assert.StartsWith("== AccessorySettingsActivity \"Zebra printer\"", screens.Last());
            Assert.Contains("Print width", screens.Last());
            Assert.Contains("EditText \"576\"", screens.Last());
        }
    }
}
