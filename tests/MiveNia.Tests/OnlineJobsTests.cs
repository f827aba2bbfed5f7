using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Web_References;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// The online-only jobs (issue 24) against the server replacement, through the app's own code as
    /// the screens call it. The server's licence refuses, so each test sets the licensed modules itself.
    /// </summary>
    public class OnlineJobsTests : IDisposable
    {
        readonly ServerProcess _server = new ServerProcess();

        public OnlineJobsTests()
        {
            App.IsDemo = false;
            App.IsOffline = false;
            MobileService.SVC = new CredentialIncludingAlleViaService { Url = _server.Url, Credentials = new NetworkCredential("demo", "password"), Timeout = 60000 };
            LicenseHandler.LicensedModules = new HashSet<string> { "SUB_Enterprise", "SalesDocumentEntry", "InventoryLookup" };
            PermissionsController.TryRefreshPermissions(false);
        }

        public void Dispose()
        {
            LicenseHandler.LicensedModules = null;
            MobileService.ResetSVC();
            _server.Dispose();
        }

        [Fact]
        public void VendorItemsTabFindsTheItemByTheVendorsNumber()
        {
            var vendorItems = new VendorItemDataPullerListContainer();
            vendorItems.Init();
            vendorItems.SearchAsync(CancellationToken.None, "SW-ERG2").Wait();

            var found = (VendorItem)vendorItems.GetAt(0);
            Assert.Equal(1, vendorItems.Count);
            Assert.Equal("OF-3001", found.Vals.Item_Number);
            Assert.Equal("SEATWORKS", found.Vals.Vendor_ID);
        }

        [Fact]
        public void OpportunityConvertsToAQuoteOfItsLines()
        {
            // As the wizard does: the one linked company from the info, then the conversion.
            var info = ((AlleViaService)MobileService.SVC).GetConvertOpportunityToQuoteInfo(1, true);
            var company = new OpportunityLinkSearch();
            company.Deserialize(info.CompanyLinkXml);

            var result = OpportunityUtils.ConvertToQuote(1, company, null, false);

            Assert.True(result.Succeeded, result.Message);
            Assert.Equal("QTE1002", result.Result.Vals.Sales_Doc_Num);
            var lines = Utils.SetupDataPuller<SalesLineItem, SalesLineItem_List>(new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num, "=", "QTE1002"), MobileService.SVC.GetSalesLineItemList).List;
            Assert.Equal(new[] { "OF-3001 12", "OF-3002 1" }, lines.Select(l => l.Vals.Item_Number.Trim() + " " + l.Vals.Quantity.ToString("0")));
        }
    }
}
