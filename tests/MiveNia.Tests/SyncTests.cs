/*
 * Runs the offline and online round trips against a server started in its own process, while the
 * app's static state lives in this test process. Each test instance gets a new server and
 * temporary data folder from the field initialisers. The constructor then points the app's globals
 * at them and creates and upgrades a local SQLite database named after the host. GoOffline and
 * GoOnline drive the sync presenters through their events and block until they report back.
 * OnServer reads the server's own database file by briefly swapping the global connection, and
 * Dispose restores the globals it changed, deletes the files and stops the server last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using MiveNia.Core.EditLists;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// Going offline and online against the server replacement, in this process: the online login
    /// the licence refuses is stood in for by what it leaves behind (the licensed modules, the
    /// service's address and user, an empty local database with the schema), then the sync
    /// presenters run as the slide menu's Go offline and Go online start them.
    /// </summary>
    [Collection("Database")]
    public class SyncTests : IDisposable
    {
        const string Host = "127.0.0.1";
        /// <summary>
        /// Runs before the constructor body; xUnit builds a new instance per test, so each test
        /// gets its own server and database.
        /// </summary>
        readonly ServerProcess _server = new ServerProcess();
        readonly string _data = Path.Combine(Path.GetTempPath(), "sync-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor overwrites it, so Dispose can put the previous folder
        /// back.
        /// </summary>
        readonly string _dataBefore = Android.Content.Context.DataFolder;

        public SyncTests()
        {
            // The folder has to exist before the app creates its database and settings inside it.
            Directory.CreateDirectory(_data);
            Android.Content.Context.DataFolder = _data;
            // Made only when GetApplicationInstance returns null; later instances in this process
            // reuse whatever it returns.
            if (GlobalApplication.GetApplicationInstance() == null)
                new GlobalApplication();
            // Both flags are reset because a previous test may have left IsOffline true after
            // going offline.
            App.IsDemo = App.IsOffline = false;
            LicenseHandler.LicensedModules = new HashSet<string> { "SUB_Essentials" };
            // The reset comes first so the URL and credentials set next apply to the service after
            // the reset.
            MobileService.ResetSVC();
            MobileService.SVC.Url = _server.Url;
            MobileService.SVC.Credentials = new NetworkCredential("demo", "password");
            // The host doubles as the local database's name, the same name that is registered,
            // created and connected below.
            Synchronization.UnsyncedOfflineDBName = Host;
            Synchronization.UnsyncedOfflineServerAddress = _server.Url;
            Synchronization.UnsyncedOfflineUserName = "demo";
            // The order matters: register the name, create the file, connect to it, then bring the
            // connected database's schema up to date.
            Synchronization.AddDatabaseToList(Host);
            Synchronization.CreateNewSqliteDB(Host);
            Synchronization.TryLocalConnect(Host);
            Synchronization.UpdateDatabase();
        }

        public void Dispose()
        {
            // The global connection is replaced before the database file and its .temp sibling are
            // deleted.
            DataConnection.GlobalDataConnection = new DataConnection();
            App.IsOffline = false;
            LicenseHandler.LicensedModules = null;
            MobileService.ResetSVC();
            File.Delete(Synchronization.CurrentDataBasePath);
            File.Delete(Synchronization.CurrentDataBasePath + ".temp");
            Android.Content.Context.DataFolder = _dataBefore;
            Directory.Delete(_data, true);
            _server.Dispose();
        }

        /// <summary>Go offline: the download, as SyncToOfflineHelper runs it on Yes.</summary>
        void GoOffline()
        {
            var presenter = new SyncToOfflinePresenter(true, false, false);
            var finished = new ManualResetEventSlim();
            SyncFinishedEventArgs result = null;
            presenter.OnBeginSync += (s, e) => { };
            // The result is stored before Set, so it is visible once Wait returns.
            presenter.OnSyncFinished += (s, e) => { result = e; finished.Set(); };
            presenter.BeginSync(true);
            // Waits two minutes; on timeout this assertion fails before the still-null result is
            // read.
            Assert.True(finished.Wait(120000), "the download did not finish");
            Assert.True(result.Succeeded, result.Message);
        }

        /// <summary>Go online: Yes to the push, as SyncToOnlineHelper prompts it; the prompt that follows the push.</summary>
        PromptEventArgs GoOnline()
        {
            var presenter = new SyncToOnlinePresenter();
            var prompts = new List<PromptEventArgs>();
            var finished = new ManualResetEventSlim();
            // The first prompt asks whether to push; a second arrives once the push ends, and that
            // second one releases the wait.
            presenter.OnPrompt += (s, e) => { lock (prompts) prompts.Add(e); if (prompts.Count == 2) finished.Set(); };
            presenter.OnSyncFinished += (s, e) => { };
            presenter.PromptSync(ResourceMessages.PushChangesToServerAndGoOnline, ResourceMessages.PromptToSyncAndGoOnline);
            // This needs PromptSync to raise its first prompt synchronously; otherwise the list is
            // still empty here.
            prompts[0].PositiveAction();
            Assert.True(finished.Wait(120000), "the push did not finish");
            return prompts[1];
        }

        static Customer LocalCustomer(string num)
        {
            var customer = new Customer();
            // Loads through the current global connection, which is the local database while the
            // app is offline.
            customer.Load(new SqlWhere(Customer.Cols.Customer_Num, "=", num));
            return customer;
        }

        /// <summary>Rows of the server's own database.</summary>
        List<T> OnServer<T, TList>(SqlWhere where) where T : BusinessObj, new() where TList : BusinessObjList<T>, new()
        {
            var local = DataConnection.GlobalDataConnection;
            var server = new SqliteDataConnection();
            server.Connect("default", "Data Source=" + _server.DatabaseFile);
            // BusinessObjList.Load reads through the global connection, so it points at the
            // server's file only for this one load.
            DataConnection.GlobalDataConnection = server;
            try
            {
                var list = new TList();
                list.Load(where);
                // ToList runs inside the try, so all rows are read before the finally restores the
                // local connection, even when loading throws.
                return list.ToList();
            }
            finally
            {
                DataConnection.GlobalDataConnection = local;
            }
        }

        [Fact]
        public void UpdatingTheDatabaseUpdatesTheOneConnectedNotTheOfflineOne()
        {
            // A second server's database, connected while the offline database is still the first one's.
            Synchronization.CreateNewSqliteDB("second");
            try
            {
                // The second database becomes the connected one, while the offline name set in the
                // constructor stays Host.
                Synchronization.TryLocalConnect("second");
                Synchronization.UpdateDatabase();

                // This checks the connected second database, which the update above brought to the
                // current schema.
                Assert.False(Synchronization.NeedsDatabaseUpdate());
            }
            finally
            {
                File.Delete(Synchronization.GetDatabasePath("second"));
            }
        }

        [Fact]
        public void GoingOfflineDownloadsTheServersDatabaseAndTheCustomerListReadsIt()
        {
            GoOffline();

            Assert.True(App.IsOffline);
            Assert.False(Synchronization.NeedsDatabaseUpdate());
            var list = new CustomerDataPullerListContainer();
            list.RefreshDataAsync(CancellationToken.None, new SqlWhere(), null).Wait();
            // Trim strips padding from the stored numbers, and sorting makes the check independent
            // of load order.
            Assert.Equal(new[] { "ALDEN001", "BRIGHT001", "CASCADE01", "DELTA001" },
                list.GetItems().Cast<Customer>().Select(c => c.Vals.Customer_Num.Trim()).OrderBy(n => n));
        }

        [Fact]
        public void OfflineChangesGoOnlineAndAreSyncedAfterwards()
        {
            GoOffline();
            var customer = LocalCustomer("BRIGHT001");
            customer.Vals.Customer_Name = "Bright Lights Wholesale";
            Assert.True(new CustomerSaveHelper(customer).SaveAndReloadCustomer().Succeeded);
            var interaction = new Interaction();
            interaction.Vals.Interaction_Type = "Phone Call";
            interaction.Vals.Subject = "Offline call about the spring order";
            Assert.True(new InteractionSaveHelper(interaction).SaveAndReloadInteraction(null, true).Succeeded);

            var after = GoOnline();

            // The title of the prompt after the push tells whether every change went through.
            Assert.Equal(ResourceMessages.ChangesPushedSuccessfully, after.Title);
            Assert.Equal("Bright Lights Wholesale", OnServer<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", "BRIGHT001")).Single().Vals.Customer_Name);
            Assert.Single(OnServer<Interaction, Interaction_List>(new SqlWhere(Interaction.Cols.Subject, "=", "Offline call about the spring order")));
            // After a clean push, no local customer or interaction should still have Synced = 0.
            Assert.Empty(new Customer_List(new SqlWhere(Customer.Cols.Synced, "=", 0)));
            Assert.Empty(new Interaction_List(new SqlWhere(Interaction.Cols.Synced, "=", 0)));
        }

        [Fact]
        public void ARecordChangedOnTheServerAndOfflineLandsInTheResolutionList()
        {
            GoOffline();
            // Someone else saves the customer on the server after the download.
            var elsewhere = LocalCustomer("DELTA001");
            elsewhere.Vals.Customer_Name = "Delta Rope and Rigging";
            // Saves through the service after the download and before the local edit, so both
            // sides differ from the downloaded row.
            MobileService.SVC.CustomerSave(elsewhere.Serialize(), null);
            var customer = LocalCustomer("DELTA001");
            customer.Vals.Customer_Name = "Delta Marine Supply";
            Assert.True(new CustomerSaveHelper(customer).SaveAndReloadCustomer().Succeeded);

            var after = GoOnline();

            Assert.Equal(ResourceMessages.ChangesPushedUnsuccessfully, after.Title);
            // The clash is expected as exactly one column-difference entry for DELTA001.
            var conflict = Assert.IsType<ColDiffResolvableBO>(MobileService.ResolvableBOList.Single());
            Assert.Equal("DELTA001", conflict.IDColVal.Trim());
            // The push did not overwrite the server's row, which keeps the name saved there.
            Assert.Equal("Delta Rope and Rigging", OnServer<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", "DELTA001")).Single().Vals.Customer_Name);
        }
    }
}
