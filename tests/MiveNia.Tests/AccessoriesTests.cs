/*
 * Exercises the printer, scanner and card-reader accessories. The printer tests give each run a
 * fresh printer address through NewPrinter, drive ZebraPrinter or single ZPL elements, and read
 * back the bytes that reached that printer's received.prn through Received. The scanner tests
 * raise reads through CaptureHelper and a DataWedge broadcast and collect what
 * AccessoryController's events pass on. The swipe test feeds raw track text to the shuttle SDK.
 * The printer settings and accessory events are app-wide, so each test resets or unsubscribes
 * whatever it changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidShuttleSdk;
using MiveNia.Accessories;
using MiveNia.Accessories.Printing;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using SocketMobile.Capture;
using Xunit;
using Zebra.Android.Comm;
using Zebra.Android.Sgd;

namespace MiveNia.Tests
{
    // Printer settings live in the app's one settings file and the accessories are app-wide, so
    // these run one at a time with the other settings tests.
    [Collection("Core settings")]
    public class AccessoriesTests
    {
        /// <summary>
        /// Lays out a bold title across the printer width less 20 dots, with a barcode directly
        /// under it; at 400 dots the title cell is 380 wide, which is the ^FB380 in the expected
        /// label.
        /// </summary>
        private class LabelGenerator : ZplGenerator
        {
            public override string GenerateZPL()
            {
                var width = ZebraPrinterSettings.PrinterWidthInDots;
                var title = new TextBox(10, 10, "INVOICE", width - 20, width, isBold: true);
                var code = new BarCode(10, title.Bottom, "INV-1001");
                _zplDoc = new List<ZPLElement> { title, code };
                // The barcode's Bottom is passed as the content height, so the label length
                // follows the last element laid out.
                return GenerateStringZPL(_zplDoc, code.Bottom, width);
            }
        }

        private static string NewPrinter()
        {
            // Six random hex digits give a new address and so a new folder (colons become dashes),
            // so no received.prn or settings.txt left by an earlier run is picked up.
            var mac = "AC:3F:A4:" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ZebraPrinterSettings.PrinterMacAddress = mac;
            // A width of 400 and no installed fonts give the default font aliases seen in the
            // expected ZPL; every printer test depends on this reset of the shared settings.
            ZebraPrinterSettings.PrinterWidthInDots = 400;
            ZebraPrinterSettings.InstalledFontNames = null;
            return mac;
        }

        private static string Received(string mac)
        {
            // Folder needs no open connection, so a fresh object is enough to find the path; null
            // means nothing was ever written to that printer.
            var file = Path.Combine(new BluetoothPrinterConnection(mac).Folder, "received.prn");
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        // A document's label is laid out, checked against the printer and sent to it.
        [Fact]
        public void PrintingSendsTheGeneratedLabelToTheSavedPrinter()
        {
            var mac = NewPrinter();
            var errors = new List<string>();

            // Wait blocks until printing ends, so received.prn can be read straight after.
            new ZebraPrinter(errors.Add).PrintPayloadAsync(new LabelGenerator()).Wait();

            Assert.Empty(errors);
            // Bold title 27 dots high from y 10, barcode to 217, 70 dots added for the label length.
            Assert.Equal("^XA\n^PW400\n^ML287\n^LL0287\n^CW7,E:AMBLE.FNT\n^CW2,E:AMBLEB.FNT\n^CF7,23,22\n^CI28\n"
                + "^A2,N,23,22^FO10,10^FB380,1,0,l^FDINVOICE^FS^A7,N,23,22"
                + "^FO10,37\n^BCN,160,Y,N,N\n^FDINV-1001^FS\n^PQ1,0,1,Y^XZ", Received(mac));
        }

        [Fact]
        public void PrinterWithDoorOpenAndNoPaperIsNotPrintedToAndTheDoorIsNamed()
        {
            var mac = NewPrinter();
            var connection = new BluetoothPrinterConnection(mac);
            // SGD.SET throws on a closed connection, so the connection is opened around the two
            // settings and closed again before printing; with no settings.txt yet, SET writes the
            // ready defaults plus the change.
            connection.Open();
            SGD.SET("head.latch", "open", connection);
            SGD.SET("sensor.paper_supply", "out", connection);
            connection.Close();
            var errors = new List<string>();

            new ZebraPrinter(errors.Add).PrintPayloadAsync(new LabelGenerator()).Wait();

            // Exactly one message is expected: the open latch is reported, and the paper being out
            // adds no second message.
            Assert.Equal(new[] { string.Format(ResourceMessages.PleaseXBeforePrinting, ResourceMessages.CloseMediaDoor) }, errors);
            Assert.Null(Received(mac));
        }

        [Fact]
        public void WithOnlyThePrintersDefaultFontBoldTextUsesItAndTheAliasComesBackAfter()
        {
            NewPrinter();
            // Only the printer's built-in font is listed, so aliases 7 and 2 are both expected to
            // point at it and the bold title to use alias 7.
            ZebraPrinterSettings.InstalledFontNames = new[] { "E:TT0003M_.FNT" };

            var zpl = new LabelGenerator().GenerateZPL();

            Assert.Contains("^CW7,E:TT0003M_.FNT\n^CW7,E:TT0003M_.FNT\n", zpl);
            Assert.Contains("^A7,N,23,22^FO10,10", zpl);

            // Clearing the list again brings back alias 2 for bold text, which shows the font list
            // is read on each generation.
            ZebraPrinterSettings.InstalledFontNames = null;
            Assert.Contains("^A2,N,23,22^FO10,10", new LabelGenerator().GenerateZPL());
        }

        [Fact]
        public void TextWiderThanItsCellWrapsOntoMoreLines()
        {
            ZebraPrinterSettings.InstalledFontNames = null;

            // At 150 dots wide the three words do not fit on one line; two lines of 22 dots from y
            // 30 give a bottom of 74, and the line count goes into ^FB.
            var box = new TextBox(0, 30, "alpha beta gamma", 150, 400, alignment: JustificationOptions.Right);

            Assert.Equal(2, box.Lines);
            Assert.Equal(30 + 2 * 22, box.Bottom);
            Assert.Equal("^FO0,30^FB150,2,0,r^FDalpha beta gamma^FS", box.ToZPL());
        }

        [Fact]
        public void GridDrawsAllCellBordersAndPlacesTextInsideCells()
        {
            // Two rows by three columns over 300 dots: each column is 100 wide and, with the
            // 80-dot border height, each row is 40 high, so Bottom is 100 + 2 × 40 = 180.
            var grid = new Grid(0, 100, 2, 3, 300);

            Assert.Equal("^FO0,100^GB0,80,2^FS\n^FO100,100^GB0,80,2^FS\n^FO200,100^GB0,80,2^FS\n^FO300,100^GB0,80,2^FS\n"
                + "^FO0,100^GB300,0,2^FS\n^FO0,140^GB300,0,2^FS\n^FO0,180^GB300,0,2^FS\n", grid.ToZPL());
            Assert.Equal(180, grid.Bottom);
            // The first argument is the column: column 2 starts at x 200 and row 1 at y 140, and
            // the text sits 5 dots inside, giving 205,145; column 3 is past the last of three and
            // must throw.
            Assert.Equal(new System.Drawing.Point(205, 145), grid.GetCellPosition(2, 1));
            Assert.ThrowsAny<Exception>(() => grid.GetCellPosition(3, 0));
        }

        [Fact]
        public void CustomFooterPlacesItsOffsetsBelowTheDocumentAndRejectsUnknownSequences()
        {
            // Each {n} becomes the start y plus n (500 and 540) and {width} becomes the page
            // width; Bottom lands 23 below the largest offset. Any other brace word, such as
            // {height}, throws a plain Exception, which Assert.Throws matches exactly.
            var footer = new CustomFooter("^FO10,{0}^GB{width},0,2^FS^FO10,{40}^FDThanks^FS", 500, 576);

            Assert.Equal("^FO10,500^GB576,0,2^FS^FO10,540^FDThanks^FS", footer.ToZPL());
            Assert.Equal(563, footer.Bottom);
            Assert.Throws<Exception>(() => new CustomFooter("^FO10,{height}^FS", 500, 576));
        }

        // At app start the scanners connect; a barcode read by either reaches the app.
        [Fact]
        public void ScansFromTheSocketMobileScannerAndDataWedgeReachTheApp()
        {
            // GlobalApplication is constructed and the capture service package marked installed
            // before ConnectAllAccessories runs.
            new GlobalApplication();
            PackageManager.InstalledPackages.Add(SocketMobileCHS.CAPTURE_SERVICE_PACKAGE);
            var scans = new List<string>();
            // Each scan is recorded as the device type name plus the data, so both the source and
            // the order can be checked.
            AccessoryController.ScanHandler heard = (device, data) => scans.Add(device.GetType().Name + ":" + data);
            AccessoryController.BarcodeScan += heard;
            try
            {
                AccessoryController.ConnectAllAccessories();
                CaptureHelper.ConnectScanner("Socket S740");
                CaptureHelper.ReadBarcode("0012345");

                // The DataWedge broadcast goes through the activity the controller was just told
                // about, with an action built from that activity's package name.
                var activity = new Activity();
                AccessoryController.NotifyActivityChanged(activity);
                activity.SendBroadcast(new Intent(activity.PackageName + ".scan").PutExtra("com.symbol.datawedge.data_string", "ABC-9"));

                Assert.True(AccessoryController.DeviceConnected<SocketMobileCHS>());
                Assert.Equal("Socket S740", AccessoryController.Devices.OfType<SocketMobileCHS>().Single().Info.DeviceName);
                // The socket scan comes first because it was read before the broadcast was sent.
                Assert.Equal(new[] { "SocketMobileCHS:0012345", "DataWedge:ABC-9" }, scans);
            }
            finally
            {
                // Unsubscribing and disconnecting in finally keep the app-wide events and devices
                // from reaching later tests, even when an assert fails.
                AccessoryController.BarcodeScan -= heard;
                AccessoryController.DisconnectAllAccessories();
                CaptureHelper.DisconnectScanner();
                PackageManager.InstalledPackages.Remove(SocketMobileCHS.CAPTURE_SERVICE_PACKAGE);
            }
        }

        // The name a scanner reports when it connects reaches the app.
        [Fact]
        public void AConnectedScannersNameReachesTheApp()
        {
            new GlobalApplication();
            PackageManager.InstalledPackages.Add(SocketMobileCHS.CAPTURE_SERVICE_PACKAGE);
            var changes = new List<string>();
            // Only the new value is recorded; Contains allows other info changes raised while
            // connecting.
            AccessoryInfoChangedHandler heard = (device, name, oldValue, newValue) => changes.Add(device.GetType().Name + ":" + name + "=" + newValue);
            AccessoryController.AccessoryInfoChanged += heard;
            try
            {
                AccessoryController.ConnectAllAccessories();
                CaptureHelper.ConnectScanner("Socket D750");

                Assert.Contains("SocketMobileCHS:DeviceName=Socket D750", changes);
            }
            finally
            {
                AccessoryController.AccessoryInfoChanged -= heard;
                AccessoryController.DisconnectAllAccessories();
                CaptureHelper.DisconnectScanner();
                PackageManager.InstalledPackages.Remove(SocketMobileCHS.CAPTURE_SERVICE_PACKAGE);
            }
        }

        // A swiped card reaches the app parsed; a failed read does not.
        [Fact]
        public void SwipedCardReachesTheAppParsedAndAFailedReadDoesNot()
        {
            var swipes = new List<SwipeDataEventArgs>();
            // The assert inside the handler checks that every swipe comes from the IDTECHShuttle
            // device.
            AccessoryController.SwipeHandler heard = (device, args) => { Assert.IsType<IDTECHShuttle>(device); swipes.Add(args); };
            AccessoryController.CardSwipe += heard;
            try
            {
                // Nothing is connected here, so the test relies on devices already present in
                // AccessoryController.Devices.
                Assert.NotEmpty(AccessoryController.Devices);
                // This first read is malformed; Single below proves it raised no CardSwipe.
                ShuttleSdk.Instance.OnSwipe(";E?+E?");
                ShuttleSdk.Instance.OnSwipe("%B4111111111111111^DOE/JOHN Q^2512101?;4111111111111111=2512101?");
            }
            finally
            {
                AccessoryController.CardSwipe -= heard;
            }

            var swipe = swipes.Single();
            Assert.True(swipe.Succeeded);
            Assert.Equal("JOHN Q DOE", swipe.Data.FullName);
            Assert.Equal(new DateTime(2025, 12, 1), swipe.Data.ExpDate);
            Assert.Equal("Visa", swipe.Data.CreditCardType);
            // Only the last four digits stay visible in the masked number.
            Assert.Equal("XXXX-XXXX-XXXX-1111", swipe.Data.MaskedPan);
        }
    }
}
