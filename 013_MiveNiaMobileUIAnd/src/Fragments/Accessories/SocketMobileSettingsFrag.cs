/*
 * Shows the scanner settings screen: a button that opens or installs the companion app, and a row
 * with the connected scanner's name. On resume it refreshes the button label, registers connection
 * handlers and, when the companion app is installed, asks the scanner device to connect; on pause
 * it removes those handlers. Connection changes update the name row on the UI thread. Installing
 * goes through an explicit Play Store activity, and an error message is shown when none is found.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using MiveNia.Accessories;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Linq;

namespace MiveNia.Mobile.UI.And.Fragments.Accessories
{
    [Module(Title = "SocketMobileChsSettings")]
    public class SocketMobileSettingsFrag : AndroidX.Fragment.App.Fragment
    {
        private Button _btnCompanionApp;
        private SettingsRowView _deviceNameRow;
        
       #region [ Properties ]

        /// <summary>
        /// Re-read on each resume, since the app may have been installed while the user was away.
        /// </summary>
        public string CompanionAppButtonText
        {
            get
            {
                if (SocketMobileCHS.IsCompanionAppInstalled)
                    return ResourceControls.OpenCompanionApp;
                else
                    return ResourceControls.InstallCompanionApp;
            }
        }

        public string DeviceName
        {
            get
            {
                // Matches the exact runtime type; returns the device name when connected,
                // otherwise the not-connected text.
                var storeNumberDevice = AccessoryController.Devices.FirstOrDefault(device => device.GetType() == typeof(SocketMobileCHS)) as SocketMobileCHS;

                if (!storeNumberDevice.IsConnected)
                    return ResourceControls.NotConnected;
                else
                    return storeNumberDevice.Info.DeviceName;
            }
        }

        #endregion

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var scrollView = new ScrollView(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            var linearLayout = new LinearLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent), Orientation = Orientation.Vertical };

            // The label comes from the install check at creation time and is refreshed in
            // OnResume.
            _btnCompanionApp = BackgroundColorButton.GetButton(Activity, CompanionAppButtonText, OnCompanionAppTapped);
            linearLayout.AddView(_btnCompanionApp);

            // The initial value comes from DeviceName; later values arrive through
            // OnConnectionChanged.
            _deviceNameRow = new SettingsRowView(
                Activity, 
                ResourceStrings.Name, 
                DeviceName);
            linearLayout.AddView(_deviceNameRow);

            scrollView.AddView(linearLayout);

            return scrollView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // RegisterEvents removes handlers before adding them, so repeated resumes do not stack
            // duplicates.
            RegisterEvents();
            _btnCompanionApp.Text = CompanionAppButtonText;

            if (SocketMobileCHS.IsCompanionAppInstalled)
            {
                var socketMobileCHS = AccessoryController.Devices.FirstOrDefault(device => device.GetType() == typeof(SocketMobileCHS)) as SocketMobileCHS;

                // A connect attempt is made only when the companion app is present.
                socketMobileCHS.Connect();
            }
        }
        
        public override void OnPause()
        {
            base.OnPause();

            UnregisterEvents();
        }

        private void RegisterEvents()
        {
            // Removing a handler that was never attached does nothing in C#, so this call is
            // always harmless and makes registration repeatable.
            UnregisterEvents();

            AccessoryController.AccessoryConnected += OnConnectionChanged;
            AccessoryController.AccessoryDisconnected += OnConnectionChanged;

            _btnCompanionApp.Click += OnCompanionAppTapped;
        }

        private void UnregisterEvents()
        {
            AccessoryController.AccessoryConnected -= OnConnectionChanged;
            AccessoryController.AccessoryDisconnected -= OnConnectionChanged;

            _btnCompanionApp.Click -= OnCompanionAppTapped;
        }

        private void OnConnectionChanged(Accessory device)
        {
            // Events can arrive after the fragment has detached, when Activity is null, so they
            // are ignored then.
            if (Activity == null)
                return;
            Activity.RunOnUiThread(() =>
            {
                // The is check accepts subclasses, unlike the exact-type lookups in the
                // properties, and clears the row's loading state.
                if (device is SocketMobileCHS)
                {
                    _deviceNameRow.IsLoading = false;
                    _deviceNameRow.Value = DeviceName;
                }
            });
        }

        private void OnCompanionAppTapped(object sender, EventArgs args)
        {
            if (SocketMobileCHS.IsCompanionAppInstalled)
            {
                // Opens the companion app directly through its package's launch intent.
                Intent launchIntent = Activity.PackageManager.GetLaunchIntentForPackage("com.socketmobile.companion");
                StartActivity(launchIntent);
            }
            else
            {
                // Link to Google Play Store
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=com.socketmobile.companion"));

                // If Google Play Store is missing on device
                var resolveInfo = Activity.PackageManager.QueryIntentActivities(intent, 0)
                    .FirstOrDefault(app => app.ActivityInfo.ApplicationInfo.PackageName.Equals("com.android.vending"));

                // No activity for the market link belongs to the Play Store package, so an error
                // is shown and nothing is launched.
                if (resolveInfo == null)
                {
                    MessageBuilder.ShowMessage(Activity, ResourceMessages.Error, ResourceMessages.CannotOpenGooglePlayStore);
                    return;
                }

                // Pinning the component sends the intent to the Play Store activity found above
                // rather than to any other market handler.
                var component = new ComponentName(resolveInfo.ActivityInfo.ApplicationInfo.PackageName, resolveInfo.ActivityInfo.Name);

                // NewTask starts the store in its own task, ClearTop and ResetTaskIfNeeded bring
                // an existing store task to the front.
                intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ResetTaskIfNeeded | ActivityFlags.NewTask);
                intent.SetComponent(component);
                Activity.StartActivity(intent);
            }
        }
    }
}
