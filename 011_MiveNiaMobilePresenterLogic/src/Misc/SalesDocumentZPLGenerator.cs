/*
 * Lays out a sales document receipt as ZPL for a Zebra printer, stacking sections in order: logo
 * and company details, a header grid, the ship-to address, line items, totals, a barcode, a
 * signature and a footer. UploadRequirements stores the logo and signature bitmaps on the printer
 * as R:Image.grf and R:Signature.grf, and the Graphic elements placed by GenerateZPL refer to them
 * by those names, so the images must be uploaded for them to print. GenerateZPL rebuilds the
 * element list and the hidden-field list on each call. Each section builder takes lastBottom by
 * ref and advances it, so the next section starts below the one before. Fields are hidden
 * according to a permission list of Zebra_Fields values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Android.Graphics;
using MiveNia.Accessories.Printing;
using Zebra.Android.Comm;
using Zebra.Android.Printer;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Extensions;
using Printing = Zebra.Android.Printer;
namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class SalesDocumentZPLGenerator : ZplGenerator<Bus.SalesDocument>
    {
        public SalesDocumentZPLGenerator(Bus.SalesDocument doc, Bitmap logo, Bitmap sig)
            : base(doc)
        {
            Logo = logo;
            SignatureImage = sig;
        }

        /// <summary>
        /// Set by the caller before GenerateZPL; printed as the Amount Received totals row unless
        /// that row is hidden or dropped for offline, GP or Maestro use.
        /// </summary>
        public decimal AmountReceived { get; set; }
        Bitmap Logo { get; set; }
        Bitmap SignatureImage { get; set; }

        public override void UploadRequirements(IZebraPrinterConnection connection)
        {
            IZebraPrinter printer = null;

            // A printer instance is obtained only if at least one image exists, and each upload
            // below has its own null check, so printer is never used while still null.
            if ((Logo ?? SignatureImage) != null)
            {
                printer = ZebraPrinterFactory.GetInstance(connection);
            }

            if (Logo != null)
            {
                // The resource name must match the one referenced by the logo Graphic in
                // CreateCompanyInfo.
                ZebraPrinterOperations.UploadPng(printer, "R:Image.grf", Logo);
            }

            if (SignatureImage != null)
            {
                ZebraPrinterOperations.UploadPng(printer, "R:Signature.grf", SignatureImage);
            }
        }

        /// <summary>
        /// Vertical offset in dots of the first element, which is the logo or, without one, the
        /// company name.
        /// </summary>
        private const int STARTING_HEIGHT = 70;
        /// <summary>
        /// Fractions of the line-item row width given to the quantity, UofM-at-price and
        /// extended-price cells; they sum to 1.0, so the three cells span the row.
        /// </summary>
        double[] positionPercentages = new double[] { 0.15, 0.40, 0.45 };

        private string _customCompanyFooter;

        /// <summary>
        /// Cached on first read; a missing setting yields an empty string rather than null, so the
        /// lookup runs only once per instance.
        /// </summary>
        private string CustomCompanyFooter
        {
            get
            {
                if (_customCompanyFooter == null)
                {
                    _customCompanyFooter = PermissionsController.GetSystemSetting("Zebra_Printer_Company_Footer", string.Empty);
                }

                return _customCompanyFooter;
            }
        }

        public override string GenerateZPL()
        {
            // Read again on each call, so permission changes apply to the next receipt; entries
            // are compared against the integer values of Zebra_Fields.
            _fieldsToRemove = PermissionsController.GetSecurityPermission("Fields_To_Remove_Zebra", new int[0]).ToList();
            _zplDoc = new List<ZPLElement>();
            // Y position in dots of the bottom of the last placed content; each builder below
            // reads it and moves it down.
            var lastBottom = 0;
            var printWidthDots = ZebraPrinterSettings.PrinterWidthInDots;

            // The order matters: each section starts from the lastBottom left by the one before
            // it.
            CreateCompanyInfo(_args, ref lastBottom, printWidthDots);
            CreateSalesLineItems(_args, ref lastBottom, printWidthDots);
            CreateFooter(_args, ref lastBottom, printWidthDots);
            CreateSignatureSection(ref lastBottom, printWidthDots);
            CreateCustomFooter(ref lastBottom, printWidthDots);

            return GenerateStringZPL(_zplDoc, lastBottom, printWidthDots);
        }

        List<int> _fieldsToRemove;

        /// <summary>
        /// The permission list stores these as integers (Contact_Name is 1 and UofM is 11), so
        /// inserting or reordering members changes which fields existing settings hide.
        /// </summary>
        public enum Zebra_Fields
        {
            None = 0,
            Contact_Name,
            Barcode,
            Unit_Price,
            Subtotal,
            Misc_Charges,
            Freight,
            Discount,
            Tax,
            Amount_Received,
            Total,
            UofM
        }

        bool IsFieldToRemove(Zebra_Fields field)
        {
            return _fieldsToRemove.Contains((int)field);
        }

        void CreateCompanyInfo(Bus.SalesDocument doc, ref int lastBottom, int width)
        {
            var companyInfo = Utils.GetCompanyInfo();
            int logoHeight = 0;

            if (Logo != null)
            {
                // Centers the logo horizontally; for example, width 576 and a 200-dot-wide logo
                // give x = 288 - 100 = 188.
                var logo = new Graphic((int)((width / 2d) - (Logo.Width / 2d)), STARTING_HEIGHT, "R:Image.grf");
                _zplDoc.Add(logo);

                logoHeight = Logo.Height;
            }

            // Placed 30 dots below the logo, or at STARTING_HEIGHT + 30 when there is no logo.
            var companyName = new TextBox(0, STARTING_HEIGHT + logoHeight + 30, companyInfo.Vals.Company_Name, width, width, 23, 22, JustificationOptions.Center, 1, true);
            lastBottom = companyName.Bottom;
            _zplDoc.Add(companyName);

            // CRLF is reduced to LF before splitting; empty entries are dropped here, and
            // whitespace-only lines are skipped in the loop.
            var addrLines = companyInfo.Vals.Street_Address.Replace("\r", "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in addrLines)
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                var addr = new TextBox(0, lastBottom, line.Trim(), width, width, alignment: JustificationOptions.Center);
                lastBottom = addr.Bottom;
                _zplDoc.Add(addr);
            }

            // The city/state/zip line is printed only if at least one part is non-blank, in the
            // form "City ST, Zip".
            if (!string.IsNullOrWhiteSpace(companyInfo.Vals.City) ||
                !string.IsNullOrWhiteSpace(companyInfo.Vals.State) ||
                !string.IsNullOrWhiteSpace(companyInfo.Vals.Zip))
            {
                var cityStateZip = string.Format("{0} {1}, {2}", companyInfo.Vals.City, companyInfo.Vals.State, companyInfo.Vals.Zip);
                var cityState = new TextBox(0, lastBottom, cityStateZip, width, width, alignment: JustificationOptions.Center);
                lastBottom = cityState.Bottom;
                _zplDoc.Add(cityState);
            }

            var phone = MiveNia.Core.Misc.Utils.FormatPhone(companyInfo.Vals.Phones);
            var phones = new TextBox(0, lastBottom, phone, width, width, alignment: JustificationOptions.Center);
            // The phone, email and website boxes are always added, even when their values are
            // empty, each starting at the bottom of the one above.
            var email = new TextBox(0, phones.Bottom, companyInfo.Vals.Email, width, width, alignment: JustificationOptions.Center);
            _zplDoc.Add(phones);
            _zplDoc.Add(email);

            var web = new TextBox(0, email.Bottom, companyInfo.Vals.Web_Site, width, width, alignment: JustificationOptions.Center);
            _zplDoc.Add(web);
            lastBottom = web.Bottom;

            if (!string.IsNullOrWhiteSpace(CustomCompanyFooter))
            {
                var customFoot = new TextBox(0, web.Bottom, CustomCompanyFooter, width, width, alignment: JustificationOptions.Center);
                _zplDoc.Add(customFoot);
                lastBottom = customFoot.Bottom;
            }

            lastBottom += 20;

            var captions = new List<string>
                {
                    ResourceStrings.DocNum,
                    ResourceStrings.Customer,
                    ResourceStrings.CustomerNumber,
                    ResourceStrings.Terms,
                    ResourceStrings.COL_DOC_DATE,
                    ResourceControls.ReceiptDate,
                };

            var values = new List<string>
                {
                    doc.Vals.Sales_Doc_Num,
                    doc.Vals.Customer_Name,
                    doc.Vals.Customer_Num,
                    doc.Vals.Payment_Terms,
                    doc.Vals.Doc_Date.ToShortDateString(),
                    DateTime.Now.ToShortDateString()
                };

            if (!IsFieldToRemove(Zebra_Fields.Contact_Name))
            {
                captions.Add(ResourceStrings.Contact);
                values.Add(doc.Vals.Bill_To_Contact);
            }

            // Number of caption/value pairs handed to Section per group, one column per 150 dots;
            // for example, width 576 gives floor(3.84) = 3.
            var cols = (int)Math.Floor(width / (decimal)150);
            var pairs = new List<Tuple<string, string>>
            {
                new Tuple<string, string>(ResourceStrings.DocNum, doc.Vals.Sales_Doc_Num),
                new Tuple<string,string>(ResourceStrings.Customer, doc.Vals.Customer_Name),
                new Tuple<string,string>(ResourceStrings.CustomerNumber, doc.Vals.Customer_Num),
                new Tuple<string,string>(ResourceStrings.Terms, doc.Vals.Payment_Terms),
                new Tuple<string,string>(ResourceStrings.COL_DOC_DATE, doc.Vals.Doc_Date.ToShortDateString()),
                new Tuple<string,string>(ResourceStrings.ReceiptDate, DateTime.Now.ToShortDateString())
            };

            // Contact is appended last and only when not hidden, so it falls into the final group.
            if (!IsFieldToRemove(Zebra_Fields.Contact_Name))
                pairs.Add(new Tuple<string, string>(ResourceStrings.Contact, doc.Vals.Bill_To_Contact));
            
            foreach (var group in pairs.Section(cols))
            {
                CreateInformationGrid(group.ToList(), ref lastBottom, width);
            }

            lastBottom += 20;

            CreateShipToAddr(_args, ref lastBottom, width);

            var divider = new Divider(lastBottom + 10, width, isMinor: false);
            _zplDoc.Add(divider);
            lastBottom += 20;
        }

        void CreateInformationGrid(List<Tuple<string, string>> values, ref int lastBottom, int width)
        {
            // Captions occupy row 0 and values row 1, with one column per pair; the row heights
            // given here are replaced below once the text is measured.
            var grid = new Grid(0, lastBottom + 10, 2, values.Count, width - 1, 40);
            var captions = new List<TextBox>();
            var texts = new List<TextBox>();

            foreach (var item in values)
            {
                captions.Add(new TextBox(0, 0, item.Item1, grid.ColumnWidth, width, alignment: JustificationOptions.Center));
                texts.Add(new TextBox(0, 0, item.Item2, grid.ColumnWidth, width, alignment: JustificationOptions.Center));
            }

            // Each row's height is its tallest text box plus 17 dots of padding, measured while
            // the boxes are still at (0,0), before they are moved into their cells.
            grid.Rows[0] = captions.Max(x => x.ActualHeight) + 17;
            grid.Rows[1] = texts.Max(x => x.ActualHeight) + 17;
            // Read after the row heights are set, then a 10-dot gap is added before the next grid
            // or section.
            lastBottom = grid.Bottom + 10;
            _zplDoc.Add(grid);

            foreach (var textBox in captions)
            {
                // IndexOf finds the right column because each TextBox in the list is a distinct
                // instance.
                var index = captions.IndexOf(textBox);
                textBox.X = grid.GetCellPosition(index, 0).X;
                // Inset 5 dots from the cell's top edge.
                textBox.Y = grid.GetCellPosition(index, 0).Y + 5;
                _zplDoc.Add(textBox);
            }

            foreach (var textBox in texts)
            {
                var index = texts.IndexOf(textBox);
                textBox.X = grid.GetCellPosition(index, 1).X;
                textBox.Y = grid.GetCellPosition(index, 1).Y + 5;
                _zplDoc.Add(textBox);
            }
        }

        void CreateShipToAddr(Bus.SalesDocument doc, ref int lastBottom, int width)
        {
            var title = new TextBox(0, lastBottom, ResourceStrings.ShipTo, width, width, 23, 22, JustificationOptions.Center, 1, true);
            lastBottom = title.Bottom;
            _zplDoc.Add(title);

            var addrCityStateZip = new List<string>();
            addrCityStateZip.Add(doc.Vals.Ship_To_Addr_Code);
            addrCityStateZip.Add(doc.Vals.Ship_To_Name);
            addrCityStateZip.Add(doc.Vals.Ship_To_Address_1);
            addrCityStateZip.Add(doc.Vals.Ship_To_Address_2);
            addrCityStateZip.Add(doc.Vals.Ship_To_Address_3);
            addrCityStateZip.Add(doc.Vals.Ship_To_Address_4);
            addrCityStateZip.Add(doc.Vals.Ship_To_Address_5);
            // Uses the format "City, ST Zip", which differs from the company line; it is added
            // only if any part is present.
            if (!string.IsNullOrWhiteSpace(doc.Vals.Ship_To_City) ||
                !string.IsNullOrWhiteSpace(doc.Vals.Ship_To_State) ||
                !string.IsNullOrWhiteSpace(doc.Vals.Ship_To_Zip))
            {
                addrCityStateZip.Add(string.Format("{0}, {1} {2}", doc.Vals.Ship_To_City, doc.Vals.Ship_To_State, doc.Vals.Ship_To_Zip));
            }

            if (!string.IsNullOrWhiteSpace(doc.Vals.Ship_To_Phone))
            {
                addrCityStateZip.Add(string.Format("P: {0}", MiveNia.Core.Misc.Utils.FormatPhone(doc.Vals.Ship_To_Phone)));
            }

            if (!string.IsNullOrWhiteSpace(doc.Vals.Ship_To_Fax))
            {
                addrCityStateZip.Add(string.Format("F: {0}", MiveNia.Core.Misc.Utils.FormatPhone(doc.Vals.Ship_To_Fax)));
            }

            // Blank or null entries, such as unused address lines, are skipped so they leave no
            // empty rows.
            foreach (var info in addrCityStateZip)
            {
                if (string.IsNullOrWhiteSpace(info))
                    continue;

                var infoBox = new TextBox(0, lastBottom, info.Trim(), width, width, alignment: JustificationOptions.Center);
                lastBottom = infoBox.Bottom;
                _zplDoc.Add(infoBox);
            }
        }

        /// <summary>
        /// Returns the left edge of cell pos as the full width minus the widths of cells pos
        /// through the last. For width 546: pos 0 gives 546-81-218-245 = 2, pos 1 gives 83 and pos
        /// 2 gives 301. Truncating each width leaves a few dots of slack on the left. If pos equals
        /// or exceeds the array length, the full width is returned.
        /// </summary>
        int SalesLineItemCellLeft(int pos, int screenWidth)
        {
            var ret = screenWidth;

            if (pos <= positionPercentages.Length)
                for (int index = pos; index <= positionPercentages.Length - 1; index++)
                    ret -= (int)(screenWidth * positionPercentages[index]);

            return ret;
        }

        /// <summary>
        /// pos must be 0 to 2, or the array index throws.
        /// </summary>
        int SalesLineItemCellWidth(int pos, int screenWidth)
        {
            return (int)(screenWidth * positionPercentages[pos]);
        }

        /// <summary>
        /// Always shows two decimals, plus optional digits up to Currency_Decimals. For example, 5
        /// gives "##,##0.00###", so 12.5 prints as 12.50 and 1.23456 prints in full. A value of 2
        /// or less adds nothing.
        /// </summary>
        string BuildFormatString()
        {
            var sb = new StringBuilder("##,##0.00");
            var floatingDecimals = _args.Vals.Currency_Decimals - 2;

            for (int i = 0; i < floatingDecimals; i++)
            {
                sb.Append("#");
            }

            return sb.ToString();
        }

        void CreateSalesLineItems(Bus.SalesDocument doc, ref int lastBottom, int width)
        {
            foreach (var lineItem in doc.SalesLineItems)
            {
                // The item number takes a full-width line at the left margin; the cells below it
                // are indented 30 dots and laid out across width - 30.
                var itemCode = new TextBox(0, lastBottom + 5, lineItem.Vals.Item_Number, width, width, alignment: JustificationOptions.Left);
                var qty = new TextBox(30 + SalesLineItemCellLeft(0, width - 30), itemCode.Bottom + 2, lineItem.Vals.Quantity.ToString("#,##0.#####"), SalesLineItemCellWidth(0, width - 30), width, alignment: JustificationOptions.Left);
                // A hidden UofM or unit price becomes an empty string, so the middle cell can
                // print just one of the two parts.
                var uofm = IsFieldToRemove(Zebra_Fields.UofM) ? string.Empty : lineItem.Vals.Unit_Of_Measure;
                var unitPrice = IsFieldToRemove(Zebra_Fields.Unit_Price) ? string.Empty : string.Format("@ {0}", lineItem.Vals.Unit_Price.ToString(BuildFormatString()));
                var uomAtPrice = new TextBox(30 + SalesLineItemCellLeft(1, width - 30), itemCode.Bottom + 2, string.Format("{0} {1}", uofm, unitPrice), SalesLineItemCellWidth(1, width - 30), width, alignment: JustificationOptions.Left);
                var item = new TextBox(30 + SalesLineItemCellLeft(2, width - 30), itemCode.Bottom + 2, lineItem.Vals.Extended_Price.ToString(BuildFormatString()), SalesLineItemCellWidth(2, width - 30), width, alignment: JustificationOptions.Right);
				// The row ends 2 dots below its tallest cell, so a wrapped cell cannot overlap the
				// description line.
				lastBottom = new List<int>{ qty.Bottom, uomAtPrice.Bottom, item.Bottom }.Max() + 2;
                
                _zplDoc.Add(itemCode);
                _zplDoc.Add(qty);
                _zplDoc.Add(uomAtPrice);
                // The extended price is governed by the Unit_Price flag, so hiding the unit price
                // also removes it.
                if (!IsFieldToRemove(Zebra_Fields.Unit_Price))
                    _zplDoc.Add(item);

                var itemDescrp = new TextBox(30, lastBottom, lineItem.Vals.Item_Description, width, width, alignment: JustificationOptions.Left);
                _zplDoc.Add(itemDescrp);

                lastBottom = itemDescrp.Bottom + 7;
            }

            // lastBottom is not advanced past the divider; CreateFooter adds 15 dots before the
            // totals.
            var divider = new Divider(lastBottom + 10, width, isMinor: false);

            _zplDoc.Add(divider);
        }

        /// <summary>
        /// Places the caption left-justified at x and the value right-justified across the full
        /// width on the same line; lastBottom advances by the value box only.
        /// </summary>
        TextBox[] GetTotalsFooter(int x, ref int lastBottom, int width, string caption, decimal value)
        {
            var valueCaption = new TextBox(x, lastBottom + 5, caption, width, width, alignment: JustificationOptions.Left);
            var valueBox = new TextBox(0, lastBottom + 5, value.ToString(BuildFormatString()), width, width, alignment: JustificationOptions.Right);
            lastBottom = valueBox.Bottom;
            return new TextBox[] { valueCaption, valueBox };
        }

        void CreateFooter(Bus.SalesDocument doc, ref int lastBottom, int width)
        {
            // Used as the caption's x indent rather than as a width; for example, width 576 gives
            // 115.
            var captionWidth = width / 5;
            lastBottom = lastBottom + 15;

            var subtotal = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Subtotal,
                doc.Vals.Sub_Total);

            var miscAndFreight = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Misc,
                doc.Vals.Misc_Amt);

            var freight = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Freight,
                doc.Vals.Freight);
            
            var discountAmount = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Discount,
                doc.GetCalculatedDiscountAmount());
            
            var tax = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Tax,
                doc.Vals.Tax);

            var amountReceived = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_AmountReceived,
                AmountReceived);

            var total = new Tuple<string, decimal>(
                ResourceMessages.ZebraPrinting_Total,
                doc.Vals.Total);

            List<Tuple<string, decimal>> footerElements = new List<Tuple<string, decimal>>();

            if (!IsFieldToRemove(Zebra_Fields.Subtotal))
                footerElements.Add(subtotal);

            if (!IsFieldToRemove(Zebra_Fields.Misc_Charges))
                footerElements.Add(miscAndFreight);

            if (!IsFieldToRemove(Zebra_Fields.Freight))
                footerElements.Add(freight);

            if (!IsFieldToRemove(Zebra_Fields.Discount))
                footerElements.Add(discountAmount);

            if (!IsFieldToRemove(Zebra_Fields.Tax))
                footerElements.Add(tax);

            if (!IsFieldToRemove(Zebra_Fields.Amount_Received))
                footerElements.Add(amountReceived);

            if(!IsFieldToRemove(Zebra_Fields.Total))
                footerElements.Add(total);

			// Amount Received is dropped in these cases even when the permission list allows it;
			// Remove does nothing if it was never added.
			if (App.IsOffline || MobileService.CurrentSqlProduct == SqlProduct.GP || Core.Misc.Utils.GetCurrentPlatform() == Platform.Maestro)
                footerElements.Remove(amountReceived);

            var footerBoxes = new List<TextBox[]>();

            foreach (var footerElement in footerElements)
            {
                footerBoxes.Add(GetTotalsFooter(
                    captionWidth,
                    ref lastBottom,
                    width,
                    footerElement.Item1,
                    footerElement.Item2));
            }

            // The elements are added row by row, each caption followed by its value.
            _zplDoc.AddRange(footerBoxes.SelectMany(footerElement => footerElement));

            // Estimated barcode width of 83 dots plus 22 per character, used to center it; for
            // example, a 6-character number gives 215, and width 576 gives x = 180.
            var barcodeWidth = 83 + doc.Vals.Sales_Doc_Num.Length * 22;
            var barcodeHorizPos = (int)((width - barcodeWidth) / 2);

            if (!IsFieldToRemove(Zebra_Fields.Barcode))
            {
                lastBottom += 100; // Provides space between end of data and barcode.
                var barcode = new BarCode(barcodeHorizPos, lastBottom, doc.Vals.Sales_Doc_Num);
                lastBottom = barcode.Bottom;
                _zplDoc.Add(barcode);
            }
        }

        void CreateSignatureSection(ref int lastBottom, int width)
        {
            // Printed only when the setting is on and a signature exists; lastBottom then moves
            // down by the image height plus 20 dots.
            if (PermissionsController.GetSystemSetting<bool>("Print_Signature_On_Receipt", false) && SignatureImage != null)
            {
                var graphic = new Graphic((int)((width / 2d) - (SignatureImage.Width / 2d)), lastBottom + 10, "R:Signature.grf");
                _zplDoc.Add(graphic);
                lastBottom += SignatureImage.Height + 20;
            }
        }

        void CreateCustomFooter(ref int lastBottom, int printWidthDots)
        {
            // This setting is separate from Zebra_Printer_Company_Footer, which prints under the
            // company details; this one is read on each call and placed at the end of the receipt.
            var footer = PermissionsController.GetSystemSetting("Zebra_Printer_Footer", "");

            if (!string.IsNullOrWhiteSpace(footer))
            {
                var customFoot = new CustomFooter(footer, lastBottom, printWidthDots);
                _zplDoc.Add(customFoot);
                lastBottom = customFoot.Bottom;
            }
        }
    }
}
