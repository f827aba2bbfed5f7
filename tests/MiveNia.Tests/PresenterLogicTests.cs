/*
 * Tests pricing, offline loading, payment URL parsing, favorites, user fields, menu access and
 * sync rules against a private copy of the demo SQLite database. The constructor copies the
 * bundled database to a unique temp file and installs a connection to it as the global one;
 * Dispose puts a fresh DataConnection in its place and deletes the copy, so rows changed by one
 * test never reach another. The Database collection keeps xUnit from running these tests in
 * parallel with other classes in that collection, since the global connection is static. Tests
 * that change App.IsOffline or the favorites list put the old value back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Rules that 011's jobs rest on, run on a copy of the demo database.
    /// </summary>
    [Collection("Database")]
    public class PresenterLogicTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form, 32 hex digits without dashes, makes each instance's copy name
        /// unique.
        /// </summary>
        private readonly string _copy = Path.Combine(Path.GetTempPath(), "pl-" + Guid.NewGuid().ToString("N") + ".db3");

        public PresenterLogicTests()
        {
            // The demo database ships as the raw resource democonn; the copy is made before any
            // connection opens.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "raw", "democonn"), _copy);
            var conn = new SqliteDataConnection();
            conn.Connect("default", "Data Source=" + _copy);
            // Every business object loaded or saved afterwards goes through this connection, so it
            // is set before any test body runs.
            DataConnection.GlobalDataConnection = conn;
        }

        public void Dispose()
        {
            // A new DataConnection replaces the copy's connection before the file is deleted, so
            // the global no longer refers to it.
            DataConnection.GlobalDataConnection = new DataConnection();
            File.Delete(_copy);
        }

        [Fact]
        public void StandardPriceComesFromTheLevelAskedForWithinItsQuantityRange()
        {
            // The drill's wholesale row now covers 1 to 9 only.
            var wholesale = new ItemPriceList();
            wholesale.Load(new SqlWhere(ItemPriceList.Cols.Item_Number, "=", "HW-1001").And(ItemPriceList.Cols.Price_Level, "=", "WHOLESALE"));
            // With To_Qty at 9, a quantity of 12 falls outside the wholesale row.
            wholesale.Vals.To_Qty = 9;
            wholesale.Save();

            var helper = new StandardPricingHelper();
            // Each call prices HW-1001 in USD by the Each unit, varying only the level and
            // quantity.
            Func<string, decimal, decimal?[]> price = (level, qty) =>
                helper.GetPrices(new PricingArgs(itemNum: "HW-1001", currency: "USD", uOfM: "Each", qty: qty, priceLevel: level)).ToArray();

            Assert.Equal(new decimal?[] { 110.50m }, price("WHOLESALE", 5));
            // Past the tier the asked-for level has no row, so the item's own level (RETAIL) is used.
            Assert.Equal(new decimal?[] { 129.99m }, price("WHOLESALE", 12));
            // Without a level the item's own (RETAIL) is used; a zero quantity counts as one.
            Assert.Equal(new decimal?[] { 129.99m }, price(null, 0));
        }

        [Fact]
        public void NearestAmountRoundingDownEndsJustBelowThePrice()
        {
            var wholesale = new ItemPriceList();
            wholesale.Load(new SqlWhere(ItemPriceList.Cols.Item_Number, "=", "HW-1001").And(ItemPriceList.Cols.Price_Level, "=", "WHOLESALE"));
            // A wholesale price of 12.30, rounded to the nearest amount ending in 0.99 and
            // downward, becomes 11.99, the 0.99 ending just below the price.
            wholesale.Vals.UOfM_Price = 12.30m;
            wholesale.Vals.Rounding_Amount = 0.99m;
            wholesale.Vals.Round_How = (short)RoundingType.Nearest_Amount;
            wholesale.Vals.Round_To = (short)RoundingPriceTo.Round_Down;
            wholesale.Save();

            var prices = new StandardPricingHelper().GetPrices(new PricingArgs(itemNum: "HW-1001", currency: "USD", uOfM: "Each", qty: 1, priceLevel: "WHOLESALE")).ToArray();

            Assert.Equal(new decimal?[] { 11.99m }, prices);
        }

        // A document opened offline shows its own lines, not those of another type's document of that number.
        [Fact]
        public void ADocumentLoadsOnlyItsOwnLines()
        {
            var quoteLine = new SalesLineItem();
            quoteLine.Vals.Sales_Doc_Type = "QUOTE";
            quoteLine.Vals.Sales_Doc_Num = "ORD1001";
            quoteLine.Vals.Source = "Open";
            quoteLine.Vals.Line_Num = 16384;
            quoteLine.Vals.Item_Number = "OF-3001";
            // The quote line shares the order's number, source and line number 16384, and differs
            // only in type and item.
            quoteLine.Save();

            bool wasOffline = App.IsOffline;
            // Offline, the document is read from the local copy, which now holds both lines.
            App.IsOffline = true;
            try
            {
                var doc = SalesDocumentLoadingHelper.LoadSalesDocument("ORD1001", "ORDER", "Open");
                Assert.DoesNotContain("OF-3001", doc.SalesLineItems.Select(l => l.Vals.Item_Number.Trim()));
                // The order must still show its own lines, so the type filter drops only the
                // quote's line.
                Assert.NotEmpty(doc.SalesLineItems);
            }
            finally { App.IsOffline = wasOffline; }
        }

        // A customer's default line in boxes of 10 is costed per box, not per each.
        [Fact]
        public void ADefaultLineInAnotherUnitIsCostedInThatUnit()
        {
            var cli = new CustomerLineItem();
            cli.Load(new SqlWhere(CustomerLineItem.Cols.Item_Number, "=", "HW-1002"));
            // The unit is changed on the loaded object only and never saved; the line is filled
            // straight from this object.
            cli.Vals.UofM = "Box";

            bool wasOffline = App.IsOffline;
            App.IsOffline = true;
            try
            {
                var doc = SalesDocumentLoadingHelper.LoadSalesDocument("ORD1001", "ORDER", "Open");
                var line = doc.SalesLineItems.AddNewChild();
                line.PopulateFromCustomerLine(cli, doc);

                // A box holds 10 each, and the cost is given per box: 112.00, that is 11.20 per
                // each.
                Assert.Equal("Box 10 112.00", line.Vals.Unit_Of_Measure + " " + line.Vals.Qty_Base_UofM.ToString("0") + " " + line.Vals.Unit_Cost.ToString("0.00"));
            }
            finally { App.IsOffline = wasOffline; }
        }

        // PayFabric's confirm address that starts with ResultStatus=true is an approval.
        [Fact]
        public void ConfirmAddressWithResultStatusFirstIsAnApproval()
        {
            // The confirm address carries ResultStatus as its first query parameter.
            var result = PayFabricWebViewUtils.ParseUrlForCompletion("https://pay.example.com/payment/confirm?ResultStatus=true&ResponseMsg=Approved");

            Assert.True(result.IsDone);
            Assert.True(result.Successful);
        }

        // A sales batch favorite is still one after the favorites are saved and read back.
        [Fact]
        public void ASalesBatchFavoriteIsStillAFavoriteAfterARestart()
        {
            // The favorites list is static, so it is saved here and restored in finally.
            var saved = FavoritesController.Favorites;
            try
            {
                var fav = new AlleViaFavorite(ViewTarget.SalesBatchList, true, "ORD-1001", "ORDER");
                FavoritesController.Favorites = new List<Favorite> { fav };
                var xml = FavoritesController.SerializeFavorites();

                // The list is emptied first, so HasFavorite can only pass if deserializing brought
                // the favorite back.
                FavoritesController.Favorites = new List<Favorite>();
                FavoritesController.DeserializeFavorites(xml);

                Assert.True(FavoritesController.HasFavorite(fav));
            }
            finally { FavoritesController.Favorites = saved; }
        }

        // A user field read as another type gives that type's default and keeps the field's value; a null set is ignored.
        [Fact]
        public void AUserFieldReadAsAnotherTypeOrSetToNullKeepsItsValue()
        {
            var helper = new SalesLineItemUserFieldEditHelper();
            // The metadata declares Bin_Count as an integer field.
            helper.InitFromCachedMetadata(new Dictionary<string, UserfieldDTO>
            {
                { "Bin_Count", new UserfieldDTO { FieldName = "Bin_Count", FieldType = UserFieldDataType.ufInteger } },
            });
            helper.SetValue("Bin_Count", 4);

            // Read as a string, the integer field gives an empty string rather than "4".
            Assert.Equal(string.Empty, helper.GetValue("Bin_Count", typeof(string)));
            helper.SetValue("Bin_Count", null);
            // The null set left the stored 4 in place.
            Assert.Equal(4, helper.GetValue("Bin_Count", typeof(int)));
        }

        /// <summary>
        /// Needs a licence named SUB_Test_Module, which the reset for offline login below does not
        /// grant.
        /// </summary>
        [Module(Title = "Licensed Module", LicenseNames = new[] { "SUB_Test_Module" })]
        private class LicensedModule { }

        /// <summary>
        /// Guarded by the Can_View_Guarded setting, whose default is true unless the login's
        /// permissions say otherwise.
        /// </summary>
        [Module(Title = "Guarded Module", SecuritySettingName = "Can_View_Guarded", SecuritySettingDefaultValue = true)]
        private class GuardedModule { }

        /// <summary>
        /// No licence or setting, so it stays accessible in every case.
        /// </summary>
        [Module(Title = "Open Module")]
        private class OpenModule { }

        [Fact]
        public void MenuHidesModulesWithoutTheirLicenceOrPermission()
        {
            // The licence state is reset to what an offline login has.
            LicenseHandler.ResetForOfflineLogin();
            PermissionsController.InitPermissionsFromLogin(
                new[] { "<Security><obj Name=\"Can_View_Guarded\" Type=\"System.Boolean\" Value=\"false\" /></Security>" }, new string[0]);
            // The three classes are registered as module types; the other two lists are empty.
            Mappings.RegisterModuleTypes(new List<Type> { typeof(LicensedModule), typeof(GuardedModule), typeof(OpenModule) }, new List<Type>(), new List<Type>());

            // Access is recalculated after permissions are set, since the results below come from
            // this calculation.
            Mappings.CalculateAccessibleMenuItems();

            Assert.Equal(new[] { typeof(OpenModule) }, Mappings.GetAllAccessibleTypes(Mappings.MappingType.MenuMappings));
            // The failure message names the missing licence.
            Assert.Contains("SUB_Test_Module", Mappings.GetFailureMessage(typeof(LicensedModule)));

            PermissionsController.InitPermissionsFromLogin(
                new[] { "<Security><obj Name=\"Can_View_Guarded\" Type=\"System.Boolean\" Value=\"true\" /></Security>" }, new string[0]);
            // Recalculated after the setting turns true, so the guarded module becomes accessible.
            Mappings.CalculateAccessibleMenuItems();

            Assert.Equal(new[] { typeof(GuardedModule), typeof(OpenModule) }, Mappings.GetAllAccessibleTypes(Mappings.MappingType.Navigation));
        }

        /// <summary>
        /// Sends nothing to a server: it notes what the sync chose to send.
        /// </summary>
        private class RecordingCustomerSyncHelper : BOSyncHelper<Customer, Customer_List>
        {
            /// <summary>
            /// Key of each customer the sync chose to send, in the order sent.
            /// </summary>
            public readonly List<string> Sent = new List<string>();
            /// <summary>
            /// No fetch method, so the sync has nothing to pull from a server.
            /// </summary>
            public override DataFetcher DataFetcherMethod => null;
            public override string ConflictableKeyColumnName => Customer.Cols.Customer_Num.Name;
            public override string NonConflictableKeyColumnName => null;
            public override BOSyncType SyncType => BOSyncType.Simple;
            /// <summary>
            /// Instead of saving through the service, the trimmed customer number is recorded.
            /// </summary>
            protected override void SaveBO(Customer bo, IEnumerable<UserfieldValueDTO> ufvs) => Sent.Add(bo.Vals.Customer_Num.Trim());
        }

        [Fact]
        public void SyncSendsOnlyTheRecordsChangedOffline()
        {
            var customer = new Customer();
            customer.Load(new SqlWhere(Customer.Cols.Customer_Num, "=", "BRIGHT001"));
            customer.Vals.Customer_Name = "Bright Marine Outfitters";
            // The save changes one customer in the local copy, as an offline edit would.
            customer.Save();

            var helper = new RecordingCustomerSyncHelper();
            SyncController.PerformSync(helper);
            Assert.Equal(new[] { "BRIGHT001" }, helper.Sent);

            // Once sent, the record counts as synced and is not sent again.
            helper.Sent.Clear();
            // A second sync after the first sends nothing, because the record is already marked as
            // synced.
            SyncController.PerformSync(helper);
            Assert.Empty(helper.Sent);
        }
    }
}
