/*
 * Runs the app's online-only flows against a local server process, calling the same helpers, data
 * pullers and payment utilities the screens call. The constructor points the shared service client
 * at a new ServerProcess, sets the licensed modules and refreshes permissions; Dispose clears
 * those process-wide statics and stops the server. Results are read back through the service, or
 * from files the server writes under its data folder, such as outbox mails and gateway JSON
 * records. Since the client, the licence set and several caches are static, every call in a test
 * depends on the constructor having run first and on Dispose undoing it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Web_References;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Printing;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// The online-only jobs against the server replacement, through the app's own code as
    /// the screens call it. The server's licence refuses, so each test sets the licensed modules itself.
    /// </summary>
    public class OnlineJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so every test starts its own
        /// server, and destructive steps such as emptying SystemReport touch only that instance's
        /// database file.
        /// </summary>
        readonly ServerProcess _server = new ServerProcess();

        public OnlineJobsTests()
        {
            // Both flags are cleared before any service call, so the app code takes its online
            // paths rather than reading demo or local data.
            App.IsDemo = false;
            App.IsOffline = false;
            // The client is replaced before permissions are refreshed, so the refresh goes to this
            // server; the 60000 ms timeout is 60 seconds, the same limit the serial test waits for
            // its save.
            MobileService.SVC = new CredentialIncludingAlleViaService { Url = _server.Url, Credentials = new NetworkCredential("demo", "password"), Timeout = 60000 };
            // The four module names are assigned directly, and Dispose sets the set back to null.
            LicenseHandler.LicensedModules = new HashSet<string> { "SUB_Enterprise", "SalesDocumentEntry", "InventoryLookup", "SUB_Credit_Card_Processing" };
            PermissionsController.TryRefreshPermissions(false);
        }

        /// <summary>
        /// Undoes the constructor: licence set, gateway caches, tab manager and service client are
        /// reset before the server itself is disposed.
        /// </summary>
        public void Dispose()
        {
            LicenseHandler.LicensedModules = null;
            // The payment test sets Transaction_URL to this server's port and caches derived
            // values; clearing them keeps a later test from reading an address whose server has
            // stopped.
            PayFabricUtils.ClearCachedValues();
            // Clears what LoadTabManagerInfo filled in the serial test.
            Utils.ClearTabManager();
            MobileService.ResetSVC();
            _server.Dispose();
        }

        [Fact]
        public void VendorItemsTabFindsTheItemByTheVendorsNumber()
        {
            // Init is called before SearchAsync, and Wait blocks until the search completes, so
            // Count and GetAt can be read at once.
            var vendorItems = new VendorItemDataPullerListContainer();
            vendorItems.Init();
            vendorItems.SearchAsync(CancellationToken.None, "SW-ERG2").Wait();

            // GetAt returns the base type, hence the cast; the text searched was the vendor's own
            // number, while the row carries the app's item number and the vendor ID.
            var found = (VendorItem)vendorItems.GetAt(0);
            Assert.Equal(1, vendorItems.Count);
            Assert.Equal("OF-3001", found.Vals.Item_Number);
            Assert.Equal("SEATWORKS", found.Vals.Vendor_ID);
        }

        /// <summary>
        /// As the opportunity card and its wizard: the opportunity loaded, its one linked company from the
        /// info, the conversion; then the quote loaded as the card it opens loads it.
        /// </summary>
        static SalesDocument ConvertToQuote(int opportunityId)
        {
            var opportunity = OpportunityLoadingHelper.LoadOpportunity(opportunityId);
            // The cast reaches GetConvertOpportunityToQuoteInfo on the concrete service class; the
            // returned info carries the opportunity's linked company as XML.
            var info = ((AlleViaService)MobileService.SVC).GetConvertOpportunityToQuoteInfo(opportunity.Vals.Opportunity_ID, true);
            var company = new OpportunityLinkSearch();
            // Deserialize fills the search object from that XML, and the conversion takes it as
            // the company to quote.
            company.Deserialize(info.CompanyLinkXml);

            var result = OpportunityUtils.ConvertToQuote(opportunity.Vals.Opportunity_ID, company, null, false);

            // The server's message is passed along, so a failed conversion reports why.
            Assert.True(result.Succeeded, result.Message);
            // The quote is reloaded by number with type QUOTE and source Open, so the assertions
            // see what the server saved, not the object the conversion returned.
            return SalesDocumentLoadingHelper.LoadSalesDocument(result.Result.Vals.Sales_Doc_Num, "QUOTE", "Open");
        }

        /// <summary>
        /// Each line becomes item, quantity and extended price: the item trimmed, the quantity
        /// without decimals, the price with two; 12 of OF-3001 at 319.00 gives "OF-3001 12
        /// 3828.00".
        /// </summary>
        static string[] Lines(SalesDocument doc) => doc.SalesLineItems.Select(l => l.Vals.Item_Number.Trim() + " " + l.Vals.Quantity.ToString("0") + " " + l.Vals.Extended_Price.ToString("0.00")).ToArray();

        [Fact]
        public void OpportunityConvertsToAQuoteOfItsLines()
        {
            var quote = ConvertToQuote(1);

            // The fields are joined so one assertion shows all three on failure; both conversion
            // tests expect QTE1002 because each runs on the server its own constructor started.
            Assert.Equal("QTE1002 CASCADE01 QUOTES", quote.Vals.Sales_Doc_Num + " " + quote.Vals.Customer_Num + " " + quote.Vals.Sales_Batch);
            Assert.Equal(new[] { "OF-3001 12 3828.00", "OF-3002 1 660.00" }, Lines(quote));
        }

        [Fact]
        public void ProspectsOpportunityConvertsToAQuoteOfANewCustomer()
        {
            // Opportunity 2 belongs to a prospect, so the conversion creates customer CUST0001 for
            // it.
            var quote = ConvertToQuote(2);

            Assert.Equal("QTE1002 CUST0001", quote.Vals.Sales_Doc_Num + " " + quote.Vals.Customer_Num);
            Assert.Equal(new[] { "HW-2001 12 719.40" }, Lines(quote));
            Assert.Equal("PRIMARY Nora Quinn", quote.Vals.Bill_To_Addr_Code + " " + quote.Vals.Bill_To_Contact);
            // The prospect is reread from the server by ID to see what the conversion changed on
            // it.
            var prospect = Utils.SetupDataPuller<Prospect, Prospect_List>(new SqlWhere(Prospect.Cols.Prospect_ID, "=", 1), MobileService.SVC.GetProspectList).GetAt(0);
            // After conversion the prospect is marked historical and linked to the new customer
            // number.
            Assert.Equal("True CUST0001", prospect.Vals.Historical + " " + prospect.Vals.Customer_Num);
        }

        /// <summary>The order as its card loads it.</summary>
        static SalesDocument Order(string number) => SalesDocumentLoadingHelper.LoadSalesDocument(number, "ORDER", "Open");

        /// <summary>The sales document reports as the card's report choice lists them, and order ORD1001.</summary>
        static List<SystemReport> Reports(out SalesDocument order)
        {
            // The order is loaded first and handed back through the out parameter, so each caller
            // gets both from one call.
            order = Order("ORD1001");
            var reports = new DataPuller<SystemReport, SystemReport_List>(MobileService.SVC.GetSystemReportList);
            // Only rows whose Report_Type is Sales Document are asked for.
            reports.Init(new SqlWhere(SystemReport.Cols.Report_Type, "=", "Sales Document").Serialize(), null, 0);
            // RefreshData fetches the rows, so List is filled when it is returned.
            reports.RefreshData(false);
            return reports.List;
        }

        [Fact]
        public void ReportPdfNamesTheReportAndHoldsTheDocumentsLines()
        {
            var reports = Reports(out var order);

            // reports[1] is the packing slip, per the order asserted below; the bytes are read as
            // ASCII so the PDF's text-showing operators, the "(...) Tj" strings, can be searched
            // as plain text.
            var pdf = Encoding.ASCII.GetString(((AlleViaService)MobileService.SVC).GetReportPdfBytes(reports[1].Serialize(), order.Serialize()));

            Assert.Equal(new[] { "Sales Document", "Packing Slip" }, reports.Select(r => r.Vals.Report_Name));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("(Packing Slip) Tj", pdf);
            Assert.Contains("(ORDER ORD1001  2026-11-20) Tj", pdf);
            // The line shows quantity times unit price: 2 x 129.99 = 259.98.
            Assert.Contains("(HW-1001  Cordless drill 18V  2 x 129.99 = 259.98) Tj", pdf);
        }

        [Fact]
        public void WifiPrintingScreenOpensOnAServerWithoutReports()
        {
            // The server holds no report layouts; the Wi-Fi printing screen (its printing page, as the
            // print activity adds it) opens with an empty report choice.
            var sqlite = Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite");
            // The SQLite provider type is resolved by its assembly-qualified name and created
            // through reflection, opening the server's own database file directly.
            using (var conn = (System.Data.Common.DbConnection)Activator.CreateInstance(sqlite, "Data Source=" + _server.DatabaseFile))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Every report layout is removed before the screen opens, so the report choice
                    // has nothing to show.
                    cmd.CommandText = "DELETE FROM SystemReport";
                    cmd.ExecuteNonQuery();
                }
            }
            // Resources are loaded from the Resources folder beside the test binaries, keyed by
            // the app's Resource class, before any view is built.
            Android.Content.Res.Resources.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources"), typeof(MiveNia.Mobile.UI.And.Resource));
            Android.App.Application.Context.StartActivity(new Android.Content.Intent(Android.App.Application.Context, typeof(UITests.HostActivity)));
            // The activity started on the line above is taken as the host for the fragment.
            var host = (UITests.HostActivity)Android.App.Activity.Current;
            var frag = new WifiPrintingFrag();

            var tx = host.SupportFragmentManager.BeginTransaction();
            tx.Add(UITests.HostActivity.ContainerId, frag);
            // The assertion reads frag.View right after Commit, so the fragment's view is expected
            // to exist once the transaction is committed.
            tx.Commit();

            Assert.Equal("", frag.View.FindViewById<Android.Widget.TextView>(MiveNia.Mobile.UI.And.Resource.Id.ReportText).Text);
            // The host started above is finished once its view has been checked.
            host.Finish();
        }

        [Fact]
        public void EmailedReportLandsInTheOutbox()
        {
            // As the send button does: the user's address, the report and the template from their lists.
            var reports = Reports(out var order);
            // Both lookups pass an empty filter and take the first row: the user's sending address
            // and an email template.
            var from = Utils.SetupDataPuller<SystemUserEmail, SystemUserEmail_List>(string.Empty, MobileService.SVC.GetSystemUserEmailList).GetAt(0);
            var template = Utils.SetupDataPuller<EmailTemplate, EmailTemplate_List>(string.Empty, MobileService.SVC.GetEmailTemplateList).GetAt(0);

            // The send call takes the recipient first, then the sender, a blank third address, the
            // copy address, the report, the document, the subject, the template and an empty final
            // argument; the headers asserted below show which address lands where.
            MobileService.SVC.Email_Report("ruth@example.com", from.Vals.Email, "", "office@example.com", reports[0].Serialize(), order.Serialize(),
                "Your order ORD1001", template.Serialize(), string.Empty);

            // Single fails unless the outbox holds exactly one file, so one send must write one
            // mail.
            var mail = File.ReadAllText(Directory.GetFiles(Path.Combine(_server.DataFolder, "outbox")).Single());
            // The headers are expected in this order, each ending in CR LF.
            Assert.Contains("From: demo@example.com\r\nTo: ruth@example.com\r\nCc: office@example.com\r\nSubject: Your order ORD1001\r\n", mail);
            Assert.Contains("Please find your document attached.", mail);
            Assert.Contains("Content-Type: application/pdf", mail);
            Assert.Contains("filename=\"ORD1001.pdf\"", mail);
        }

        [Fact]
        public void SerialPickedForAnOrderLineIsSavedOnTheLine()
        {
            // The card's helper loads ORD1001; the tab manager's fulfillment tab lets its serial-tracked drill line be fulfilled.
            Utils.LoadTabManagerInfo();
            var card = new SalesDocumentHelper();
            // The lookup is awaited, so card.BO holds ORD1001 when it is read.
            card.LookupObjectAsync(CancellationToken.None, "ORD1001", "ORDER", "Open").Wait();
            var order = card.BO;
            var line = order.SalesLineItems.Single(l => l.Vals.Line_Num == 16384);
            // Fulfillments must be addable on the drill line before any serial is picked.
            Assert.True(FulfillmentUtils.ShouldFulfillmentsBeAddable(order, line));

            // The wizard's serial list, the second serial picked into the tab's cache; the card's save hands the changed ones to its helper.
            var serials = Utils.SetupDataPuller<InventorySerialNum, InventorySerialNum_List>(FulfillmentUtils.GetSerialSelectionSqlWhere(line, new string[0]), MobileService.SVC.GetSerialNumsList);
            var fulfillments = new FulfillmentListContainer(order, line);
            // GetAt(1) picks the second serial, the DRL18-000102 expected after saving.
            fulfillments.AddFulfillment(FulfillmentUtils.InitSerialFulfillment(line, serials.GetAt(1)));
            var cached = new DualKeyDictionary<int, int, SalesLineLotNum_List>();
            // The cache is keyed by line number and component sequence, the same shape the card's
            // fulfillment tab keeps.
            cached.Add(line.Vals.Line_Num, line.Vals.Component_Seq_Num, fulfillments.Fulfillments);
            // Only changed fulfillments are serialized into the property that SaveBO sends with
            // the document.
            card.SerializedFulfillmentsToSave = FulfillmentUtils.GetChangedFulfillments(cached).Serialize();
            SaveResult saved = null;
            var done = new ManualResetEventSlim();
            // The handlers are attached before SaveBO, because the save reports back through these
            // events: ShowSaveResult gives the result and PostRefresh signals that the card has
            // reloaded.
            card.ShowSaveResult += result => saved = result;
            card.PostRefresh += done.Set;
            card.SaveBO();
            // The wait lasts up to 60 s; on timeout saved stays null and the next assertion fails.
            done.Wait(60000);

            Assert.True(saved?.Succeeded, saved?.Message);
            // The line is taken again from the refreshed document, not from the object read before
            // the save.
            line = card.BO.SalesLineItems.Single(l => l.Vals.Line_Num == 16384);
            Assert.Equal(1m, line.Vals.Qty_Fulfilled);
            var onServer = new FulfillmentListContainer(card.BO, line);
            // A new container refreshed from the server shows what was stored, not the picked list
            // held in memory.
            onServer.RefreshDataAsync(CancellationToken.None).Wait();
            Assert.Equal(new[] { "DRL18-000102 1" }, onServer.Fulfillments.Select(f => f.Vals.Serial_Lot_Number + " " + f.Vals.Qty.ToString("0")));
            // The serial is allocated: the wizard no longer offers it.
            var left = Utils.SetupDataPuller<InventorySerialNum, InventorySerialNum_List>(FulfillmentUtils.GetSerialSelectionSqlWhere(line, new string[0]), MobileService.SVC.GetSerialNumsList).List;
            // The picked serial is now allocated, so only the first and third are still offered.
            Assert.Equal(new[] { "DRL18-000101", "DRL18-000103" }, left.Select(n => n.Vals.Serial_Num));
        }

        [Fact]
        public void CardPaymentIsChargedAtTheGatewayAndRecordedOnTheDocument()
        {
            // The server serves the gateway on its own port: the settings' address, at this server's port.
            PermissionsController.SetSystemSetting("Transaction_URL", $"http://127.0.0.1:{_server.Port}/payfabric/");
            // Cached gateway values are cleared, so IsPayFabricEnabled reads the new setting.
            PayFabricUtils.ClearCachedValues();
            Assert.True(PayFabricUtils.IsPayFabricEnabled);
            var order = Order("ORD1002");

            // As the payment wizard: a PayFabric charge of what the order leaves unpaid, the card typed in, then processed.
            var payment = PaymentHelper.Instance.InitializePayFabricTransaction(order, Transaction_Types.Charge, Payment_Types.Payment, false).Result;
            payment.Vals.Credit_Card_Number = "4111111111111111";
            payment.Vals.Credit_Card_Expiration_Date = new DateTime(2030, 12, 1);
            payment.Vals.Credit_Card_Cardholder_Name = "Carlos Mendez";
            var result = PayFabricUtils.ProcessTransaction(payment, order);

            Assert.True(result.Successful, result.Message);
            // Success alone is not enough: the charge must also have been recorded in the back
            // office.
            Assert.True(((PayFabricPaymentProcessingResult)result).WasSavedToGP);
            var kept = File.ReadAllText(Directory.GetFiles(Path.Combine(_server.DataFolder, "payfabric"), "*.json").Single());
            // The charge is the whole 360.40 of ORD1002, the amount the order left unpaid.
            Assert.Contains("\"Amount\":\"360.40\"", kept);
            Assert.Contains("\"Customer\":\"DELTA001\"", kept);
            // The stored account is masked down to its last four digits.
            Assert.Contains("\"Account\":\"XXXXXXXXXXXX1111\"", kept);
            Assert.Contains("\"Status\":\"Approved\"", kept);
            var payments = Utils.SetupDataPuller<PaymentSearch, PaymentSearch_List>(new SqlWhere(PaymentSearch.Cols.Sales_Doc_Num, "=", "ORD1002"), MobileService.SVC.GetPaymentSearchList).List;
            Assert.Equal(new[] { "PF PAYMENT 360.40" }, payments.Select(x => x.Vals.Transaction_Type + " " + x.Vals.Amount.ToString("0.00")));
            // With the full amount paid, nothing is left on account.
            Assert.Equal(0m, Order("ORD1002").Vals.On_Account);

            // Its row tapped on the payments tab and Void chosen, as SalesDocumentPaymentsFrag does: the follow-up found, then voided at the gateway.
            var paid = payments.Single();
            Assert.Equal(Payment_Sources.PayFabric, paid.Vals.Payment_Source);
            // Void must be among the follow-up types offered for this payment's transaction type,
            // document type and date.
            Assert.Contains(Transaction_Types.Void, PaymentHelper.Instance.GetTransactionTypesForPaymentsList(paid.Vals.Transaction_Type, order.Vals.Sales_Doc_Type, paid.Vals.Date));
            // The follow-up carries the original gateway transaction, which the void needs.
            var followUp = PayFabricUtils.InitFollowUpTransaction(paid, order, Transaction_Types.Void);
            Assert.True(followUp.Successful, followUp.Message);
            Assert.Equal(ResourceStrings.ENUM_VOID + " " + ResourceMessages.Success, PayFabricUtils.ProcessPayFabricVoid(paid, order, followUp.OriginalDbTransaction));
            Assert.Empty(Utils.SetupDataPuller<PaymentSearch, PaymentSearch_List>(new SqlWhere(PaymentSearch.Cols.Sales_Doc_Num, "=", "ORD1002"), MobileService.SVC.GetPaymentSearchList).List);
            // After the void the payment list is empty again and the full 360.40 is back on
            // account.
            Assert.Equal(360.40m, Order("ORD1002").Vals.On_Account);
        }
    }
}
