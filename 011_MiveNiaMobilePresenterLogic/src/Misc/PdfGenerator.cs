/*
 * Builds a US-letter PDF of a sales document and returns its bytes. GenerateBytes lays out every
 * page the same way: company address, bill-to block, document type and ship-to in the right
 * column, a details table, the line-item table, and a totals footer on the last page only. All
 * layout shares one running cursor, _lastBottom, which is a y distance down from the top of the
 * page. AddText and AddRectangle push it down as they draw, and ReverseHeight turns it into the
 * writer's bottom-up coordinates. CalculateNumPages plans the page breaks once, up front, from
 * CalcHeightForLineItem estimates, and stores them as item index boundaries that CreateItems and
 * the page labels read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiveNia.Mobile.Bus;
using Crl.Android.Pdfwriter;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares.Data;


namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class PdfGenerator
    {
        /// <summary>
        /// Running cursor: the next free y position, in points down from the top of the page. Text
        /// and boxes are placed at it, and most helpers move it down as they draw.
        /// </summary>
        private int _lastBottom = 20;
        /// <summary>
        /// Lowest y at which the bill-to block may start. CreateBillTo lifts the cursor to at least
        /// this value, so a short company address still puts the block at a fixed spot.
        /// </summary>
        private const int Bill_To_Minimum_Y = 80;
        private PDFWriter _pdfWriter;
        /// <summary>
        /// Top y of the bill-to block. CreateBillTo saves it here so that CreateDocType can print
        /// the ship-to block beside it at the same height.
        /// </summary>
        private int _billToY;        
        private const int _defaultFontSize = 9;
        /// <summary>
        /// AddText shifts every y down by fontSize * FontOffsetFactor / 2. With 2.0 the baseline
        /// sits one font size below the requested top; for example, 9pt text asked for at y 20 is
        /// drawn at 29.
        /// </summary>
        private double FontOffsetFactor = 2.0;
        /// <summary>
        /// Cumulative item boundaries per page, filled by CalculateNumPages. Entry 0 is 0, and
        /// entry p is the exclusive end index of the items on page p. Page p shows items [p-1]
        /// through [p]-1, and the page count is Count - 1.
        /// </summary>
        private List<int> SalesLineItemsPerPage;
        private SalesDocument _doc;
        /// <summary>
        /// Shared by all instances and loaded once, on first use through CompanyInfo.
        /// </summary>
        private static CompanySetup _companyInfo;

        /// <summary>
        /// Fixed vertical span reserved for the bill-to and ship-to blocks. After drawing ship-to,
        /// CreateDocType moves the cursor to _billToY plus this value.
        /// </summary>
        private int BillToHeight
        {
            get
            {
                return 100;
            }
        }
        private int Width
        {
            get
            {
                // 8.5 in
                return 612;
            }
        }
        private int Height
        {
            get
            {
                // 11 in
                return 792;
            }
        }
        private const int RightColumnPosition = 350;
        private bool _isBold;
        private static CompanySetup CompanyInfo
        {
            get
            {
                // Fetched from the service on first access and kept for all later calls and
                // instances. If the fetch or Deserialize throws, the exception is discarded and
                // the newly constructed instance stays cached, so the fetch is not tried again.
                if (_companyInfo == null)
                {
                    _companyInfo = new CompanySetup();
                    try
                    {
                        _companyInfo.Deserialize(MobileService.SVC.GetGPCompanyInfo());
                    }
                    catch (Exception ex)
                    {
                    }
                }
                return _companyInfo;
            }
        }

        /// <summary>
        /// Used after the left-column address and bill-to are drawn, so the right column (type,
        /// number, page label) starts from the same top y of 20.
        /// </summary>
        void ResetToTopOfPage()
        {            
            _lastBottom = 20;
        }

        private bool IsBold
        {
            get
            {
                return _isBold;
            }
            // Setting this switches the writer's current font straight away, so it affects every
            // later AddText call. The stored flag also changes what HeightForText returns.
            set
            {
                _pdfWriter.SetFont("Type1", value ? "Helvetica-Bold" : "Helvetica");
                _isBold = value;
            }
        }

        /// <summary>
        /// Layout code measures y down from the top, while the writer takes y up from the bottom.
        /// For example, a cursor at 20 maps to 772 on the 792-point page.
        /// </summary>
        private int ReverseHeight(int y)
        {
            return Height - y;
        } 


        /// <summary>
        /// The writer and _doc are replaced on each call, so one instance can be reused for several
        /// documents. Calls must not run at the same time on one instance, because all layout state
        /// lives in fields.
        /// </summary>
        public byte[] GenerateBytes(SalesDocument doc)
        {
            this._doc = doc;
            _pdfWriter = new PDFWriter(Width, Height);
            ///FRONT PAGE STUFF

            IsBold = false;

            CreateAddress();
            this._lastBottom += 10;

            // CreateBillTo must run before CalculateNumPages, which measures the item area from
            // the cursor it leaves. It must also run before CreateDocType, which reads _billToY.
            CreateBillTo();

            // Must come before CreateDocType, whose "Page n of m" label reads the page count from
            // SalesLineItemsPerPage.
            CalculateNumPages();
            ResetToTopOfPage();

            int currPage = 1;
            CreateDocType(currPage);
            _lastBottom += 20;
            CreateDocDetails();
            _lastBottom += 10;
            CreateItems(currPage);

            // Draws only when currPage is the last page and does nothing on the others.
            CreateFooter(currPage);



            ///REMAINING PAGES
            for (int c = 2; c < SalesLineItemsPerPage.Count; c++)
            {
                // Pages 2 through Count - 1 repeat the first page's header steps, with the cursor
                // put back to 20 before the address is drawn again.
                _pdfWriter.NewPage();

                currPage = c;
                _lastBottom = 20;

                CreateAddress();
                this._lastBottom += 10;

                CreateBillTo();

                ResetToTopOfPage();
                CreateDocType(currPage);
                _lastBottom += 10;
                CreateDocDetails();
                _lastBottom += 10;
                CreateItems(currPage);

                CreateFooter(currPage);
            }

            // Encoding.ASCII replaces any non-ASCII character in the writer's output with '?', so
            // the returned bytes hold only 7-bit text.
            return Encoding.ASCII.GetBytes(this._pdfWriter.AsString());                           
        }

        /// <summary>
        /// Left column from y 20: company name, up to three address lines, phone and fax. Each line
        /// moves the cursor 10 points (9pt + 1). With all three address lines it ends at 80, and
        /// the caller's +10 then gives 90. Address lines past the third are not printed.
        /// </summary>
        private void CreateAddress()
        {
            // Carriage returns are stripped first, so "\r\n" and "\n" line breaks split the
            // address the same way.
            var spaceSep = CompanyInfo.Vals.Street_Address.Replace("\r", "").Split('\n');

            AddText(30, _lastBottom, _defaultFontSize, CompanyInfo.Vals.Company_Name, true);

            AddText(30, _lastBottom, _defaultFontSize, spaceSep[0].Trim(), true);
            if (spaceSep.Length > 1)
            {
                AddText(30, _lastBottom, _defaultFontSize, spaceSep[1].Trim(), true);
            }

            if (spaceSep.Length > 2)
            {
                AddText(30, _lastBottom, _defaultFontSize, spaceSep[2].Trim(), true);
            }           

            AddText(30, _lastBottom, _defaultFontSize, CompanyInfo.Vals.Phones, true);
            AddText(30, _lastBottom, _defaultFontSize, CompanyInfo.Vals.Fax, true);
        }

        private void CreateBillTo()            
        {          
            // Example: a one-line street address leaves the cursor at 70 after the +10, so the
            // block is pushed down to 80. A three-line address leaves 90, which is kept.
            _lastBottom = Math.Max(this._lastBottom, Bill_To_Minimum_Y);
            this._billToY = this._lastBottom;

            var spaceSep = this._doc.Vals.Bill_To_Addr_Compiled.Replace("\r", "").Split('\n');
            if (!spaceSep.Any())
            {
                return;
            }

            // The heading is 14pt and moves the cursor 15 points. IsBold is turned off right
            // after, so the address lines print in regular Helvetica.
            IsBold = true;
            AddText(30, _lastBottom, 14, ResourceStrings.BillTo, true);
            IsBold = false;

            // A one-line box (9 + 10 + 1 = 20 points high) framing the first address line.
            // AddRectangle then moves the cursor 5.
            AddRectangle(25, _lastBottom, 200, 1, _defaultFontSize, true);
            AddText(30, _lastBottom, _defaultFontSize, spaceSep[0], true);
                        
            _lastBottom += 5;
            // A second box sized for six 9pt lines (9 + 60 + 1 = 70 points) around the remaining
            // address lines, which are printed inside it 10 points apart.
            AddRectangle(25, _lastBottom, 200, 6, _defaultFontSize, true);
            for (int c = 1; c < spaceSep.Length; c++)
            {
                AddText(30, _lastBottom, _defaultFontSize, spaceSep[c], true);
            }
        }

        /// <summary>
        /// Right column: document type in bold 14pt, a box holding the document number in 18pt,
        /// then "Page n of m", where m is SalesLineItemsPerPage.Count - 1. After that the ship-to
        /// block is drawn at _billToY, mirroring CreateBillTo.
        /// </summary>
        private void CreateDocType(int pageNumber)
        {
            IsBold = true;
            AddText(RightColumnPosition, _lastBottom, 14, this._doc.Vals.Sales_Doc_Type, true);
            IsBold = false;

            // The box is Width - RightColumnPosition - 40 = 222 points wide, leaving a 40-point
            // right margin. For one 18pt line it is 9 + 19 + 1 = 29 points high.
            AddRectangle(RightColumnPosition - 5, _lastBottom, Width - RightColumnPosition - 40, 1, 18, true);
            AddText(RightColumnPosition, _lastBottom, 18, this._doc.Vals.Sales_Doc_Num, true);
            _lastBottom += 10;
            AddText(RightColumnPosition, _lastBottom, _defaultFontSize, String.Format("{0} {1} {2} {3}", 
                ResourceControls.Page,
                pageNumber, 
                ResourceMessages.Of, 
                SalesLineItemsPerPage.Count - 1), 
            true);                        

            // The ship-to block prints the ship-to address text, at the same Y as the bill-to box.
            var spaceSep = this._doc.Vals.Ship_To_Addr_Compiled.Replace("\r", "").Split('\n');
            if (!spaceSep.Any())
            {
                return;
            }

            _lastBottom = _billToY;
            IsBold = true;
            AddText(RightColumnPosition, _lastBottom, 14, ResourceStrings.ShipTo, true);
            IsBold = false;

            AddRectangle(RightColumnPosition - 5, _lastBottom, Width - RightColumnPosition - 40, 1, _defaultFontSize, true);
            AddText(RightColumnPosition, _lastBottom, _defaultFontSize, spaceSep[0], true);

            _lastBottom += 5;
            AddRectangle(RightColumnPosition - 5, _lastBottom, Width - RightColumnPosition - 40, 6, _defaultFontSize, true);
            for (int c = 1; c < spaceSep.Length; c++)
            {
                AddText(RightColumnPosition, _lastBottom, _defaultFontSize, spaceSep[c], true);
            }
            // The cursor ends at a fixed distance below the block top, whatever the address line
            // counts. For example, with _billToY at 90 it moves to 190, and the first page then
            // adds 20 before the details table.
            _lastBottom = _billToY + BillToHeight; 
        }

        /// <summary>
        /// A two-row, five-column table: column captions in bold, then this document's values. It
        /// spans 547 points (Width - 40 - 25), so each column is 109 points wide after integer
        /// division.
        /// </summary>
        private void CreateDocDetails()        
        {
            var values = new List<List<String>>()
            {
                new List<string>() { SalesDocument.Cols.Customer_PO_Num.Caption, SalesDocument.Cols.Customer_Num.Caption, SalesDocument.Cols.Shipping_Method.Caption, SalesDocument.Cols.Payment_Terms.Caption, SalesDocument.Cols.Req_Ship_Date.Caption },
                new List<string>() { _doc.Vals.Customer_PO_Num, _doc.Vals.Customer_Num, _doc.Vals.Shipping_Method, _doc.Vals.Payment_Terms, _doc.Vals.Req_Ship_Date.ToShortDateString()}
            };
            CreateTable(25, Width - 40 - 25, CALC_NUM_COLS_FOR_DETAIL, 2, _defaultFontSize, values, 0);
        }

        private const int CALC_NUM_COLS_FOR_DETAIL = 5;
        /// <summary>
        /// Collects a header row plus the items from SalesLineItemsPerPage[pageNumber - 1] up to,
        /// but not including, SalesLineItemsPerPage[pageNumber]. A parallel comments list starts
        /// with an empty entry so that comments[row] lines up with values[row]. On a trailing
        /// footer-only page the end boundary is 0, so only the header row is drawn.
        /// </summary>
        private void CreateItems(int pageNumber)
        {            
            // Currency_Decimals picks the "N" format. For example, 2 gives "N2", so 1234.5 prints
            // as 1,234.50 under a culture that uses those separators.
            int decimalPlaces = this._doc.Vals.Currency_Decimals;           

            var values = new List<List<string>>()
                {
                    new List<string>() { SalesLineItem.Cols.Quantity.Caption, SalesLineItem.Cols.Unit_Of_Measure.Caption, SalesLineItem.Cols.Item_Number.Caption, SalesLineItem.Cols.Item_Description.Caption, SalesLineItem.Cols.Unit_Price.Caption, SalesLineItem.Cols.Extended_Price.Caption},
                };

            List<string> comments = new List<string>() { "" };
            for (int c = SalesLineItemsPerPage[pageNumber - 1]; c <  SalesLineItemsPerPage[pageNumber]; c++)
            {
                comments.Add(this._doc.SalesLineItems[c].Vals.Comment);
                values.Add(new List<string>()
                {                  
                    this._doc.SalesLineItems[c].Vals.Quantity.ToString("N0"),
                    this._doc.SalesLineItems[c].Vals.Unit_Of_Measure,
                    this._doc.SalesLineItems[c].Vals.Item_Number,
                    this._doc.SalesLineItems[c].Vals.Item_Description,
                    this._doc.SalesLineItems[c].Vals.Unit_Price.ToString("N" +decimalPlaces.ToString()),
                    this._doc.SalesLineItems[c].Vals.Extended_Price.ToString("N" +decimalPlaces.ToString()),
                });                
            }
            
            // Fixed widths for the six columns, summing to 548. CreateItemsTable offsets each
            // column by the widths before it and wraps its text at a quarter of its width, counted
            // in characters.
            var colWidths = new List<int>() { 59, 52, 87, 230, 50, 70 };
            CreateItemsTable(25, Width - 40 - 25, 6, values.Count, _defaultFontSize, values, colWidths, comments);
        }

        /// <summary>
        /// Draws numRows rows at the cursor. Each cell is wrapped at 20 characters and drawn
        /// without moving the cursor. The row then gets one box per column, and the cursor drops by
        /// HeightForText * numLines + 10. HeightForText reads the bold flag left by the row's last
        /// drawn cell, so a one-line regular 9pt row takes 20 points and a bold one 24.
        /// </summary>
        private void CreateTable(int x, int width, int numColumns, int numRows, int fontSize, List<List<string>> values, int rowToBold)
        {
            // Integer division, so any remainder of the width is left unused at the right edge.
            var colWidth = width / numColumns;
            for (int row = 0; row < numRows; row++)
            {
                int numLines = 1;                 
                for (int col = 0; col < numColumns; col++)
                {
                    if (row == 0)
                    {
                        // The IsBold assignment further down sets the font again before the text
                        // is drawn. The face that shows therefore follows rowToBold, not this row
                        // == 0 check.
                        _pdfWriter.SetFont("Type1", "Helvetica-Bold");
                    }
                    else
                    {
                        _pdfWriter.SetFont("Type1", "Helvetica");
                    }
                    // A blank or null cell draws no text and adds nothing to the row's line count,
                    // but it still gets its box.
                    if (!String.IsNullOrWhiteSpace(values[row][col]))
                    {
                        int linesForThisCol = 1;
                        string[] txtParts = values[row][col].Split(' ');
                        int partNum = 0;
                        bool run = true;
                        while (run)
                        {
                            string tempString = string.Empty;
                            bool isOverCapacity = false;
                            // Greedy wrap: words are appended with a leading space while the line
                            // stays within 20 characters, and a word that would go past moves to
                            // the next line. A first word longer than the limit is kept whole.
                            // Example: "Net 30 days after invoice date" becomes " Net 30 days
                            // after" (18) and " invoice date".
                            for (int i = partNum; i < txtParts.Length; i++)
                            {
                                if (tempString.Length > 0 && tempString.Length + txtParts[i].Length > 20)
                                {
                                    isOverCapacity = true;
                                    partNum = i;
                                    break;
                                }
                                tempString += " " + txtParts[i];
                            }

                            // Each wrapped line sits HeightForText below the previous one, 5
                            // points in from the cell's top-left corner.
                            if (row == rowToBold)
                            {
                                IsBold = true;
                            }
                            else
                            {
                                IsBold = false;
                            }
                            // Add Text
                            AddText(x + (col * colWidth) + 5, _lastBottom + ((linesForThisCol - 1) * this.HeightForText(fontSize)) + 5, fontSize, tempString, false);

                            // Check Text and repeat as many times as necessary
                            if (!isOverCapacity)
                            {
                                break;
                            }
                            linesForThisCol++;
                        }

                        numLines = Math.Max(numLines, linesForThisCol);
                    }
                                      
                }
                for (int i = 0; i < numColumns; i++)
                {
                    // The boxes use the default 9pt height rule, 9 + 10 * numLines + 1. With
                    // addToHeight false, the cursor is left for the step below.
                    AddRectangle(x + (i * colWidth), _lastBottom, colWidth, numLines, addToHeight: false);
                }

                _lastBottom += (this.HeightForText(fontSize) * numLines + 10);
            }
        }

        /// <summary>
        /// Works like CreateTable but with per-column widths, and it draws a rule above each row
        /// instead of boxes. Each row moves the cursor HeightForText * numLines + 11, for example
        /// 25 for the bold header and 21 for a one-line item. A comment, if present, is split on
        /// newlines, wrapped at 100 characters and printed 20 points in, 10 points per line. Every
        /// row is followed by 5 points. CalcHeightForLineItem estimates this same height in
        /// advance.
        /// </summary>
        private void CreateItemsTable(int x, int width, int numColumns, int numRows, int fontSize, List<List<string>> values, List<int> colWidths, List<string> comments)
        {
            for (int row = 0; row < numRows; row++)
            {
                AddLine(x, _lastBottom, width);
                int numLines = 1;
                for (int col = 0; col < numColumns; col++)
                {
                    if (row == 0)
                    {
                        _pdfWriter.SetFont("Type1", "Helvetica-Bold");
                    }
                    else
                    {
                        _pdfWriter.SetFont("Type1", "Helvetica");
                    }

                    if (!String.IsNullOrWhiteSpace(values[row][col]))
                    {
                        int linesForThisCol = 1;
                        string[] txtParts = values[row][col].Split(' ');
                        int partNum = 0;
                        bool run = true;
                        while (run)
                        {
                            string tempString = string.Empty;
                            bool isOverCapacity = false;
                            for (int i = partNum; i < txtParts.Length; i++)
                            {
                                // The limit is colWidths[col] / 4 characters with integer
                                // division: 14, 13, 21, 57, 12 and 17 for the six columns. The
                                // leading space of each line counts toward its length.
                                if (tempString.Length > 0 && tempString.Length + txtParts[i].Length > colWidths[col] / 4)
                                {
                                    isOverCapacity = true;
                                    partNum = i;
                                    break;
                                }
                                tempString += " " + txtParts[i];
                            }

                            // A column's x is the sum of the widths before it. For example, the
                            // description column (col 3) text starts at 25 + 59 + 52 + 87 + 5 =
                            // 228.
                            if (row == 0)
                            {
                                IsBold = true;
                            }
                            else
                            {
                                IsBold = false;
                            }
                            // Add Text
                            AddText(x + ArraySum(col, colWidths) + 5, _lastBottom + ((linesForThisCol - 1) * this.HeightForText(fontSize)) + 5, fontSize, tempString, false);

                            // Check Text and repeat as many times as necessary
                            if (!isOverCapacity)
                            {
                                break;
                            }
                            
                            linesForThisCol++;
                        }

                        numLines = Math.Max(numLines, linesForThisCol);
                    }                    
                }
                
                // As in CreateTable, HeightForText reads the bold flag left by this row's last
                // drawn cell.
                _lastBottom += (this.HeightForText(fontSize) * numLines + 1 + 10);

               // comments[0] is the empty header entry, so the header row never gets a comment
               // block. Unlike the cells above, each comment chunk is printed at the cursor and
               // moves it down.
               if (!String.IsNullOrWhiteSpace(comments[row]))
               {
                   string[] cr = comments[row].Split('\n');
                   foreach (string l in cr)
                   {
                       string[] txtParts = l.Replace("\r", "").Split(' ');
                       int partNum = 0;
                       bool run = true;
                       while (run)
                       {
                           string tempString = string.Empty;
                           bool isOverCapacity = false;
                           for (int i = partNum; i < txtParts.Length; i++)
                           {
                               if (tempString.Length > 0 && tempString.Length + txtParts[i].Length > 100)
                               {
                                   isOverCapacity = true;
                                   partNum = i;
                                   break;
                               }
                               tempString += " " + txtParts[i];
                           }

                           AddText(x + 20, _lastBottom, fontSize, tempString, true);

                           // Check Text and repeat as many times as necessary
                           run = isOverCapacity;
                       }
                   }
               }
               _lastBottom += 5; 
            }
        }

        /// <summary>
        /// Only the last page, index SalesLineItemsPerPage.Count - 1, gets the totals. The cursor
        /// is moved to Height - 150 = 642 wherever the items ended, and a rule is drawn there. A
        /// two-column, five-row table of captions and amounts follows in the right column.
        /// </summary>
        private void CreateFooter(int pageNumber)
        {
            if (pageNumber == SalesLineItemsPerPage.Count - 1)
            {
                int decimalPlaces = this._doc.Vals.Currency_Decimals;           

                _lastBottom = Height - 150;
                AddLine(25, this._lastBottom, Width - 40 - 25);

                var values = new List<List<String>>()
                {
                    new List<string>() { SalesDocument.Cols.Sub_Total.Caption, _doc.Vals.Sub_Total.ToString("N" + decimalPlaces.ToString()) },
                    new List<string>() { SalesDocument.Cols.Misc_Amt.Caption, _doc.Vals.Misc_Amt.ToString("N" + decimalPlaces.ToString()) },
                    new List<string>() { SalesDocument.Cols.Tax.Caption, _doc.Vals.Tax.ToString("N" + decimalPlaces.ToString())  },
                    new List<string>() { SalesDocument.Cols.Trade_Discount_Pct.Caption, _doc.Vals.Trade_Discount_Pct.ToString("N" + decimalPlaces.ToString()) },
                    new List<string>() { SalesDocument.Cols.Total.Caption, _doc.Vals.Total.ToString("N" + decimalPlaces.ToString()) }
                };
                // The 222-point width splits into two 111-point columns, and rowToBold 4 makes the
                // Total row bold.
                CreateTable(RightColumnPosition, Width - RightColumnPosition - 40, 2, 5, _defaultFontSize, values, 4);
            }
        }

        /// <summary>
        /// Sum of the first n entries, which is the x offset of column n. n = 0 gives 0.
        /// </summary>
        private int ArraySum(int n, List<int> array)
        {
            int toRet = 0;
            for (int i = 0; i < n; i++)
            {
                toRet += array[i];
            }
            return toRet;
        }
        /// <summary>
        /// Depends on the current IsBold state rather than a parameter. For 9pt it returns 14 when
        /// bold and 10 otherwise, so row heights depend on what was drawn last.
        /// </summary>
        private int HeightForText(int fontSize)
        {
            if (this.IsBold)
            {
                return (fontSize + 5);
            }
            return fontSize + 1;
        }

        private void AddLine(int x, int y, int width)
        {
            this._pdfWriter.AddLine(x, ReverseHeight(y), x + width, ReverseHeight(y));
        }

        /// <summary>
        /// The height is 9 + (fontSizeOfRow + 1) * numLinesOfText + 1, measured down from y. The
        /// writer gets the bottom edge, so the box spans y to y + rectHeight on the page. For
        /// example, 9pt with 2 lines gives 30 points.
        /// </summary>
        private void AddRectangle(int x, int y, int width, int numLinesOfText, int fontSizeOfRow = _defaultFontSize, 
            bool addToHeight = true)
        {            
            var rectHeight = 9 + (fontSizeOfRow + 1) * numLinesOfText + 1;       
            this._pdfWriter.AddRectangle(x, ReverseHeight(y + rectHeight), width, rectHeight);

            if (addToHeight)
            {
                this._lastBottom += 5;
            }                        
        }

        /// <summary>
        /// The cursor moves by fontSize + 1 only when addToHeight is set, whatever the bold state.
        /// Table cells pass false so that each row is advanced once, at its end.
        /// </summary>
        private void AddText(int x, int y, int fontSize, string text, bool addToHeight = true)
        {
            y += (int)((fontSize * FontOffsetFactor) / 2.0);
            if (addToHeight)
            {
                this._lastBottom += (fontSize + 1);
            }
            this._pdfWriter.AddText(x, ReverseHeight(y), fontSize, text);
        }

        /// <summary>
        /// Plans page breaks once, before anything below the bill-to block is drawn. The usable
        /// height runs from 40 points below the current cursor down to y 562 (Height - 230). Items
        /// are fitted greedily using CalcHeightForLineItem estimates. A page that ends without room
        /// for the footer pushes the footer to a following page; if no item follows, that page
        /// holds only the table header and the footer.
        /// </summary>
        private void CalculateNumPages()
        {            
            this.SalesLineItemsPerPage = new List<int>();
            // Entry 0 stays 0 as page 1's start boundary. The second Add creates page 1's end
            // boundary, which each fitting item increments.
            this.SalesLineItemsPerPage.Add(0);

            int currY = this._lastBottom + 40;
            int maxY = Height - 230;
            int maxHeight = maxY - currY;

            int currPageHeight = 0;
            int currPage = 1;
            bool isNoFooter = false;

            this.SalesLineItemsPerPage.Add(0);
            foreach (SalesLineItem item in this._doc.SalesLineItems)
            {
                int itemHeight = CalcHeightForLineItem(item);
                if (currPageHeight + itemHeight > maxHeight)
                {
                    // First overflow on this page: the item gets the 75 points the footer would
                    // have used. If it then fits, a 0 entry is appended as the next page's slot,
                    // the footer moves to that page, and isNoFooter records this. If it still
                    // doesn't fit, the item opens a new page with the normal height.
                    if (!isNoFooter)
                    {
                        maxHeight += 75;
                        isNoFooter = true;
                        if (currPageHeight + itemHeight > maxHeight)
                        {
                            currPage++;
                            this.SalesLineItemsPerPage.Add(0);
                            // The new page's boundary starts from the previous one and counts this
                            // item.
                            this.SalesLineItemsPerPage[currPage] = this.SalesLineItemsPerPage[currPage - 1];
                            this.SalesLineItemsPerPage[currPage]++;
                            currPageHeight = itemHeight;
                            isNoFooter = false;
                            maxHeight = maxY - currY;
                        }
                        else
                        {
                            this.SalesLineItemsPerPage.Add(0);
                            this.SalesLineItemsPerPage[currPage]++;
                            currPageHeight += itemHeight;
                        }
                    }
                    else
                    {
                        // This page already gave up its footer room, so the item goes into the
                        // slot reserved by the earlier 0 entry, with no further Add. Example with
                        // 100 points and 30-point items: items 1 to 3 fit, and item 4 fits in 175,
                        // giving [0, 4, 0]. Item 5 fits (150). Item 6 lands here, giving [0, 5, 6]
                        // and two pages.
                        currPage++;
                        this.SalesLineItemsPerPage[currPage] = this.SalesLineItemsPerPage[currPage - 1];
                        this.SalesLineItemsPerPage[currPage]++;
                        currPageHeight = itemHeight;
                        isNoFooter = false;
                        maxHeight = maxY - currY;
                    }                    
                }
                else
                {
                    this.SalesLineItemsPerPage[currPage]++;
                    currPageHeight += itemHeight;
                }
            }
        }

        private int CalcHeightForLineItem(SalesLineItem item)
        {
            // The estimate is a 20 base for the row, plus one line per extra wrapped line of the
            // item number or description, plus one line per wrapped comment chunk, followed by the
            // 5 spacing. It has to stay in step with CreateItemsTable.
            int result = 20;
            // The wrap limits follow the item number and description column widths in CreateItems.
            int rowLines = Math.Max(CountWrappedLines(item.Vals.Item_Number, 87 / 4), CountWrappedLines(item.Vals.Item_Description, 230 / 4));
            // HeightForText reads the current bold flag. When CalculateNumPages runs, CreateBillTo
            // has left it off, so each extra line counts 10. Example: a two-line description with
            // a one-line comment gives 20 + 10 + 10 + 5 = 45.
            result += (rowLines - 1) * this.HeightForText(_defaultFontSize);
            if (!String.IsNullOrWhiteSpace(item.Vals.Comment))
            {
                string[] cc = item.Vals.Comment.Split('\n');
                foreach (var c in cc)
                {
                    string[] txtParts = c.Replace("\r", "").Split(' ');
                    int partNum = 0;
                    bool run = true;
                    while (run)
                    {
                        string tempString = string.Empty;
                        bool isOverCapacity = false;
                        // Uses the same 100-character greedy wrap as the comment printing in
                        // CreateItemsTable, counting one line per chunk of each newline-separated
                        // comment line.
                        for (int i = partNum; i < txtParts.Length; i++)
                        {
                            if (tempString.Length > 0 && tempString.Length + txtParts[i].Length > 100)
                            {
                                isOverCapacity = true;
                                partNum = i;
                                break;
                            }
                            tempString += " " + txtParts[i];
                        }

                        result += this.HeightForText(_defaultFontSize);

                        // Check Text and repeat as many times as necessary
                        run = isOverCapacity;
                    }
                }
            }
            result += 5;
            return result;
        }

        /// <summary>
        /// Counts lines with the same greedy rule as the table wrap, where len includes one leading
        /// space per word. Blank text counts as one line. Example: "Blue widget assembly kit" with
        /// maxChars 21 reaches 21 after "assembly", and "kit" would make 24, so the result is 2.
        /// </summary>
        private int CountWrappedLines(string text, int maxChars)
        {
            if (String.IsNullOrWhiteSpace(text))
            {
                return 1;
            }
            int lines = 1;
            int len = 0;
            foreach (string part in text.Split(' '))
            {
                if (len > 0 && len + part.Length > maxChars)
                {
                    lines++;
                    len = 0;
                }
                len += 1 + part.Length;
            }
            return lines;
        }
    }
}
