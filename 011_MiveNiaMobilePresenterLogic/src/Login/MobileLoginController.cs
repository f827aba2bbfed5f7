/*
 * Runs the mobile sign-in screen. It supplies the screen's look, one sign-in button and two text
 * fields bound to the active connection, then runs login on a BackgroundWorker.
 * LoginWithConnection normalizes the server address and picks OnlineLoginWork or OfflineLoginWork.
 * The online path makes sure a local SQLite database exists and is current, calls the server with
 * retries, checks licenses, saves the user locally for later offline use, clears caches and starts
 * preloads; the offline path checks the user against that local database instead. A successful
 * login on either path ends on the main thread in ValidateServerVersion, then ValidateCulture,
 * then FinalizeLogin, and state is shared through App, Synchronization, MobileService,
 * LicenseHandler and LocalSettingsController.
 */
using System.ComponentModel;
using System.Net;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using MiveNia.Core;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.PresenterLogic.Presenters;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Sync;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using ServerType = MiveNia.Core.ServerType;

namespace MiveNia.Mobile.PresenterLogic.Login
{
    /// <summary>
    /// Fills in the base login controller's hooks for this app. Code that runs on the worker thread
    /// hands prompts and busy-state changes to DoOnMainThread; code running from prompt callbacks
    /// is already on the UI side.
    /// </summary>
    public class MobileLoginController : BaseLoginController
    {
        #region Section - General API

        /// <summary>
        /// The background color comes from the shared Utils class, so this screen follows whatever
        /// color the rest of the app uses.
        /// </summary>
        public override  Android.Graphics.Color BackgroundColor
        {
            get
            {
                return Utils.BackgroundColor;
            }
        }

        public override Android.Graphics.Color TintColor
        {
            get
            {
                return Android.Graphics.Color.White;
            }
        }

        /// <summary>
        /// These layout values are fixed constants returned to the base class. The percentage
        /// members are whole-number percents rather than fractions, while DropShadowDarkness is a
        /// float.
        /// </summary>
        public override int ShadowHeightPercentage
        {
            get
            {
                return 5;
            }
        }

        public override int LogoPositionPercentage
        {
            get
            {
                return 35;
            }
        }

        public override int LogoSizePercentage
        {
            get
            {
                return 25;
            }
        }

        public override float DropShadowDarkness
        {
            get
            {
                return 0.9f;
            }
        }

        /// <summary>
        /// Built once and then reused; SetActiveConnection sets it back to null so the next
        /// GetButtons call rebuilds it.
        /// </summary>
        private List<LoginButton> _buttons;
        public override List<LoginButton> GetButtons()
        {
            if (_buttons == null)
            {
                _buttons = new List<LoginButton>();
                var signInButton = new LoginButton();
                signInButton.Text = ResourceStrings.SignIn;
                // The handler looks up the active connection when the button is tapped, not when
                // it is built, so a switch of connection is picked up even by a cached button.
                signInButton.ButtonTap += (senderId, e) => { LoginWithConnection(GetActiveConnection()); };
                _buttons.Add(signInButton);
            }
            return _buttons;
        }

        /// <summary>
        /// Does the same thing as the cached button's ButtonTap handler, for views that wire the
        /// tap directly.
        /// </summary>
        public override void SignInButtonTapped(object sender, EventArgs args)
        {
            LoginWithConnection(GetActiveConnection());
        }

        public override void OnRememberMeToggled(object sender, EventArgs args)
        {
            // Precondition: args must be a CompoundButton.CheckedChangeEventArgs; the as-cast
            // gives null for any other type and reading IsChecked then throws.
            var isChecked = (args as Android.Widget.CompoundButton.CheckedChangeEventArgs).IsChecked;
            GetActiveConnection().RememberCredentials = isChecked;
            // Unchecking also turns off AutomaticLogin, while checking leaves AutomaticLogin as it
            // was, so auto login is never left on without remembered credentials from this toggle.
            if (!isChecked)
            {
                GetActiveConnection().AutomaticLogin = false;
            }
            // Each toggle is written to storage at once rather than when login finishes.
            SaveConnections();
        }

        /// <summary>
        /// Cached like _buttons. The initial Text of each field is copied from the active
        /// connection when the list is built, which is why SetActiveConnection has to discard this
        /// cache.
        /// </summary>
        private List<LoginTextField> _textFields;
        public override List<LoginTextField> GetTextFields()
        {
            if (_textFields == null)
            {
                _textFields = new List<LoginTextField>();
                var userNameTextField = new LoginTextField();
                userNameTextField.HintText = ResourceStrings.LoginUsername;
                userNameTextField.Text = GetActiveConnection().Username;
                // Every change of the field writes the value back to the active connection and
                // saves all connections, so edits survive even if login is never tapped.
                userNameTextField.ValueChanged += (sender, value) =>
                {
                    GetActiveConnection().Username = value;
                    SaveConnections();
                };
                var passwordTextField = new LoginTextField();
                passwordTextField.HintText = ResourceStrings.COL_PASSWORD;
                // Marks the second field for masked input; its value is still stored on the
                // connection the same way as the user name.
                passwordTextField.IsPassword = true;
                passwordTextField.Text = GetActiveConnection().Password;
                passwordTextField.ValueChanged += (sender, value) =>
                {
                    GetActiveConnection().Password = value;
                    SaveConnections();
                };
                _textFields.Add(userNameTextField);
                _textFields.Add(passwordTextField);

            }
            return _textFields;
        }

        public override string GetProductTitle()
        {
            return ResourceStrings.MiveNia_Mobile;
        }

        public override List<string> GetProductSubtitles()
        {
            // Returns two lines: the fixed product subtitle, and the word for "Version" followed
            // by the installed package's version name read from the Android package manager.
            return new List<string> { ResourceStrings.MobileLoginProductSubtitleGP, $"{ResourceStrings.Version} {Host.PackageManager.GetPackageInfo(Host.PackageName, 0).VersionName}" };
        }

        public override string GetProductSubtitle()
        {
            return ResourceStrings.MobileLoginProductSubtitleGP;
        }

        public override string GetVersionNumber()
        {
            // Read from the package manager on each call; StoreLoginInfo uses it for AppVersion.
            return Host.PackageManager.GetPackageInfo(Host.PackageName, 0).VersionName;
        }

        public override void SetActiveConnection(string connectionName)
        {
            // Clearing both caches before switching makes the next GetButtons and GetTextFields
            // rebuild with the new connection's user name and password.
            _buttons = null;
            _textFields = null;
            base.SetActiveConnection(connectionName);
        }

        public override void PerformAutologin()
        {
            // Matches by exact, case-sensitive name. If no connection matches, or the match has
            // AutomaticLogin off, nothing happens.
            var connection = Connections.FirstOrDefault(connection2 =>
            {
                return connection2.Name.Equals(this.ActiveConnectionName);
            });
            if (connection != null && connection.AutomaticLogin)
            {
                LoginWithConnection(connection);
            }
        }

        /// <summary>
        /// Runs on the caller's thread up to RunWorkerAsync; the actual login happens in the
        /// worker's DoWork handler. Any exception thrown before the worker starts is logged, passed
        /// to LoginFailedAction if one is set, and clears the busy state.
        /// </summary>
        public override void LoginWithConnection(BaseConnection connection)
        {
            try
            {
                SetActiveConnection(connection);
                TriggerSetBusy(true);

                // No login is started while a sync is running; the user gets a prompt instead.
                if (MobileService.IsSyncing == false)
                {
                    // Leaving a previous demo session resets both demo and offline flags before
                    // the new mode is chosen below.
                    if (App.IsDemo)
                    {
                        App.IsDemo = false;
                        App.IsOffline = false;
                    }
                    var serverAddr = CleanServerURL(connection.ServerAddress.ToLower().Trim(), connection.ServerType == ServerType.IIS, connection.UseSSL, connection.PortNumber);
                    // The demo check uses the untrimmed, case-sensitive address, so only exactly
                    // "demo" selects demo mode. CleanServerURL is still called for it, but its
                    // result is not what the worker receives.
                    var isDemo = connection.ServerAddress.Equals("demo");
                    if (!isDemo && connection.ServerType != ServerType.IIS)
                    {
                        // IIS addresses are used as entered (after cleaning) and get no service
                        // path appended.
                        serverAddr = $"{serverAddr}AlleViaService/Version1.0.0.1";
                    }

                    // Restores any real sales-document numbering stashed by an earlier demo
                    // session before either login path runs, so a demo login always starts from
                    // the user's own values.
                    ResetDemoSalesDocumentSettings();

                    //Local==IIS
                    loginWorker = new BackgroundWorker();
                    // Demo logins go straight to the offline path against the copied demo
                    // database; everything else goes through the online path, which may itself
                    // fall back to the offline path.
                    if (isDemo)
                    {
                        loginWorker.DoWork += OfflineLoginWork;
                    }
                    else
                    {
                        loginWorker.DoWork += OnlineLoginWork;
                    }
                    // Busy is cleared on the main thread as soon as the DoWork handler returns,
                    // whatever that handler did or showed.
                    loginWorker.RunWorkerCompleted += (sender, args) =>
                    {
                        DoOnMainThread(() =>
                        {
                            TriggerSetBusy(false);
                        });
                    };

                    if (isDemo)
                    {
                        // The demo database is copied on the calling thread before the worker
                        // starts. A non-blank returned string means the copy failed, and
                        // App.IsDemo is set only when it is blank; the worker is started in either
                        // case.
                        if (!string.IsNullOrWhiteSpace(Synchronization.CopyDemoDatabaseLocally(DemoResourceID)))
                        {
                            ShowPrompt(ResourceMessages.Error, ResourceMessages.CannotCopyDemoDBLocally);
                        }
                        else
                        {
                            App.IsDemo = true;
                        }
                    }

                    // Packs user (trimmed), password (as typed) and address into a tuple in that
                    // order; SplitLoginInfo unpacks it in the same order. For demo the literal
                    // "demo" replaces the cleaned address.
                    loginWorker.RunWorkerAsync(new Tuple<string, string, string>(connection.Username.Trim(), connection.Password, isDemo ? "demo" : serverAddr));
                }
                else
                {
                    ShowPrompt(ResourceMessages.ErrorLoggingIn, ResourceMessages.SyncInProgress);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                LoginFailedAction?.Invoke(ex);
                TriggerSetBusy(false);
            }
        }

        public override void ShowRecentCrashPrompt(StoredException ex)
        {
            // Offers three choices: Yes sends the stored crash report, No marks it so it is not
            // offered again, and Ask me later does nothing, leaving it to be offered again.
            ShowPrompt(
                ResourceStrings.Attention,
                ResourceStrings.LooksLikeTheAppCrashedRecently,
                ResourceControls.Yes,
                async () =>
                {
                    await SendExceptionAsync(ex);
                },
                ResourceControls.No,
                () =>
                {
                    ex.DoNotPromptAgain();
                },
                ResourceStrings.AskMeLater,
                () => { }
                );
        }

        private async Task SendExceptionAsync(StoredException ex)
        {
            // On failure the server's message is appended to the generic could-not-send text in
            // the prompt; success shows nothing.
            var result = await ExceptionStorageController.SendExceptionToMiveNiaAsync(ex);
            if (!result.Succeeded)
            {
                ShowPrompt(ResourceMessages.Error, ResourceMessages.CouldNotSendError + " " + result.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The local SQLite database is named after the host part of the
        /// address (see GetServerName), so each server gets its own offline store.
        /// </summary>
        private void OnlineLoginWork(object sender, DoWorkEventArgs e)
        {
            if (!SplitLoginInfo(e, out string user, out string password, out string serverAddr))
            {
                DoOnMainThread(() =>
                {
                    ShowPrompt(ResourceMessages.ErrorLoggingIn, ResourceMessages.UnableToParseLoginCredentials);
                });
            }

            // A missing local database is created first; if creation fails the error has already
            // been shown and login stops.
            if (!Synchronization.CheckForDatabase(GetServerName(serverAddr)))
            {
                if (!TryCreateSqlLiteDB(serverAddr)) return;
            }

            Synchronization.AddDatabaseToList(GetServerName(serverAddr));
            // Only one server's offline data may be unsynced at a time. If the unsynced database
            // belongs to this same server, login switches to the offline path with the same worker
            // arguments; otherwise login is blocked with a prompt naming the user and database
            // that must sync first.
            if (Synchronization.HasUnsyncedOfflineDB)
            {
                if (Synchronization.UnsyncedOfflineDBName != null && GetServerName(serverAddr) == Synchronization.UnsyncedOfflineDBName)
                {
                    OfflineLoginWork(sender, e);
                    return;
                }
                else
                {
                    DoOnMainThread(() =>
                    {
                        ShowPrompt(ResourceMessages.ErrorLoggingIn, $"{ResourceMessages.User} {Synchronization.UnsyncedOfflineUserName} {ResourceMessages.HasUnsyncedLoginToDB} {Synchronization.UnsyncedOfflineDBName}. {ResourceMessages.UserMustLoginAndSync}.");
                    });
                    return;
                }
            }
            else
            {
                // With nothing unsynced, this login becomes the recorded offline identity: the
                // database, address, user and connection stored here are what LoginOffline later
                // checks against.
                App.IsOffline = false;
                Synchronization.UnsyncedOfflineDBName = GetServerName(serverAddr);
                Synchronization.UnsyncedOfflineServerAddress = serverAddr;
                Synchronization.UnsyncedOfflineUserName = user;
                Synchronization.UnsyncedOfflineConnectionName = GetActiveConnection().Name;

                // A failed connect has already been reported inside TryConnectToLocalSQLiteDB, so
                // this just stops.
                if (!TryConnectToLocalSQLiteDB(serverAddr)) return;
                // NeedsDatabaseUpdate swallows its own exceptions and answers false, so an error
                // there continues straight to FinishServerLogin.
                if (NeedsDatabaseUpdate())
                {
                    try
                    {
                        //Will throw exception if db is old
                        var systemUser = new SystemUser();
                        // Saving, deleting and saving a blank SystemUser probes the user table. If
                        // the probe succeeds the user is asked before the database is rebuilt; a
                        // "no such table" error rebuilds without asking and continues login; any
                        // other SqliteException asks; any non-SQLite exception rebuilds and
                        // continues.
                        systemUser.SaveLocal();
                        systemUser.Delete();
                        systemUser.SaveLocal();

                        this.PromptForUpdateSqliteDB(serverAddr, user, password);
                    }
                    catch (Mono.Data.Sqlite.SqliteException ex)
                    {
                        if (ex.Message.Contains("no such table"))
                        {
                            if (!TryUpdateLocalSQLiteDB(serverAddr)) return;
                            FinishServerLogin(user, password, serverAddr);
                        }
                        else
                        {
                            this.PromptForUpdateSqliteDB(serverAddr, user, password);
                        }
                    }
                    catch
                    {
                        if (!TryUpdateLocalSQLiteDB(serverAddr)) return;
                        FinishServerLogin(user, password, serverAddr);
                    }
                }
                else
                {
                    FinishServerLogin(user, password, serverAddr);
                }
            }
        }

        /// <summary>
        /// Called on the worker thread, or from the update prompt's callback. All server and
        /// license work is wrapped so that the first exception is kept in loginException and
        /// reported once, on the main thread, in the tail below.
        /// </summary>
        private void FinishServerLogin(string user, string password, string serverAddr)
        {
            Exception loginException = null;
            string supplementaryErrorMessage = null;
            try
            {
                var phoneID = GetPhoneID();
                var deviceAlias = GetDeviceAlias();
                var backupPhoneID = GetBackupPhoneID();
                // The shared service client gets this address and credentials before the call; on
                // failure the tail calls ResetSVC to discard them.
                MobileService.SVC.Url = serverAddr;
                MobileService.SVC.Credentials = new NetworkCredential(user, password);

                var results = TryServerLogin(user, phoneID, deviceAlias, backupPhoneID);
                // ParseLoginResults must run before the license checks below, because it is what
                // fills LicenseHandler.LicensedModules and the primary module.
                ParseLoginResults(results);

                void Error1() => ShowPrompt(ResourceMessages.ErrorLoggingIn, $"{ResourceMessages.UnableToConnectToServer}: {ResourceMessages.NotLicensedForModulesOrSignalLoss}");
                // Each failed license check shows its prompt and returns early, skipping the tail
                // below, so neither ValidateServerVersion nor the error prompt runs; the worker's
                // completion handler still clears busy.
                if (LicenseHandler.LicensedModules.Count == 0)
                {
                    DoOnMainThread(Error1);
                    return;
                }

                void Error2() => ShowPrompt(ResourceMessages.MissingLicenseAssignment, ResourceMessages.PrimarySubscriptionModuleRequiredForLogin);
                // Under subscription licensing the SUB_Essentials module is required no matter
                // what else is licensed.
                if (LicenseHandler.IsUsingSubscriptionLicensing && !LicenseHandler.IsLicensedForModule("SUB_Essentials"))
                {
                    DoOnMainThread(Error2);
                    return;
                }

                void Error3() => ShowPrompt(ResourceMessages.MissingLicenseAssignment, ResourceMessages.DispatchOnlyWrongLicenseForLogin);
                // In dispatch-only mode the user must be licensed for the modules named here
                // before login continues.
                if (Mappings.IsDispatchOnlyMode && !LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "CON_Dispatch"))
                {
                    DoOnMainThread(Error3);
                    return;
                }

                // Stores the user and password in the local database so a later offline login can
                // check them; a failure is handled as a corrupted database and login stops.
                if (!TrySaveOfflineSystemUser(user, password, serverAddr)) return;

                ClearCaches();
                // Throws InvalidOperationException for SqlProduct.QB, which is caught by the
                // InvalidOperationException handler below and so reported with the
                // incorrect-address message.
                ValidateCurrentServerProduct();

                // The online path resets the offline key counter, whereas the offline path loads
                // it from storage instead.
                SqlLiteConnector.ResetNextOfflineKey();

                MobileService.RecalcTimeout();

                // Preloads are started in the background and not awaited, so login completes while
                // they run; ClearCaches above runs first so they refill empty caches.
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadWorkflowList);
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadBatchList);
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadSalesSettings);
                PreloadController.Instance.StartNew(Utils.PreloadFunctionalCurrencyDec);
                PreloadController.Instance.StartNew(Utils.PreloadExtendedUserInformation);
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadSalesComments);
                PreloadController.Instance.StartNew(Utils.PreloadTabManagaer);
            }
            catch (CommunicationException ex)
            {
                loginException = ex;
            }
            catch (WebException ex)
            {
                loginException = ex;
                supplementaryErrorMessage = GetSupplementaryWebExceptionErrorMessage(ex);
            }
            catch (InvalidOperationException ex)
            {
                //Sent when an invalid IIS address for the server is supplied 
                loginException = ex;
                supplementaryErrorMessage = $"{ResourceMessages.UnableToConnectToServer}: {ResourceMessages.IncorrectServerAddressOrSignalLoss}";
            }
            catch (Exception ex)
            {
                loginException = ex;
            }

            if (loginException == null)
            {
                DoOnMainThread(() =>
                {
                    ValidateServerVersion();
                    TriggerSetBusy(false);
                });
            }
            else
            {
                MobileService.ResetSVC();

                DoOnMainThread(() =>
                {
                    // Example: a null extra message gives "Error logging in" which becomes "Error
                    // logging in:"; a message already ending in ":" is left as it is.
                    string prefixMessage = (supplementaryErrorMessage != null) ? supplementaryErrorMessage : ResourceMessages.ErrorLoggingIn;
                    if (!prefixMessage.EndsWith(":"))
                    {
                        prefixMessage = prefixMessage + ":";
                    }
                    // CanForceOfflineLogin is set in ParseLoginResults from the server's settings.
                    // When it is on, the user may switch to offline login with the same
                    // credentials instead of just seeing the error.
                    if (Synchronization.CanForceOfflineLogin)
                    {
                        var errorMessage = ExceptionUtilities.Instance.GetHumanReadableErrorForException(loginException);
                        // The exception is stored first so that the More Info prompt can send this
                        // same record.
                        var storedEx = ExceptionStorageController.AddException(loginException.ToString(), errorMessage, ExceptionType.Prompt);
                        ShowPrompt(
                            ResourceMessages.Error,
                            supplementaryErrorMessage + " " + errorMessage + System.Environment.NewLine + System.Environment.NewLine + ResourceMessages.PromptToLoginToOfflineMode,
                            ResourceControls.Yes,
                            async () =>
                            {
                                await LoginOfflineAsync(user, password, serverAddr);
                            },
                            ResourceControls.No,
                            null,
                            ResourceMessages.MoreInfo,
                            () =>
                            {
                                ShowMoreInfoPrompt(loginException, storedEx);
                            }
                            );
                    }
                    else
                    {
                        // Without the offline option, the error is shown with the prefix built
                        // above.
                        ShowError(loginException, prefixMessage);
                    }
                    TriggerSetBusy(false);
                });
            }
        }

        private void ShowMoreInfoPrompt(Exception ex, StoredException storedEx)
        {
            // Shows the full exception text, including its stack trace, with OK to close or Send
            // to upload the stored record.
            ShowPrompt(
                ResourceMessages.ExtendedErrorInfo,
                ex.ToString(),
                ResourceControls.OK,
                null,
                ResourceControls.Send,
                async () =>
                {
                    await SendExceptionAsync(storedEx);
                }
            );
        }

        /// <summary>
        /// Prepares licensing and permissions for a session with no server response. In demo mode
        /// it rebuilds login info from the JSON saved by StoreLoginInfo, falling back to "Demo" for
        /// company and site when the saved info or a field is null.
        /// </summary>
        private void HandleLoginResultsForOfflineMode()
        {
            LicenseHandler.ResetForOfflineLogin();

            PermissionsController.TryRefreshPermissions(true);

            if (App.IsDemo)
            {
                var lastLoginInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<LoginInfo>(LocalSettingsController.GetString("RecentLoginInfoJson"));
                var results = new LoginResults
                {
                    ServerVersion = "N/A (Demo)",
                    CompanyName = lastLoginInfo?.CompanyName ?? "Demo",
                    SiteName = lastLoginInfo?.SiteName ?? "Demo",
                };
                StoreLoginInfo(results);
            }
        }

        private void ParseLoginResults(LoginResults results)
        {
            // ModuleNames becomes a set, so duplicate names collapse and later IsLicensedForModule
            // checks are lookups. A response without PrimaryModuleSpecified defaults to
            // SUB_Essentials.
            LicenseHandler.LicensedModules = results.ModuleNames.ToHashSet();
            LicenseHandler.PrimaryModule = results.PrimaryModuleSpecified ? results.PrimaryModule : PrimaryModule.SUB_Essentials;
            Synchronization.UnsyncedOfflineUserGroupName = results.SystemGroup;

            MobileService.ExtractCurrentProductFromString(results.TargetProduct);
            // Permissions are initialized here before GetSystemSetting is read below, so the
            // offline-login setting comes from this login's settings.
            PermissionsController.InitPermissionsFromLogin(results.SerializedSecurity, results.SerializedSettings);
            MobileService.SetVersionWithString(results.ServerVersion);
            MobileService.ServerCulture = results.ServerCulture;
            MobileService.ServerDecimalSeparator = results.ServerDecimalSeparator;

            // Forced offline login needs both the device's ability to go offline and the server
            // setting, which defaults to false when absent.
            Synchronization.CanForceOfflineLogin = Synchronization.CanGoOffline && PermissionsController.GetSystemSetting("Allow_Offline_Login_If_Online_Login_Fails", false);
            StoreLoginInfo(results);
        }

        private void StoreLoginInfo(LoginResults results)
        {
            // Collects app, server, device and company details into the shared LoginInfo, then
            // saves them as JSON under "RecentLoginInfoJson" so demo logins and app recovery can
            // read them back.
            var packageName = Host.PackageManager.GetPackageInfo(Host.PackageName, 0).PackageName;

            var deviceOSVersion = Build.VERSION.Release;

            MiveNia.Core.Misc.Utils.LoginInfo = new LoginInfo
            {
                AppVersion = GetVersionNumber(),
                ServerVersion = results.ServerVersion,
                SiteName = results.SiteName,
                PhoneID = GetPhoneID(),
                DeviceOSVersion = deviceOSVersion,
                DeviceAlias = GetDeviceAlias(),
                AppIdentifier = packageName,
                CompanyName = results.CompanyName
            };
            //Store results in local settings for App recovery
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(MiveNia.Core.Misc.Utils.LoginInfo);
            LocalSettingsController.PutString("RecentLoginInfoJson", json);
        }

        private void ValidateCurrentServerProduct()
        {
            // SqlProduct.QB servers are rejected by throwing, which FinishServerLogin turns into a
            // login error.
            if (MobileService.CurrentSqlProduct == SqlProduct.QB)
            {
                throw new InvalidOperationException(ResourceMessages.ServerspecifiedERPserver);
            }
        }

        private string GetSupplementaryWebExceptionErrorMessage(WebException ex)
        {
            // Maps transport failures to messages. For a protocol error the response is cast to
            // HttpWebResponse: 401 or 403 means wrong credentials, 405 points to an IIS setup
            // problem, and any other code, for example 404, is formatted into the
            // possible-wrong-address text. Other statuses not listed fall back to the exception's
            // own message.
            if (ex.Status == WebExceptionStatus.ProtocolError)
            {
                var response = (HttpWebResponse)ex.Response;
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                {
                    return ResourceMessages.WrongUsernameOrPassword;
                }
                else if (response.StatusCode == HttpStatusCode.MethodNotAllowed)
                {
                    return ResourceStrings.IISInstalledImproperly;
                }
                else
                {
                    return string.Format(ResourceStrings.PossibleIncorrectIISAddressWithHTTPError, response.StatusCode);
                }
            }
            else if (ex.Status == WebExceptionStatus.ConnectFailure)
            {
                return ResourceMessages.CouldNotConnectToRemoteServer;
            }
            else if (ex.Status == WebExceptionStatus.NameResolutionFailure)
            {
                return ResourceMessages.CouldNotFindServerSpecified;
            }
            else if (ex.Status == WebExceptionStatus.Timeout)
            {
                return ResourceMessages.TimeoutReachedWhileConnectingServer;
            }
            return ex.Message;
        }

        /// <summary>
        /// Tries the server login at most three times: the first call with currentTry 0, then
        /// recursive retries at 1 and 2; when a third attempt fails, currentTry is already 2 and
        /// the exception is rethrown.
        /// </summary>
        private LoginResults TryServerLogin(string user, string phoneID, string deviceAlias, string backupPhoneID, int currentTry = 0)
        {
            try
            {
                //store original deviceID
                LocalSettingsController.PutString("DeviceID", phoneID);

                // Stores the primary device ID before the call so the setting matches the ID the
                // server saw if this call succeeds.
                var newFashionedLoginInfo = MobileService.SVC.LoginAndAuthenticate(user, phoneID, deviceAlias);
                return newFashionedLoginInfo;
            }
            catch (SoapException ex) when (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
            {
                // On a contract mismatch it falls back to the older fast-login call, using the
                // backup ID when one is set. That call is not retried; an exception from inside
                // this catch propagates to the caller.
                var deviceId = string.IsNullOrWhiteSpace(backupPhoneID) ? phoneID : backupPhoneID;

                //store backup deviceID
                LocalSettingsController.PutString("DeviceID", deviceId);

                var fastLoginInfo = MobileService.SVC.FastLoginWithDeviceAlias(user, deviceId, deviceAlias);
                return fastLoginInfo;
            }
            catch (WebException ex)
            {
                // 403 and 400 responses are rethrown at once without retrying. Other HTTP
                // statuses, 401 included, fall through to the retry rule below.
                if (ex.Response is HttpWebResponse response)
                {
                    var httpStatus = response.StatusCode;
                    switch (httpStatus)
                    {
                        case HttpStatusCode.Forbidden:
                        case HttpStatusCode.BadRequest:
                            throw;
                    }

                }
                // A connect failure is rethrown immediately; every other WebException status is
                // retried within the same three-attempt budget.
                if (ex.Status == WebExceptionStatus.ConnectFailure)
                {
                    //we don't want to retry here as it isnt recoverable
                    throw;
                }
                else
                {
                    //retry two times
                    if (currentTry < 2)
                    {
                        currentTry++;
                        //Recursively call
                        return TryServerLogin(user, phoneID, deviceAlias, backupPhoneID, currentTry);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //retry
                if (currentTry < 2)
                {
                    // ObjectDisposedException shares the same counter, so mixed failures still
                    // stop after three attempts in total.
                    currentTry++;
                    //Recursively call
                    return TryServerLogin(user, phoneID, deviceAlias, backupPhoneID, currentTry);
                }
                else
                {
                    throw;
                }
            }
        }

        private void OfflineLoginWork(object sender, DoWorkEventArgs e)
        {
            // Used directly for demo logins, and from OnlineLoginWork when the unsynced database
            // belongs to the server being logged into.
            if (SplitLoginInfo(e, out string user, out string password, out string serverAddr))
            {
                LoginOffline(user, password, serverAddr);
            }
            else
            {
                DoOnMainThread(() =>
                {
                    ShowPrompt(ResourceMessages.ErrorLoggingIn, ResourceMessages.UnableToParseLoginCredentials);
                });
            }
        }

        private void LoginOffline(string user, string password, string serverAddr)
        {
            // Outside demo mode only the user recorded at the last online login may log in
            // offline. The comparison ignores case under the current culture, so "Admin" matches
            // "ADMIN".
            if (!App.IsDemo && !user.Equals(Synchronization.UnsyncedOfflineUserName, StringComparison.CurrentCultureIgnoreCase))
            {
                DoOnMainThread(() =>
                {
                    ShowPrompt(ResourceMessages.ErrorLoggingIn, string.Format(ResourceStrings.IncorrectOfflineUser, Synchronization.UnsyncedOfflineUserName));
                });
                return;
            }

            // The offline flag is set before connecting so the local database is opened in offline
            // mode.
            App.IsOffline = true;

            if (!TryConnectToLocalSQLiteDB(serverAddr)) return;

            // Licensing and permissions are reset for offline use before the user check, since
            // nothing comes from the server on this path.
            HandleLoginResultsForOfflineMode();

            OperationResult isValidResult = IsValidLocalUser(user, password);
            if (isValidResult.Succeeded)
            {
                // Loads the stored offline key counter so new offline records continue the
                // numbering.
                SqlLiteConnector.LoadNextOfflineKey();
                ClearCaches();
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadWorkflowList);
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadBatchList);
                PreloadController.Instance.StartNew(OrderEntryUtils.PreloadSalesSettings);
                PreloadController.Instance.StartNew(Utils.PreloadFunctionalCurrencyDec);
                PreloadController.Instance.StartNew(Utils.PreloadTabManagaer);

                App.IsOffline = true;
                // Only the demo gets the sales comments preload and the fixed demo numbering.
                if (App.IsDemo)
                {
                    PreloadController.Instance.StartNew(OrderEntryUtils.PreloadSalesComments);
                    SetDemoSalesDocumentSettingsForOffline();
                }

                // Ends the same way as a successful online login: version check, culture check,
                // then FinalizeLogin.
                DoOnMainThread(() =>
                {
                    ValidateServerVersion();
                    TriggerSetBusy(false);
                });
            }
            else
            {
                // A result with no exception is a plain failure such as wrong credentials or no
                // users and shows its message. A "no such table" error outside demo is treated as
                // a corrupted database; anything else is shown as a local login error.
                if (isValidResult.Ex == null)
                {
                    ShowPrompt(ResourceMessages.LocalLoginError, isValidResult.Message);
                }
                else
                {
                    if (isValidResult.Ex.Message.Contains("no such table") && App.IsDemo == false)
                    {
                        HandleCorruptedSQLiteDatabase(isValidResult.Ex, serverAddr);
                    }
                    else
                    {
                        ShowError(isValidResult.Ex, ResourceMessages.LocalLoginError);
                    }
                }
            }
        }

        /// <summary>
        /// Used by the forced-offline prompt. Busy is switched on, the synchronous LoginOffline
        /// runs on the thread pool, and busy is cleared once it returns.
        /// </summary>
        private async Task LoginOfflineAsync(string user, string password, string serverAddr)
        {
            DoOnMainThread(() =>
            {
                TriggerSetBusy(true);
            });
            await Task.Run(() =>
            {
                LoginOffline(user, password, serverAddr);
            });
            DoOnMainThread(() =>
            {
                TriggerSetBusy(false);
            });
        }

        private OperationResult IsValidLocalUser(string user, string password)
        {
            // The demo database is not checked; any user and password are accepted.
            if (App.IsDemo)
            {
                return OperationResult.GetSuccessResult();
            }

            var systemUserList = new SystemUser_List();
            systemUserList.Load(); ;
            // User names match case-insensitively via ToLower on both sides; the password must
            // match the stored string exactly.
            var foundUser = systemUserList.Find(u => u.Vals.User_Name.ToLower() == user.ToLower());

            // Checks run in order: a load failure returns its exception, an empty user table
            // fails, then a missing user or a different password fails.
            if (!systemUserList.Loaded && systemUserList.LastException != null)
            {
                return OperationResult.GetResultForException(systemUserList.LastException);
            }
            else if (systemUserList.Any() == false)
            {
                return OperationResult.GetFailureResult(ResourceMessages.ThereAreNoUsersInTheOfflineDB);
            }
            else if (foundUser == null || foundUser.Vals.Password != password)
            {
                return OperationResult.GetFailureResult(ResourceMessages.WrongCredentialsEntered);
            }
            else
            {
                return OperationResult.GetSuccessResult();
            }
        }

        /// <summary>
        /// Servers older than this version are warned about but may still be used if the user
        /// agrees.
        /// </summary>
        private Version _minimumServerVersion = Version.Parse("1.3.47.1");

        protected void ValidateServerVersion()
        {
            // On Yes the version warning continues to the culture check; on No busy is cleared and
            // login is never finalized.
            if (MobileService.MeetsVersionRequirements(_minimumServerVersion))
            {
                ValidateCulture();
            }
            else
            {
                ShowPrompt(ResourceStrings.MiveNiaMobileServer,
                    $"{ResourceMessages.ServerConnectionIsBelowMinVersion} ({_minimumServerVersion}) {ResourceMessages.SupportedByThisClientEtc}",
                    ResourceControls.Yes, () =>
                    {
                        ValidateCulture();
                        TriggerSetBusy(false);
                    }, ResourceControls.No, () =>
                    {
                        TriggerSetBusy(false);
                    });
            }
        }

        private void ValidateCulture()
        {
            // Three cases: matching cultures finalize at once; different cultures with the same
            // decimal separator warn unless the user chose not to be warned again; different
            // decimal separators always warn, and only Yes finalizes.
            if (MobileService.DoCulturesMatch)
            {
                FinalizeLogin();
            }
            else if (MobileService.DoDecimalSeparatorsMatch)
            {
                // The preference set by the Don't Show Again button skips the warning only for
                // cultures that share the decimal separator.
                if (LocalSettingsController.GetBool(Dont_Show_Culture_Warning_Again_Key, false))
                {
                    FinalizeLogin();
                }
                else
                {
                    ShowPrompt(ResourceControls.Warning, $"{ResourceMessages.ServerAndDeviceAreUsingDifferentLocales}  {ResourceMessages.TheServerIsUsing} {MobileService.ServerCultureDisplayName} {ResourceMessages.AsItsLocaleWhileYourDeviceUses} {CultureInfo.CurrentCulture.DisplayName}.",
                        ResourceControls.OK, () =>
                        {
                            FinalizeLogin();

                        }, ResourceControls.DontShowAgain, () =>
                        {
                            // Don't Show Again both stores the preference and continues the login,
                            // so choosing it does not cancel this attempt.
                            OnDontShowCultureWarningAgain();
                        });
                }
            }
            else
            {
                // No here just closes the prompt; busy was already cleared by the caller, so the
                // user stays on the login screen.
                ShowPrompt(ResourceControls.Warning, $"{ResourceMessages.ServerAndDeviceAreUsingDifferentLocales}  {ResourceMessages.TheServerIsUsing} {MobileService.ServerCultureDisplayName} {ResourceMessages.AsItsLocaleWhileYourDeviceUses} {CultureInfo.CurrentCulture.DisplayName}.  {ResourceMessages.LocalesUseDifferentDecimalSeparatorsErrorsLoadingLoginAnyway}",
                    ResourceControls.Yes, () =>
                    {
                        FinalizeLogin();

                    }, ResourceControls.No);
            }
        }

        private void OnDontShowCultureWarningAgain()
        {
            LocalSettingsController.PutBool(Dont_Show_Culture_Warning_Again_Key, true);
            FinalizeLogin();
        }

        private string GetPhoneID()
        {
            // These wrappers return the base class's device identity values unchanged.
            return this.PhoneID;
        }

        private string GetDeviceAlias()
        {
            return this.DeviceAlias;
        }

        private string GetBackupPhoneID()
        {
            return this.BackupPhoneID;
        }

        private string CleanServerURL(string initialString, bool IIS = false, bool SSL = false, string port = "5501")
        {
            var httpString = SSL ? "https://" : "http://";
            var workingString = initialString.ToLower();

            if (!workingString.StartsWith("http://") && !workingString.StartsWith("https://"))
            {
                workingString = $"{httpString}{workingString}";
            }

            //Use the default port if the port field is empty
            if (string.IsNullOrWhiteSpace(port))
            {
                // An empty port argument falls back to the same 5501 default as the parameter.
                port = "5501";
            }

            //Add ":PORT" if needed
            if (!IIS)
            {
                if (!Regex.IsMatch(workingString, @"http(s)?://.+:.+"))
                {
                    workingString = workingString + ":" + port;
                }
            }

            //Add "/" if neeeded
            if (!workingString.EndsWith("/"))
            {
                workingString = workingString + "/";
            }

            //Validate
            if (!Regex.IsMatch(workingString.ToLower(), @"^http(s)?://([a-z0-9-_\.])+.+"))
            {
                ShowPrompt(ResourceMessages.ErrorLoggingIn, ResourceMessages.InvalidServerAddress);
            }
            return workingString;
        }

        private string GetServerName(string dirtyServerAddr)
        {
            return Regex.Match(dirtyServerAddr, @"(?:http(s)?)://([.a-zA-Z0-9]+):").Groups[2].Value;
        }

        /// <summary>
        /// Settings key used by ValidateCulture for the Don't Show Again choice.
        /// </summary>
        private const string Dont_Show_Culture_Warning_Again_Key = "DontShowCultureWarning";

        /// <summary>
        /// The live sales-document numbering keys come first, then their "stored" copies, which
        /// hold the user's values while the demo numbering is active.
        /// </summary>
        private const string INVOICE_PREFIX_TAG = "invoiceprefix";
        private const string QUOTE_PREFIX_TAG = "quoteprefix";
        private const string ORDER_PREFIX_TAG = "orderprefix";
        private const string RETURN_PREFIX_TAG = "returnprefix";

        private const string CURRENT_INVOICE_TAG = "currentinvoice";
        private const string CURRENT_QUOTE_TAG = "currentquote";
        private const string CURRENT_ORDER_TAG = "currentorder";
        private const string CURRENT_RETURN_TAG = "currentreturn";
        private const string CURRENT_COMPATIBILITY_TAG = "enabledfeatures";

        private const string STORED_INVOICE_PREFIX_TAG = "storedinvoiceprefix";
        private const string STORED_QUOTE_PREFIX_TAG = "storedquoteprefix";
        private const string STORED_ORDER_PREFIX_TAG = "storedorderprefix";
        private const string STORED_RETURN_PREFIX_TAG = "storedreturnprefix";

        private const string STORED_CURRENT_INVOICE_TAG = "storedcurrentinvoice";
        private const string STORED_CURRENT_QUOTE_TAG = "storedcurrentquote";
        private const string STORED_CURRENT_ORDER_TAG = "storedcurrentorder";
        private const string STORED_CURRENT_RETURN_TAG = "storedcurrentreturn";

        /// <summary>
        /// Puts back the numbering stashed by SetDemoSalesDocumentSettingsForOffline. It only acts
        /// when the stored invoice prefix is not blank, and it blanks every stored key afterwards,
        /// so the restore happens once per demo session.
        /// </summary>
        private void ResetDemoSalesDocumentSettings()
        {
            //Restore stored sales document settings
            if (string.IsNullOrWhiteSpace(LocalSettingsController.GetString(STORED_INVOICE_PREFIX_TAG)) == false)
            {
                LocalSettingsController.PutString(INVOICE_PREFIX_TAG, LocalSettingsController.GetString(STORED_INVOICE_PREFIX_TAG));
                LocalSettingsController.PutString(QUOTE_PREFIX_TAG, LocalSettingsController.GetString(STORED_QUOTE_PREFIX_TAG));
                LocalSettingsController.PutString(ORDER_PREFIX_TAG, LocalSettingsController.GetString(STORED_ORDER_PREFIX_TAG));
                LocalSettingsController.PutString(RETURN_PREFIX_TAG, LocalSettingsController.GetString(STORED_RETURN_PREFIX_TAG));

                LocalSettingsController.PutString(CURRENT_INVOICE_TAG, LocalSettingsController.GetString(STORED_CURRENT_INVOICE_TAG));
                LocalSettingsController.PutString(CURRENT_QUOTE_TAG, LocalSettingsController.GetString(STORED_CURRENT_QUOTE_TAG));
                LocalSettingsController.PutString(CURRENT_ORDER_TAG, LocalSettingsController.GetString(STORED_CURRENT_ORDER_TAG));
                LocalSettingsController.PutString(CURRENT_RETURN_TAG, LocalSettingsController.GetString(STORED_CURRENT_RETURN_TAG));

                LocalSettingsController.PutString(STORED_INVOICE_PREFIX_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_QUOTE_PREFIX_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_ORDER_PREFIX_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_RETURN_PREFIX_TAG, string.Empty);

                LocalSettingsController.PutString(STORED_CURRENT_INVOICE_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_CURRENT_QUOTE_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_CURRENT_ORDER_TAG, string.Empty);
                LocalSettingsController.PutString(STORED_CURRENT_RETURN_TAG, string.Empty);
            }
        }

        /// <summary>
        /// Stashes the user's current numbering under the stored keys, then switches to demo
        /// numbering; for example invoices get prefix "INV000" and current number "INV0001".
        /// LoginWithConnection runs ResetDemoSalesDocumentSettings before every login, so the stash
        /// is restored before a new demo can overwrite it.
        /// </summary>
        private void SetDemoSalesDocumentSettingsForOffline()
        {
            //Cache previous sales document settings
            LocalSettingsController.PutString(STORED_INVOICE_PREFIX_TAG, LocalSettingsController.GetString(INVOICE_PREFIX_TAG));
            LocalSettingsController.PutString(STORED_QUOTE_PREFIX_TAG, LocalSettingsController.GetString(QUOTE_PREFIX_TAG));
            LocalSettingsController.PutString(STORED_ORDER_PREFIX_TAG, LocalSettingsController.GetString(ORDER_PREFIX_TAG));
            LocalSettingsController.PutString(STORED_RETURN_PREFIX_TAG, LocalSettingsController.GetString(RETURN_PREFIX_TAG));

            LocalSettingsController.PutString(STORED_CURRENT_INVOICE_TAG, LocalSettingsController.GetString(CURRENT_INVOICE_TAG));
            LocalSettingsController.PutString(STORED_CURRENT_QUOTE_TAG, LocalSettingsController.GetString(CURRENT_QUOTE_TAG));
            LocalSettingsController.PutString(STORED_CURRENT_ORDER_TAG, LocalSettingsController.GetString(CURRENT_ORDER_TAG));
            LocalSettingsController.PutString(STORED_CURRENT_RETURN_TAG, LocalSettingsController.GetString(CURRENT_RETURN_TAG));

            //Set new sales document settings
            LocalSettingsController.PutString(INVOICE_PREFIX_TAG, "INV000");
            LocalSettingsController.PutString(QUOTE_PREFIX_TAG, "QTE000");
            LocalSettingsController.PutString(ORDER_PREFIX_TAG, "ORD000");
            LocalSettingsController.PutString(RETURN_PREFIX_TAG, "RET000");

            LocalSettingsController.PutString(CURRENT_INVOICE_TAG, "INV0001");
            LocalSettingsController.PutString(CURRENT_QUOTE_TAG, "QTE0001");
            LocalSettingsController.PutString(CURRENT_ORDER_TAG, "ORD0001");
            LocalSettingsController.PutString(CURRENT_RETURN_TAG, "RET0001");

            //Offline SalesDocument viewing and editing allowed for the demo
            LocalSettingsController.PutString(CURRENT_COMPATIBILITY_TAG, "OfflineMode;CustomerEdit;SalesDocumentEdit");
        }

        private bool SplitLoginInfo(DoWorkEventArgs e, out string user, out string password, out string serverAddr)
        {
            // The worker argument must be the tuple built in LoginWithConnection; any other
            // argument gives three empty strings and false.
            if (e.Argument is Tuple<string, string, string> info)
            {
                user = info.Item1;
                password = info.Item2;
                serverAddr = info.Item3;
                return true;
            }
            user = password = serverAddr = string.Empty;
            return false;
        }

        #region - Section -  Offline (SQLite) DB Management

        private bool TryCreateSqlLiteDB(string serverAddr)
        {
            try
            {
                // The database name is the host part of the address, the same name
                // CheckForDatabase and AddDatabaseToList receive.
                Synchronization.CreateNewSqliteDB(GetServerName(serverAddr));
                return true;
            }
            catch (Exception ex)
            {
                DoOnMainThread(() =>
                {
                    ShowError(ex, ResourceMessages.UnableToGenerateLocalSQLiteDB);
                });
                return false;
            }
        }

        private bool TryConnectToLocalSQLiteDB(string serverAddr)
        {
            try
            {
                // Demo logins connect to the database named "demo"; all others use the host name.
                // A false result from TryLocalConnect is returned without a message here.
                bool result = Synchronization.TryLocalConnect(App.IsDemo && serverAddr == "demo" ? serverAddr : GetServerName(serverAddr));
                return result;
            }
            catch (Exception ex)
            {
                // An error message containing "malformed" outside demo mode is treated as a
                // corrupted database and offers deletion; other errors are just shown.
                if (ex.Message.Contains("malformed") && App.IsDemo == false)
                {
                    HandleCorruptedSQLiteDatabase(ex, serverAddr);
                }
                else
                {
                    ShowError(ex, ResourceMessages.UnableToConnectToLocalSQLiteDB);
                }
                return false;
            }
        }

        private void HandleCorruptedSQLiteDatabase(Exception ex, string serverAddr)
        {
            // The exception is stored before the prompt so that "send info" includes it. The
            // prompt offers sending the stored errors, cancelling, or deleting the local database
            // straight away.
            ExceptionStorageController.AddException(ex, ExceptionType.Prompt);
            var serverName = GetServerName(serverAddr);
            ShowPrompt(
                ResourceMessages.ErrorLoggingIn,
                $"{ResourceMessages.TheLocalSqliteDatabaseHasBeenCorrupted}.  {ResourceMessages.Error}: {ex.Message}",
                ResourceControls.SendInfoToMiveNia,
                async () =>
                {
                    await SendCorruptedSQLiteDatabaseInfoToMiveNiaAsync(serverName);
                }, ResourceControls.Cancel, null,
                ResourceControls.DeleteSqliteDatabase,
                () =>
                {
                    DeleteSQLiteDatabase(serverName);
                }
                );
        }

        private async Task SendCorruptedSQLiteDatabaseInfoToMiveNiaAsync(string serverName)
        {
            TriggerSetBusy(true);

            // Sends each recent exception not yet marked as sent, one at a time and in order. The
            // first failure clears busy, shows the error and stops, so the delete offer below
            // appears only when all sends succeed.
            foreach (var ex in ExceptionStorageController.RecentExceptions.Where(e => !e.HasSentToGraylog))
            {
                var result = await ExceptionStorageController.SendExceptionToMiveNiaAsync(ex);
                if (!result.Succeeded)
                {
                    TriggerSetBusy(false);
                    ShowPrompt(ResourceMessages.Error, ResourceMessages.CouldNotSendError + " " + result.Message);
                    return;
                }
            }

            TriggerSetBusy(false);
            ShowPrompt(
                ResourceMessages.InfoSentToMiveNia,
                ResourceMessages.WouldYouLikeToDeleteTheSqliteDatabase,
                ResourceControls.Delete,
                () =>
                {
                    DeleteSQLiteDatabase(serverName);
                }
                , ResourceControls.Cancel, null
                );
        }

        private void DeleteSQLiteDatabase(string serverName)
        {
            // Besides deleting the file, it resets the sync times and clears HasUnsyncedOfflineDB,
            // so the next online login is not blocked by the unsynced-database check and records a
            // fresh offline identity. The sync time is reset for
            // Synchronization.CurrentDataBaseName.
            Synchronization.DeleteDatabase(serverName);
            Synchronization.SetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName, DateTime.MinValue);
            Synchronization.LastSyncAttemptTime = DateTime.MinValue;
            Synchronization.HasUnsyncedOfflineDB = false;
            ShowPrompt(ResourceMessages.Success, ResourceMessages.DeletedTheSqliteDatabasePleaseLoginAgain);
        }

        private bool NeedsDatabaseUpdate()
        {
            // Any exception while checking is logged and read as "no update needed", so login goes
            // on with the current database.
            try
            {
                return Synchronization.NeedsDatabaseUpdate();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                return false;
            }
        }

        private void PromptForUpdateSqliteDB(string serverAddr, string user, string password)
        {
            // Clears busy before prompting because the user must act. After OK, a successful
            // rebuild asks the user to log in again, while a failed rebuild continues with
            // FinishServerLogin using the same credentials.
            DoOnMainThread(() =>
            {
                TriggerSetBusy(false);
                ShowPrompt(ResourceMessages.DatabaseUpdateNeeded, ResourceMessages.YourLocalDBIsOutOfDate, ResourceControls.OK, () =>
                {
                    if (TryUpdateLocalSQLiteDB(serverAddr))
                    {
                        ShowPrompt(ResourceMessages.DatabaseUpdateSuccessful, ResourceMessages.AttemptToLoginAgain);
                    }
                    else
                    {
                        FinishServerLogin(user, password, serverAddr);
                    }
                });
            });
        }

        private bool TryUpdateLocalSQLiteDB(string serverAddr)
        {
            try
            {
                // The order matters: the old database is deleted and the sync times reset before
                // UpdateDatabase builds the new one, so the new database is treated as never
                // synced. Any failure is shown on the main thread and returns false.
                Synchronization.DeleteDatabase(GetServerName(serverAddr));
                Synchronization.SetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName, DateTime.MinValue);
                Synchronization.LastSyncAttemptTime = DateTime.MinValue;
                Synchronization.UpdateDatabase();
                return true;
            }
            catch (Exception ex)
            {
                DoOnMainThread(() =>
                {
                    ShowError(ex, ResourceMessages.ErrorUpdatingLocalSQLiteDB);
                });
                return false;
            }
        }

        private bool TrySaveOfflineSystemUser(string user, string password, string serverAddr)
        {
            try
            {
                //After login, save local User
                SystemUser systemUser = new SystemUser(user);
                // Loads the user by name; a new record gets the name set, and the password is
                // overwritten either way with the value just accepted by the server.
                if (systemUser.IsNew)
                {
                    systemUser.Vals.User_Name = user;
                }
                systemUser.Vals.Password = password;
                systemUser.Save();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure while saving is treated as local database corruption, which offers
                // sending the error or deleting the database.
                HandleCorruptedSQLiteDatabase(ex, serverAddr);
                return false;
            }
        }

        private void ClearCaches()
        {
            // Clears the pricing, image, lookup and payment caches, so data from a previous login
            // or server is not reused. Both login paths call it before starting their preloads.
            OrderEntryUtils.ClearCachedValues();
            Utils.ClearCachedValues();
            CachedImageController.Instance.ClearImageCache();
            CachedQuickPickItemImageUDFImageController.Instance.ClearImageCache();
            CachedCategoryImageController.Instance.ClearImageCache();
            PricingController.Instance.ResetCache();
            GpUdfUtils.ClearCachedValues();
            PayFabricUtils.ClearCachedValues();
            PayFabricWebViewUtils.ClearCachedValues();
        }

        #endregion
    }
}
#endregion
