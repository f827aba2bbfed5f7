/*
 * Builds a ZPL print layout for an end-of-day cashout report from an EndOfDayReportDTO.
 * GenerateZPL stacks a header, one block per payment of every transaction, and then two summary
 * tables. A running vertical position, passed by ref, threads through each builder so every
 * element lands below the previous one. While the transaction blocks are built, two totals
 * dictionaries are filled, one by document type and one by payment type, and the summary builders
 * then print them. The elements and the final height go to the base GenerateStringZPL.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MiveNia.Accessories.Printing;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public class EndOfDayReportZplGenerator : ZplGenerator<EndOfDayReportDTO>
	{
		/// <summary>
		/// Y coordinate of the first header line.
		/// </summary>
		private const int StartingHeight = 70;
		private int printWidthDots;
		private int numDecimals;
		/// <summary>
		/// Totals keyed by DocType with the default case-sensitive comparer. CreateTransactions
		/// fills it and CreatePaymentByDocTypeSummary prints it.
		/// </summary>
		private Dictionary<string, TransactionTotals> cashoutSummaryTransactionTypes;
		/// <summary>
		/// Count and total keyed by PaymentType, added to once per payment and printed by
		/// CreatePaymentByMethodSummary.
		/// </summary>
		private Dictionary<string, TransactionTotals> cashoutSummaryPaymentTypes;

		public EndOfDayReportZplGenerator(EndOfDayReportDTO args) : base(args)
		{
		}

		public override string GenerateZPL()
		{
			int cumulativeHeight = StartingHeight;
			this.printWidthDots = ZebraPrinterSettings.PrinterWidthInDots;
			var elements = new List<ZPLElement>();
			// Both dictionaries are recreated on each call, so generating twice from one instance
			// does not count the transactions twice.
			this.cashoutSummaryTransactionTypes = new Dictionary<string, TransactionTotals>();
			this.cashoutSummaryPaymentTypes = new Dictionary<string, TransactionTotals>();
			this.numDecimals = this._args.NumDecimals;

			elements.AddRange(this.CreateHeader(ref cumulativeHeight));

			// This must run before the two summary sections, because it is what fills the
			// dictionaries they print.
			elements.AddRange(this.CreateTransactions(ref cumulativeHeight));

			var cashoutSummary = new TextBox(0, cumulativeHeight, ResourceControls.CashoutSummary, printWidthDots, printWidthDots, 23, 22, JustificationOptions.Center, 1, true);
			elements.Add(cashoutSummary);
			cumulativeHeight = cashoutSummary.Bottom;

			elements.AddRange(this.CreatePaymentByDocTypeSummary(ref cumulativeHeight));

			elements.AddRange(this.CreatePaymentByMethodSummary(ref cumulativeHeight));

			return base.GenerateStringZPL(elements, cumulativeHeight, this.printWidthDots);
		}

		/// <summary>
		/// Places the centred company name, salesperson line and current date and time, each at the
		/// previous box's bottom. A divider follows 5 below the date, and lastBottom ends 10 below
		/// the date, which leaves 5 under the divider.
		/// </summary>
		private IEnumerable<ZPLElement> CreateHeader(ref int lastBottom)
		{
			var elements = new List<ZPLElement>();

			var companyName = new TextBox(0, lastBottom, Utils.GetCompanyInfo().Vals.Company_Name, printWidthDots, printWidthDots, 23, 22, JustificationOptions.Center, 1, true);
			elements.Add(companyName);

			var salesPerson = new TextBox(0, companyName.Bottom, String.Format("{0}{1}", "Cashout for: ", this._args.SalesPersonId), this.printWidthDots, this.printWidthDots, 23, 22, JustificationOptions.Center, 1);
			elements.Add(salesPerson);

			var date = new TextBox(0, salesPerson.Bottom, String.Format("{0}  {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString()), this.printWidthDots, this.printWidthDots, 23, 22, JustificationOptions.Center, 1);
			elements.Add(date);

			var divider = new Divider(date.Bottom + 5, this.printWidthDots);
			elements.Add(divider);

			lastBottom = date.Bottom + 10;

			return elements;
		}

		/// <summary>
		/// The first divider sits at lastBottom itself, the title row 5 below it and the second
		/// divider 2 under the title. Rows start 8 further down, each followed by 5 more. Only
		/// Count and Total are printed.
		/// </summary>
		private IEnumerable<ZPLElement> CreatePaymentByMethodSummary(ref int lastBottom)
		{
			var elements = new List<ZPLElement>();

			var divider = new Divider(lastBottom, printWidthDots);
			elements.Add(divider);

			lastBottom += 5;

			elements.AddRange(this.CreateRow(new string[] { ResourceStrings.Method, ResourceStrings.Count, ResourceStrings.Total }, ref lastBottom, true));

			lastBottom += 2;

			var divider2 = new Divider(lastBottom, printWidthDots);
			elements.Add(divider2);

			lastBottom += 8;

			foreach (var kvp in this.cashoutSummaryPaymentTypes)
			{
				elements.AddRange(this.CreateRow(new string[] { kvp.Key, kvp.Value.Count.ToString(), kvp.Value.Total.ToString("N" + this.numDecimals.ToString()) }, ref lastBottom, false));

				lastBottom += 5;
			}

			return elements;
		}

		/// <summary>
		/// The first divider sits 5 below lastBottom and the title row 10 below it. The second
		/// divider falls 2 under the title, since lastBottom + 10 - 8 = title bottom + 2. Data rows
		/// follow with no gap, and 35 is added before the payment-method table.
		/// </summary>
		private IEnumerable<ZPLElement> CreatePaymentByDocTypeSummary(ref int lastBottom)
		{
			var elements = new List<ZPLElement>();

			var divider = new Divider(lastBottom + 5, printWidthDots);
			elements.Add(divider);

			lastBottom += 10;

			elements.AddRange(this.CreateRow(new string[] { ResourceStrings.Type, ResourceStrings.Count, ResourceStrings.COL_SUBTOTAL, ResourceStrings.COL_TAX, ResourceStrings.COL_TOTAL }, ref lastBottom, true));

			lastBottom += 10;

			var divider2 = new Divider(lastBottom - 8, printWidthDots);
			elements.Add(divider2);

			foreach(var kvp in this.cashoutSummaryTransactionTypes)
			{
				// N with NumDecimals places: with 2, 1234.5 prints as 1,234.50 under a
				// comma-grouping culture.
				elements.AddRange(this.CreateRow(new string[] { kvp.Key, kvp.Value.Count.ToString(), kvp.Value.Subtotal.ToString("N" + this.numDecimals.ToString()), kvp.Value.Tax.ToString("N" + this.numDecimals.ToString()), kvp.Value.Total.ToString("N" + this.numDecimals.ToString()) }, ref lastBottom, false));
			}

			lastBottom += 35;

			return elements;
		}

		/// <summary>
		/// Walks customers, then each customer's transactions, in input order. The final 35
		/// separates the last block from the cashout summary title.
		/// </summary>
		private IEnumerable<ZPLElement> CreateTransactions(ref int lastBottom)
		{
			var elements = new List<ZPLElement>();

			foreach (var customer in this._args.CustomerReports)
			{
				foreach (var transaction in customer.Transactions)
				{
					elements.AddRange(this.CreateZplForTransaction(transaction, customer, ref lastBottom));
				}
			}

			lastBottom += 35;

			return elements;
		}

		/// <summary>
		/// Splits the print width into equal columns with integer division. For a width of 600 and
		/// five strings, each box is 120 wide at x = i * 600 / 5, giving 0, 120, 240, 360 and 480.
		/// All boxes share one top, and lastBottom moves to the last box's bottom.
		/// </summary>
		private IEnumerable<ZPLElement> CreateRow(string[] strings, ref int lastBottom, bool isTitleRow)
		{
			var elements = new List<ZPLElement>();
			var itemCount = strings.Length;
			var newBottom = 0;
			for (int i = 0; i < itemCount; i++)
			{
				// The final flag is set for the first column of every row and for all columns of a
				// title row.
				var textBox = new TextBox(i * this.printWidthDots / itemCount, lastBottom, strings[i], this.printWidthDots / itemCount, printWidthDots, 23, 22, JustificationOptions.Center, 1, i == 0 || isTitleRow);
				elements.Add(textBox);
				newBottom = textBox.Bottom;
			}
			lastBottom = newBottom;

			return elements;
		}

		/// <summary>
		/// Adds the transaction to the document-type totals once, whatever its number of payments,
		/// and uses PaymentTotal as the total. It then prints a two-line block per payment and adds
		/// each payment to the payment-type totals. A transaction with no payments prints nothing
		/// but is still counted.
		/// </summary>
		private IEnumerable<ZPLElement> CreateZplForTransaction(EndOfDayReportTransactionDTO transaction, EndOfDayReportCustomerDTO customer, ref int lastBottom)
		{
			var elements = new List<ZPLElement>();

			if (this.cashoutSummaryTransactionTypes.ContainsKey(transaction.DocType))
			{
				var docTypeTotal = this.cashoutSummaryTransactionTypes[transaction.DocType];
				docTypeTotal.Count++;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Subtotal += transaction.Subtotal;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Tax += transaction.Tax;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Total += transaction.PaymentTotal;
			}
			else
			{
				cashoutSummaryTransactionTypes.Add(transaction.DocType, new TransactionTotals());
				this.cashoutSummaryTransactionTypes[transaction.DocType].Count = 1;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Subtotal = transaction.Subtotal;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Tax = transaction.Tax;
				this.cashoutSummaryTransactionTypes[transaction.DocType].Total = transaction.PaymentTotal;
			}

			foreach (var item in transaction.Payments)
			{
				// The first line puts "DocNum - DocType" on the left half and the payment text on
				// the right half, and ends at the taller box.
				var documentName = new TextBox(0, lastBottom, transaction.DocNum + " - " + transaction.DocType, this.printWidthDots / 2, printWidthDots, 23, 22, JustificationOptions.Left, 1, true);
				elements.Add(documentName);

				var paymentInfo = item.PaymentType;
				// Information is appended in parentheses only when it has non-whitespace text, so
				// type Card with Information ref prints "Card (ref)".
				if (!string.IsNullOrWhiteSpace(item.Information))
				{
					paymentInfo = string.Format("{0} ({1})", paymentInfo, item.Information);
				}
				var paymentType = new TextBox(this.printWidthDots / 2, lastBottom, paymentInfo, printWidthDots / 2, printWidthDots, 23, 22, JustificationOptions.Right, 1, true);
				elements.Add(paymentType);

				lastBottom = Math.Max(documentName.Bottom, paymentType.Bottom);

				var customerNumber = new TextBox(0, lastBottom, customer.CustomerNumber, this.printWidthDots / 2, printWidthDots, 23, 22, JustificationOptions.Left, 1);
				elements.Add(customerNumber);

				var paymentValue = new TextBox(this.printWidthDots / 2, lastBottom, item.Value.ToString("N" + this.numDecimals.ToString()), printWidthDots / 2, printWidthDots, 23, 22, JustificationOptions.Right, 1);
				elements.Add(paymentValue);

				// Together with the 15 added below, consecutive payment blocks sit 20 apart after
				// the second line.
				lastBottom = Math.Max(paymentValue.Bottom, customerNumber.Bottom) + 5;

				// Keyed by PaymentType alone, so one type across several documents sums into a
				// single row.
				if (this.cashoutSummaryPaymentTypes.ContainsKey(item.PaymentType))
				{
					this.cashoutSummaryPaymentTypes[item.PaymentType].Count++;
					this.cashoutSummaryPaymentTypes[item.PaymentType].Total += item.Value;
				}
				else
				{
					cashoutSummaryPaymentTypes.Add(item.PaymentType, new TransactionTotals());
					this.cashoutSummaryPaymentTypes[item.PaymentType].Count = 1;
					this.cashoutSummaryPaymentTypes[item.PaymentType].Total = item.Value;
					
				}

				lastBottom += 15;
			}

			return elements;
		}

		/// <summary>
		/// Running totals for one summary row. Payment-type entries leave Subtotal and Tax at zero.
		/// </summary>
		private class TransactionTotals
		{
			public int Count { get; set; }
			public decimal Subtotal { get; set; }
			public decimal Tax { get; set; }
			public decimal Total { get; set; }
		}

		/// <summary>
		/// Sample data with four customers, each having one single-payment transaction. Through
		/// GenerateZPL it gives Invoice with count 3, subtotal 570.00, tax 83.77 and total 653.77,
		/// Sequence with count 1 and total 133.18, and payment rows Cash 2/469.12, Check 1/133.18
		/// and Credit 1/184.65.
		/// </summary>
		public static EndOfDayReportDTO GetTestDoc()
		{
			return new EndOfDayReportDTO()
			{
				SalesPersonId = "ALEX P",
				NumDecimals = 2,
				CustomerReports = new EndOfDayReportCustomerDTO[]
				{
					new EndOfDayReportCustomerDTO()
					{
						CustomerName = "",
						CustomerNumber = "AARONFIT0001",
						TotalCash = 132.61m,
						TotalCheck = 0.00m,
						TotalCredit = 0.00m,
						Transactions = new EndOfDayReportTransactionDTO[]
						{
							new EndOfDayReportTransactionDTO()
							{
								DocNum = "STDINV5431",
								DocTotal = 0.00m,
								DocType = "Invoice",
								PaymentTotal = 132.61m,
								Subtotal = 120.00m,
								Tax = 12.61m,
								Payments = new PaymentDTO[]
								{
									new PaymentDTO()
									{
										Information = string.Empty,
										PaymentType = "Cash",
										Value = 132.61m
									}
								}
							}
						}
					},
					new EndOfDayReportCustomerDTO()
					{
						CustomerName = "",
						CustomerNumber = "BERRYMED0001",
						TotalCash = 336.51m,
						TotalCheck = 0.00m,
						TotalCredit = 0.00m,
						Transactions = new EndOfDayReportTransactionDTO[]
						{
							new EndOfDayReportTransactionDTO()
							{
								DocNum = "STDINV1293",
								DocTotal = 0.00m,
								DocType = "Invoice",
								PaymentTotal = 336.51m,
								Subtotal = 320.00m,
								Tax = 16.51m,
								Payments = new PaymentDTO[]
								{
									new PaymentDTO()
									{
										Information = string.Empty,
										PaymentType = "Cash",
										Value = 336.51m
									}
								}
							}
						}
					},
					new EndOfDayReportCustomerDTO()
					{
						CustomerName = "",
						CustomerNumber = "WALKIN000002",
						TotalCash = 0.00m,
						TotalCheck = 133.18m,
						TotalCredit = 0.00m,
						Transactions = new EndOfDayReportTransactionDTO[]
						{
							new EndOfDayReportTransactionDTO()
							{
								DocNum = "ORD2314",
								DocTotal = 0.00m,
								DocType = "Sequence",
								PaymentTotal = 133.18m,
								Subtotal = 120.00m,
								Tax = 13.18m,
								Payments = new PaymentDTO[]
								{
									new PaymentDTO()
									{
										Information = "#: 2381947891",
										PaymentType = "Check",
										Value = 133.18m
									}
								}
							}
						}
					},
					new EndOfDayReportCustomerDTO()
					{
						CustomerName = "NorthfieldFuel",
						CustomerNumber = "COMPUTER00002",
						TotalCash = 0.00m,
						TotalCheck = 0.00m,
						TotalCredit = 184.65m,
						Transactions = new EndOfDayReportTransactionDTO[]
						{
							new EndOfDayReportTransactionDTO()
							{
								DocNum = "INV1238",
								DocTotal = 0.00m,
								DocType = "Invoice",
								PaymentTotal = 184.65m,
								Subtotal = 130.00m,
								Tax = 54.65m,
								Payments = new PaymentDTO[]
								{
									new PaymentDTO()
									{
										Information = "X-1234 VISA",
										PaymentType = "Credit",
										Value = 184.65m
									}
								}
							}
						}
					}
				}
			};
		}
	}
}
