/*
 * Each fact gets its own server process, because the field initializer runs once per test
 * instance. Dispose resets the static state the facts set, then stops that process. One fact
 * drives the phone's login screens against the server. The other facts skip the login by setting
 * the app's statics in BehindTheLicence. They then work through a list container, a helper and a
 * data puller that reach the server through the shared service instance. The edit fact finally
 * reads the server's own database to confirm the write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Web_References;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Logging in to a server, against the server replacement (stubs/AlleViaServer): the
    /// phone's login stops at its licence; behind the licence (the tests set the licensed modules
    /// themselves) the app works online on the server's rows.
    /// </summary>
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// The constructor throws if the server has not printed its listening line within 60
        /// seconds, so a fact never runs against a server that is not up.
        /// </summary>
        readonly ServerProcess _server = new ServerProcess();

        public void Dispose()
        {
            // The statics are cleared before the process is stopped, so a later fact does not
            // inherit licensed modules or a service aimed at a port no longer served.
            LicenseHandler.LicensedModules = null;
            MobileService.ResetSVC();
            _server.Dispose();
        }

        [Fact]
        public void PhonesLoginToTheServerStopsAtItsLicence()
        {
            // The screen indexes asserted below count the screens the script prints before each
            // point, so adding or removing a command shifts them.
            var screens = StartTests.Screens($"tap @login_settings\ntap Create new\ntype Server Address 127.0.0.1\ntype Port number {_server.Port}\nmenu Accept\n"
                + "type Login username demo\ntype Password wrong\ntap Sign in\ntap OK\ntype Password password\ntap Sign in\nquit\n");

            Assert.Contains("Wrong username or password", screens[9]);
            Assert.StartsWith("== LoginActivity", screens[12]);
            Assert.Contains("Not licensed for modules", screens[12]);
        }

        /// <summary>What a login the licence let through leaves: the service at the server, the user, the licensed modules.</summary>
        void BehindTheLicence()
        {
            // These statics stand in for what a successful login sets. The permissions refresh
            // comes last so that it runs with them in place.
            App.IsDemo = false;
            App.IsOffline = false;
            MobileService.SVC = new CredentialIncludingAlleViaService { Url = _server.Url, Credentials = new NetworkCredential("demo", "password"), Timeout = 60000 };
            LicenseHandler.LicensedModules = new HashSet<string> { "SUB_Essentials" };
            PermissionsController.TryRefreshPermissions(false);
        }

        [Fact]
        public void OnlineCustomerListCardAndEditUseTheServersRows()
        {
            BehindTheLicence();
            var customers = new CustomerDataPullerListContainer();
            customers.Init();
            customers.SearchAsync(CancellationToken.None, "CASC").Wait();
            var card = new CustomerHelper();
            // The first search hit's customer number is used to load the full record into the
            // helper, which the edit and save then work on.
            card.LookupObjectAsync(CancellationToken.None, ((Customer)customers.GetAt(0)).Vals.Customer_Num).Wait();
            card.BO.Vals.Customer_Name = "Cascade Office Interiors West";
            bool saved = card.SaveBOAndIndicateSuccessAsync().Result;

            Assert.Equal(1, customers.Count);
            Assert.Equal("PO Box 4410", card.BO.Vals.Primary_Bill_To_Address_1);
            Assert.True(saved);
            // The global data connection is pointed at the server's SQLite file only for this
            // read. The finally restores it even when the assertion fails, so other facts keep
            // their own database.
            var before = DataConnection.GlobalDataConnection;
            var server = new SqliteDataConnection();
            server.Connect("server", "Data Source=" + _server.DatabaseFile);
            DataConnection.GlobalDataConnection = server;
            try
            {
                var stored = new Customer();
                stored.Load(new SqlWhere(Customer.Cols.Customer_Num, "=", "CASCADE01"));
                Assert.Equal("Cascade Office Interiors West", stored.Vals.Customer_Name);
            }
            finally
            {
                DataConnection.GlobalDataConnection = before;
            }
        }

        [Fact]
        public void FilteredPageIsFetchedChunkByChunk()
        {
            BehindTheLicence();
            var where = new SqlWhere(InventoryLookup.Cols.Description, "LIKE", "o").And(InventoryLookup.Cols.Warehouse, "=", "MAIN");
            // With ChunkSize 2, RefreshData loads only the first two of the three matches.
            // GetAt(2) asks for a row beyond that chunk, and the asserts show the next chunk is
            // fetched and appended in the requested order.
            var items = new DataPuller<InventoryLookup, InventoryLookup_List>(MobileService.SVC.GetInventoryLookupList) { ChunkSize = 2 };
            items.Init(where.Serialize(), "Item_Number asc");
            items.RefreshData(true);
            int firstChunk = items.List.Count;
            items.GetAt(2);

            Assert.Equal(2, firstChunk);
            Assert.Equal(3, items.TotalSize);
            Assert.Equal(new[] { "HW-1001", "HW-2001", "OF-3001" }, items.List.Select(i => i.Vals.Item_Number));
        }
    }
}
