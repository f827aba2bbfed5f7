/*
 * Builds the launcher login screen in code, wires it to a newly created login controller, and
 * hosts that controller's UI callbacks. OnCreate installs the connection factory and the
 * controller as process-wide instances and subscribes this activity's handlers to the controller's
 * prompt, error, busy, main-thread and launch-menu events. It then builds a scroll view holding
 * the logo, the login content view and a spinner overlay, registers which screen type opens for
 * each view target, and may start auto-login. Each resume refreshes connection and crash state,
 * and while the controller reports busy the dispatch overrides swallow input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using MiveNia.Accessories;
using MiveNia.Core;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.Login;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Activities.CRMContacts;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Activities.Menu;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Activities.AlleVia;
using MiveNia.Mobile.UI.And.Activities.Interactions;
using MiveNia.Mobile.UI.And.Activities.Prospects;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.UI.And.Activities.Opportunities;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// Orientation and screen-size changes are listed in ConfigurationChanges, so rotating does not
    /// recreate the activity; OnConfigurationChanged re-applies the tablet logo padding instead.
    /// </summary>
    [Module(Title = "Login")]
    [Activity(Label = "MiveNia Mobile",
        MainLauncher = true,
        Icon = "@mipmap/ic_launcher",
        Theme = "@android:style/Theme.Black.NoTitleBar",
        WindowSoftInputMode = SoftInput.StateHidden,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class LoginActivity : Activity
    {
#pragma warning disable 649
        /// <summary>
        /// Busy overlay that SetBusy shows and hides; it starts hidden.
        /// </summary>
        private ProgressBar _spinner;
        private LoginContentView _contentView;
#pragma warning restore 649
        /// <summary>
        /// The same instance is also published as BaseLoginController.Instance, so other code
        /// reaches this controller through the static.
        /// </summary>
        public BaseLoginController LoginController;
        private LogoView _logoView;
        /// <summary>
        /// Written by SetBusy, possibly off the UI thread, and read by every Dispatch override to
        /// decide whether input is swallowed.
        /// </summary>
        private bool _isLoading;

        #region Init 
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            MessageBuilder.LoginActivityType = typeof(LoginActivity);

            // The secure Android ID becomes the controller's PhoneID below.
            var uuid = Android.Provider.Settings.Secure.GetString(ContentResolver, Android.Provider.Settings.Secure.AndroidId);

            // Both static instances are replaced on every OnCreate, so a recreated activity gets a
            // fresh controller with no leftover event subscriptions.
            ConnectionFactory.Instance = new MobileConnectionFactory();
            BaseLoginController.Instance = LoginController = new MobileLoginController();

            // Handlers are attached before any layout is built or auto-login runs, so prompts,
            // errors and busy changes raised during start-up already reach this activity.
            LoginController.Host = this;
            LoginController.OnShowPrompt += OnShowPrompt;
            LoginController.OnShowError += OnShowError;
            LoginController.SetBusy += SetBusy;
            LoginController.OnDoOnMainThread += DoOnMainThread;
            LoginController.OnLaunchMainMenu += LaunchMainMenu;
            LoginController.PhoneID = uuid;
            LoginController.DemoResourceID = Resource.Raw.democonn;
            LoginController.DeviceAlias = GetDeviceAlias();

            // FillViewport stretches the frame to the screen height when the content is shorter,
            // which lets the weighted spacers below share the spare space.
            var scrollView = new ScrollView(this)
            {
                FillViewport = true,
                LayoutParameters = LayoutParamsFactory.New(true, true)
            };
            scrollView.SafeSetBackground(new ColorDrawable(LoginController.BackgroundColor));

            var frameLayout = new FrameLayout(this);
            frameLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            var layout = new LinearLayout(this)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, true)
            };
            layout.SafeSetBackground(new ColorDrawable(LoginController.BackgroundColor));

            // Empty weighted spacer; with divider1, and on tablets a third spacer after the login
            // block, it splits the free vertical space evenly, e.g. 600 spare pixels give 300
            // above the logo and 300 between logo and login on a phone, or 200 in each of three
            // gaps on a tablet.
            var logoHolder = new RelativeLayout(this)
            {
                LayoutParameters = LayoutParamsFactory.New(true, false, weight: 1)
            };

            var displaySize = new Point();
            WindowManager.DefaultDisplay.GetSize(displaySize);
            _logoView = new LogoView(this, LoginController)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
            };
            // On tablets the side padding is an eighth of the screen width, e.g. 1600 px wide
            // gives 200 px each side; phones use a fixed 90 px.
            int horPadding = AndroidUtils.IsTablet(this) ? (int)(Resources.DisplayMetrics.WidthPixels*0.125) : 90;
            int verPadding = AndroidUtils.IsTablet(this) ? 50 : 15;
            _logoView.SetPadding(horPadding, verPadding, horPadding, 15);
            _logoView.SafeSetBackground(new ColorDrawable(LoginController.BackgroundColor));

            var logoContainer = new RelativeLayout(this)
            {
                LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.WrapContent),
            };
            (logoContainer.LayoutParameters as RelativeLayout.LayoutParams).AddRule(LayoutRules.CenterHorizontal);
            logoContainer.AddView(_logoView);

            // EditConnection is handed to the content view as the callback that opens the
            // connection editor.
            _contentView = new LoginContentView(this, LoginController, EditConnection)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                Orientation = Orientation.Vertical,
            };
            _contentView.SafeSetBackground(new ColorDrawable(LoginController.BackgroundColor));
            _contentView.SetPadding(50, 0, 50, 70);

            // Lets the controller trigger a content refresh.
            LoginController.ReloadUI += _contentView.ReloadUI;

            layout.AddView(logoHolder);
            layout.AddView(logoContainer);

            var divider1 = new RelativeLayout(this)
            {
                LayoutParameters = LayoutParamsFactory.New(true, false, weight: 1)
            };
            layout.AddView(divider1);

            var loginHolder = new RelativeLayout(this)
            {
                LayoutParameters = LayoutParamsFactory.New(true, false)
            };
            // AddView must come before the cast on the next line: the view was given plain
            // ViewGroup.LayoutParams, and adding it to a RelativeLayout converts them into
            // RelativeLayout.LayoutParams, which the centring rule needs.
            loginHolder.AddView(_contentView);
            (_contentView.LayoutParameters as RelativeLayout.LayoutParams).AddRule(LayoutRules.CenterInParent);
            layout.AddView(loginHolder);

            if (AndroidUtils.IsTablet(this))
            {
                var divider = new RelativeLayout(this)
                {
                    LayoutParameters = LayoutParamsFactory.New(true, false, weight: 1)
                };
                layout.AddView(divider);
            }

            // Added to the frame after the main layout, so it draws on top of it, centred.
            _spinner = new ProgressBar(this)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Center),
                Visibility = ViewStates.Gone
            };

            frameLayout.AddView(layout);
            frameLayout.AddView(_spinner);

            scrollView.AddView(frameLayout);
            SetContentView(scrollView);

            // Favorites and the view-target map are set up before the application is marked
            // initialized and this activity becomes the current one.
            FavoritesController.InitializeFavorite();
            InitializeViewMap();
            MobileGlobalApplication.IsInitialized = true;
            GlobalApplication.CurrentActivity = this;

            // The startup flag is a one-shot request: it is cleared right after auto-login starts,
            // so later creations of this screen do not log in again unless the flag is set again.
            if (LocalSettingsController.GetBool("startup", false))
            {
                LoginController.PerformAutologin();
                LocalSettingsController.PutBool("startup", false);
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Returning from another screen refreshes the login content, which may have changed
            // there.
            _contentView.ReloadUI();
        }
        
        /// <summary>
        /// Prefers the Bluetooth adapter name as the alias; on Android 12 and later it is read only
        /// when the Bluetooth permissions are granted. A blank name, missing adapter or
        /// SecurityException falls through to a model-based alias.
        /// </summary>
        private string GetDeviceAlias()
        {
            //Android 31: https://developer.android.com/about/versions/12/behavior-changes-12#bluetooth-permissions
            //Add support to prompt for Bluetooth permission for devices above Android 12
            if(Build.VERSION.SdkInt < BuildVersionCodes.S || PermissionUtils.AreAllPermissionsGranted(this, PermissionUtils.BluetoothPermissions))
            {
                var bluetoothManager = GetSystemService(Context.BluetoothService) as BluetoothManager;
                try
                {
                    if(!string.IsNullOrWhiteSpace(bluetoothManager?.Adapter?.Name))
                    {
                        return bluetoothManager.Adapter.Name;
                    }
                }
                catch(Java.Lang.SecurityException)
                {
                    //Handling SecurityException where it's throwing when permissions aren't given for Bluetooth connecting
                }
            }

            var defaultModel = Build.Model;

            // The check is case-sensitive: manufacturer "X" with model "Y1" returns "X Y1", while
            // model "X Y1" is returned unchanged so the manufacturer is not repeated.
            bool manufacturerStartsModel = Build.Model.StartsWith(Build.Manufacturer);

            if(!manufacturerStartsModel)
            {
                return Build.Manufacturer + " " + Build.Model;
            }

            return defaultModel;
        }

        /// <summary>
        /// createNew is passed as the "new_connection" extra, telling the editor whether to start a
        /// new connection or edit an existing one.
        /// </summary>
        public void EditConnection(bool createNew)
        {
            var intent = new Intent(this, typeof(ConnectionEditFragActivity));
            intent.PutExtra("new_connection", createNew);
            StartActivity(intent);
        }
        #endregion

        /// <summary>
        /// A new map is assigned each time, discarding any previous registrations, and each view
        /// target is keyed to the activity or card type that opens for it.
        /// </summary>
        private void InitializeViewMap()
        {
            ViewTargetsController.ViewTargets = new Map<ViewTarget, Type>();
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.CRMContact, typeof (CRMContactCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.Customer, typeof (CustomerCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.CustomerList, typeof (CustomerListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.SalesBatch, typeof (object));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.DocByBatchList, typeof (SalesDocByBatchListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.GPContact, typeof (ContactCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.GPContactList, typeof (ContactLookupCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.ItemMaster, typeof (InventoryCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.ItemLookup, typeof (InventoryLookupCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.SalesBatchList, typeof (AlleViaBatchListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.SalesDocument, typeof (SalesDocumentCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.SalesDocumentList, typeof (SalesDocumentListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.Prospect, typeof (ProspectCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.ProspectList, typeof (ProspectListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.Opportunity, typeof (OpportunityCard));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.OpportunityList, typeof (OpportunityListActivity));
            ViewTargetsController.ViewTargets.AddKey(ViewTarget.Interaction, typeof (InteractionCard));
        }

        #region Events 
        /// <summary>
        /// Empty or whitespace-only NegativeTitle gives a plain message; otherwise it is shown as a
        /// question with all three buttons passed through.
        /// </summary>
        void OnShowPrompt(object sender, PromptEventArgs e)
        {
            MessageBuilder.ShowMessage(this, e.Title, e.Message,
                string.IsNullOrWhiteSpace(e.NegativeTitle) ? MessageBuilder.MessageType.Message : MessageBuilder.MessageType.Question, e.PositiveTitle,
                e.PositiveAction, e.NegativeTitle, e.NegativeAction, e.NeutralTitle, e.NeutralAction);
        }

        void OnShowError(object sender, ErrorPromptEventArgs e)
        {
            MessageBuilder.ShowException(this, e.Ex, supplementaryMessage: e.SupplementalMessage);
        }

        /// <summary>
        /// The flag changes at once on the calling thread, so input is blocked immediately, while
        /// the spinner visibility is posted to the UI thread.
        /// </summary>
        void SetBusy(object sender, bool isBusy)
        {
            _isLoading = isBusy;
            RunOnUiThread(() =>
            {
                _spinner.Visibility = isBusy ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        /// <summary>
        /// Lets the controller run its action on the UI thread without referencing Android itself.
        /// </summary>
        void DoOnMainThread(object sender, DoOnMainThreadEventArgs e)
        {
            RunOnUiThread(e.Act);
        }

        void LaunchMainMenu(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(MenuActivity));
            StartActivity(intent);
        }
        #endregion

        /// <summary>
        /// Removes every local setting whose key begins with the sales-document prefix, so cached
        /// document state does not carry over to the next login.
        /// </summary>
        private void ClearLocalSettingsCaches()
        {
            foreach (var key in LocalSettingsController.GetAll().Select(s => s.Key).Where(k => k.StartsWith("SharedPreferenceSalesDocument")))
                LocalSettingsController.Remove(key);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Check request permissions for Android 12 Bluetooth behavior changes
            if(Build.VERSION.SdkInt >= BuildVersionCodes.S)
            {
                // On Android 12 and later Bluetooth access needs runtime permission; the result
                // comes back through OnRequestPermissionsResult.
                PermissionUtils.RequestPermissionsIfNecessary(this, ResourceMessages.GPMobileBluetoothPermissionRationale, PermissionUtils.BluetoothPermissions, PermissionCallbacks.Bluetooth);
            }
        }

        protected override void OnResume()
        {
            // The extra is removed after reading, so the same exception text is shown only once
            // even if the activity resumes again.
            var exText = Intent.GetStringExtra("Exception");
            if(!string.IsNullOrEmpty(exText))
            {
                Intent.RemoveExtra("Exception");
                if(!exText.Equals(""))
                    MessageBuilder.ShowMessage(ResourceStrings.Error, exText, this, MessageBuilder.MessageType.Message);
            }
            // Data pullers and cached settings are cleared on every return to the login screen.
            if (DataPullerFactory.DataPullers != null)
            {
                DataPullerFactory.DataPullers.Clear();
            }
            ClearLocalSettingsCaches();

            // While an offline database still has unsynced data, its connection is forced active
            // and the picker is disabled so the user cannot switch away before syncing.
            if (Synchronization.HasUnsyncedOfflineDB && !string.IsNullOrEmpty(Synchronization.UnsyncedOfflineConnectionName))
            {                
                LoginController.SetActiveConnection(Synchronization.UnsyncedOfflineConnectionName);
                _contentView.SetPickerEnabled(false);
            }
            else
            {
                _contentView.SetPickerEnabled(true);
            }

            if (!AndroidUtils.IsTablet(this))
            {
                // Phones are locked to portrait; tablets keep free rotation.
                RequestedOrientation = ScreenOrientation.Portrait;
            }
                        
            base.OnResume();

            // A stored crash is offered for sending only when it is flagged to prompt.
            StoredException lastCrash = ExceptionStorageController.LastCrash;
            if(lastCrash != null && lastCrash.ShouldPromptToSend)
            {
                LoginController.ShowRecentCrashPrompt(lastCrash);
            }

            GlobalApplication.CurrentActivity = this;
            AccessoryController.NotifyActivityChanged(this);
            AnalyticsController.Instance.LogScreenView(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // All accessories are disconnected, and the current-activity reference is cleared only
            // if it still points here, so a newer activity registered meanwhile is left in place.
            AccessoryController.DisconnectAllAccessories();
            if(GlobalApplication.CurrentActivity == this)
            {
                GlobalApplication.CurrentActivity = null;
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if(AndroidUtils.IsTablet(this))
            {
                // Integer division gives the same eighth of the width as OnCreate, e.g. 1601 px /
                // 8 = 200 px.
                int padding = Resources.DisplayMetrics.WidthPixels/8;
                _logoView.SetPadding(padding, 50, padding, 15);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            //If the request was for bluetooth permission, re-determine the device alias depending on permissions
            if(requestCode == 2)
            {
                // All returns true for an empty result array, so a cancelled request also
                // recomputes the alias; GetDeviceAlias still checks the permissions itself before
                // using Bluetooth.
                if (grantResults.All(result => result == Android.Content.PM.Permission.Granted))
                {
                    LoginController.DeviceAlias = GetDeviceAlias();
                }
            }
        }

        /// <summary>
        /// Returning true marks the event consumed, so while busy it never reaches the views; the
        /// same pattern repeats in every Dispatch override below.
        /// </summary>
        public override bool DispatchGenericMotionEvent(MotionEvent ev)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchGenericMotionEvent(ev);
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchKeyEvent(e);
        }

        public override bool DispatchKeyShortcutEvent(KeyEvent e)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchKeyShortcutEvent(e);
        }

        public override bool DispatchPopulateAccessibilityEvent(Android.Views.Accessibility.AccessibilityEvent e)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchPopulateAccessibilityEvent(e);
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchTouchEvent(ev);
        }

        public override bool DispatchTrackballEvent(MotionEvent ev)
        {
            if (_isLoading)
            {
                return true;
            }

            return base.DispatchTrackballEvent(ev);
        }
    }
}
