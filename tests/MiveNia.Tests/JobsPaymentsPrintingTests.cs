using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Payment and printing jobs on the demo database, driven through the phone: payments, a signature
    /// and printouts of sales documents, mostly ORD1002 (the first row of the sales documents).
    /// </summary>
    public class JobsPaymentsPrintingTests
    {
        [Fact]
        public void ManualCardPaymentShowsInThePaymentsTab()
        {
            // The card's menu, Make payment (row 5), Credit Card, Payment, the card's number and
            // name, Save; then OK and the Payments tab.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 0\nmenu Menu\nitem 5\nitem 0\nitem 0\n" +
                "type txtValue 4111111111111111\ntap btnNext\nitem 0\nmenu Save\ntap OK\ntap ...\ntap Payments\nquit\n");

            Assert.Contains("#5 Make payment", screens[5]);
            Assert.Contains("TextView #lblEditValue \"VISA\"", screens[11]);
            Assert.Contains("Successfully saved payment", screens[12]);
            Assert.Contains("#0 MANUAL CHARGE  | 360.40 |", screens[15]);
        }

        [Fact]
        public void SecondPaymentOnADocumentHoldingPaymentsIsSaved()
        {
            // INV1001 (row 2) holds a payment; two cash payments in a row from its menu (Make payment,
            // row 5; Cash, row 2), then its Payments tab.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 2\nmenu Menu\nitem 5\nitem 2\ntype Amount 10\nmenu Save\ntap OK\n" +
                "menu Menu\nitem 5\nitem 2\ntype Amount 20\nmenu Save\ntap OK\ntap ...\ntap Payments\nquit\n");

            Assert.Contains("Successfully saved payment", screens[15]);
            Assert.Contains("#0 CASH PAYMENT | 20.00 |", screens[18]);
            Assert.Contains("#1 CASH PAYMENT | 10.00 |", screens[18]);
            Assert.Contains("#2 Check | 179.85 |", screens[18]);
        }

        [Fact]
        public void CardSwipedOnTheDocumentFillsThePaymentPage()
        {
            // The card reader reads a card on the open document; the wizard asks Payment or Deposit, then
            // shows the payment with the card's number and expiry.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 0\n" +
                "swipe %B4111111111111111^DOE/JOHN^2812101?;4111111111111111=2812101?\nitem 0\nquit\n");

            Assert.StartsWith("== PaymentEntryWizard", screens[5]);
            Assert.Contains("EditText #txtValue \"4111111111111111\"", screens[6]);
            Assert.Contains("TextView #txtDate \"12/01/2028\"", screens[6]);
        }

        [Fact]
        public void PickedSavedCardFillsThePaymentWithThatCard()
        {
            // ALDEN001 has two stored cards; the card picker's second row is picked, offline.
            DemoDatabaseTests.WithDemoCopy(() =>
            {
                foreach (var n in new[] { 1, 2 })
                {
                    var card = new CustomerCreditCard();
                    card.Vals.CC_ID = n;
                    card.Vals.Customer_Num = "ALDEN001";
                    card.Vals.CC_Description = "Card " + n;
                    card.Vals.Cardholder_Name = "Holder " + n;
                    card.Vals.CC_Number_Masked = "XXXX" + n;
                    card.Vals.CC_Expiration_Date = new DateTime(2030, n, 1);
                    card.Save();
                }
                var payment = new Payment();
                payment.Vals.Customer_Num = "ALDEN001";
                var helper = new PaymentEditHelper { FocusedSalesDocument = new SalesDocument() };
                helper.Init(PaymentEditHelper.CREDIT_CARD_HEADER_TAG, payment);
                App.IsOffline = true;
                try
                {
                    var picker = (SelectionDef)helper.GetDefs()[Payment.Cols.Credit_Card_ID.Name];
                    var rows = picker.GetValuesAndDescriptions();
                    picker.ModifyValue(rows.Item1[1], rows.Item2[1]);
                }
                finally { App.IsOffline = false; }

                Assert.Equal(2, payment.Vals.Credit_Card_ID);
                Assert.Equal("Card 2", payment.Vals.CC_Description);
                Assert.Equal("Holder 2", payment.Vals.Credit_Card_Cardholder_Name);
                Assert.Equal(new DateTime(2030, 2, 1), payment.Vals.Credit_Card_Expiration_Date);
                Assert.Equal("XXXX2", payment.Vals.Credit_Card_Number);
            });
        }

        [Fact]
        public void PrintWritesTheDocumentAsPdf()
        {
            // ORD1001's (row 3) Print (row 6) goes to the Android print service, which keeps the PDF;
            // it bills Ruth Alden (left column) and ships to Joe Brandt (right column, x 350).
            var data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            try
            {
                StartTests.Screens("tap Sign in\nitem 7\nitem 3\nmenu Menu\nitem 6\nquit\n", data);

                var pdf = File.ReadAllText(Path.Combine(data, "printed", "ORD1001.pdf"));
                Assert.StartsWith("%PDF-", pdf);
                Assert.Contains("(ORD1001) Tj", pdf);
                Assert.Contains("( HW-1001) Tj", pdf);
                Assert.Matches(@"30 \d+ Td \(Ruth Alden\) Tj", pdf);
                Assert.Matches(@"350 \d+ Td \(Joe Brandt\) Tj", pdf);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void SavedSignatureTurnsSignIntoEditSignature()
        {
            // Sign doc (row 4) opens the pad; Save hands the picture back to the card, which keeps it.
            var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 0\nmenu Menu\nitem 4\ntap Save\nmenu Menu\nitem 4\nquit\n");

            Assert.Contains("#4 Sign doc", screens[5]);
            Assert.StartsWith("== SignatureCaptureActivity", screens[6]);
            Assert.StartsWith("== SalesDocumentCard \"ORD1002\"", screens[7]);
            Assert.Contains("#4 Edit signature", screens[8]);
            Assert.StartsWith("== SignatureCaptureActivity", screens[9]);
        }

        [Fact]
        public void DocumentPrintsOnThePairedZebraPrinter()
        {
            // A paired Zebra printer, picked in the accessory settings (slide menu row 17); then the
            // document's Print (row 6), the Zebra route, and printing without the fonts.
            var data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            try
            {
                File.WriteAllText(Path.Combine(data, "bluetooth_bonded.txt"), "AC:3F:A4:11:22:33 XXZEBRA01\n");
                var screens = StartTests.Screens("tap Sign in\nmenu Menu\nitem 17\ntap Zebra printer\ntap Select device\nitem 0\n" +
                    "back\nback\nitem 7\nitem 0\nmenu Menu\nitem 6\ntap Zebra printer\ntap Continue\nquit\n", data);

                Assert.Contains("TextView \"XXZEBRA01\"", screens[7]);
                Assert.Contains("[Zebra printer] [Wi fi printer]", screens[13]);
                var printed = File.ReadAllText(Path.Combine(data, "zebra-printers", "AC-3F-A4-11-22-33", "received.prn"));
                Assert.Contains("^FDORD1002^FS", printed);
                Assert.Contains("^FDMR-4001^FS", printed);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void WifiPrintingCopiesStartAtOneAndTheDownButtonStopsThere()
        {
            // A phone on API 19 with a printer listed for mDNS; the document's Print (row 6), the
            // printer, then the copies field's down button.
            var data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "mdns_services.txt"), "_ipp._tcp.local. 127.0.0.1 631 Office printer\n");
            Environment.SetEnvironmentVariable("ANDROID_SDK_INT", "19");
            try
            {
                var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 0\nmenu Menu\nitem 6\nitem 0\ntap Down\nquit\n", data);

                Assert.Contains("EditText #DecimalNumberValue \"1\"", screens[7]);
                Assert.Contains("EditText #DecimalNumberValue \"1\"", screens[8]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ANDROID_SDK_INT", null);
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void DocumentPrintsOnTheListedWifiPrinterBelowApi21()
        {
            // A phone on Android 4.4 (API 19); the printer stand-in on a free port, listed for mDNS.
            // The document's Print (row 6) opens the Wi-Fi printing screen; the printer, then Print.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "MiveNia.slnx")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var data = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var exe = Path.Combine(root, "stubs", "IppPrinter", "bin", "Debug", "IppPrinter.exe");
            var printer = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {port} \"{Path.Combine(data, "printer")}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            try
            {
                Assert.Equal("ready", printer.StandardOutput.ReadLine());
                File.WriteAllText(Path.Combine(data, "mdns_services.txt"), $"_ipp._tcp.local. 127.0.0.1 {port} Office printer\n");
                Environment.SetEnvironmentVariable("ANDROID_SDK_INT", "19");
                var screens = StartTests.Screens("tap Sign in\nitem 7\nitem 0\nmenu Menu\nitem 6\nitem 0\ntap Print\nscreen\nquit\n", data);

                Assert.Contains($"#0 Office printer - /127.0.0.1:{port}", screens[6]);
                Assert.StartsWith("== SalesDocumentCard \"ORD1002\"", screens[9]);
                var pdf = File.ReadAllText(Path.Combine(data, "printer", "job-1.pdf"));
                Assert.Contains("(ORD1002) Tj", pdf);
                Assert.Contains("( MR-4001) Tj", pdf);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ANDROID_SDK_INT", null);
                printer.Kill();
                Directory.Delete(data, true);
            }
        }
    }
}
