/*
 * Hosts the dispatch screens as a fragment stack: a route list and a stop list that share one
 * DispatchHelper, with the stop list also given a LocationHelper. The helper initializes
 * asynchronously while the screen shows loading. Its completion event pushes the route list.
 * Selecting a route sets the helper's current route, refreshes the stops and pushes the stop
 * fragment. Location updates and the route selection handler are active only between OnResume and
 * OnPause.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.Dispatch;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Dispatch
{
    [Module(
        Title = "Dispatch",
        LicenseNames = new[] { "SalesDocumentEntry", "CON_Dispatch" },
        SecuritySettingName = "Dispatch_Enabled",
        SlideMenuIconResourceID = Resource.Drawable.ic_Dispatch,
        ListIconResourceID = Resource.Drawable.dispatch_list_icon,
        SelectedListIconResourceID = Resource.Drawable.dispatch_list_icon_selected,
        RequiresMiveNiaInstall = true
    )]
    [Activity(Label = "Dispatch", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class DispatchActivity : FragmentStackActivity
    {
        protected override string DefaultTitle
        {
            get { return ResourceStrings.Dispatch; }
        }

        private DispatchHelper _dispatchHelper;
        private LocationHelper _locationHelper;
        private DispatchRouteListFrag _routesFrag;
        private DispatchRouteStopsListFrag _stopsFrag;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _dispatchHelper = new DispatchHelper();
            // Subscribed before InitAsync starts so the completion event cannot fire before anyone
            // is listening.
            _dispatchHelper.OnInitAsyncComplete += OnHelperInitted;

            _locationHelper = new LocationHelper(this);

            _routesFrag = new DispatchRouteListFrag();
            _routesFrag.Init(_dispatchHelper);
            RegisterFragment(_routesFrag);

            _stopsFrag = new DispatchRouteStopsListFrag();
            _stopsFrag.Init(_dispatchHelper, _locationHelper);
            RegisterFragment(_stopsFrag);

            // We need to wait for DispatchHelper to be initted before pushing the route list fragment
            Loading = true;
            // Initialization runs on a pool thread, and its only result reaches the activity
            // through OnInitAsyncComplete.
            System.Threading.Tasks.Task.Run(async () =>
            {
                await _dispatchHelper.InitAsync();
            });
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Start listening for location updates once we are in the foreground
            _locationHelper.StartLocationUpdates();

            // Removing before adding keeps repeated resumes from attaching GoToRoute more than
            // once.
            _routesFrag.OnSelected -= GoToRoute;
            _routesFrag.OnSelected += GoToRoute;
        }

        protected override void OnPause()
        {
            base.OnPause();

            _locationHelper.EndLocationUpdates();

            _routesFrag.OnSelected -= GoToRoute;
        }

        private void OnHelperInitted(object sender, EventArgs e)
        {
            // Unsubscribes at once so the route list is pushed a single time per helper
            // initialization.
            _dispatchHelper.OnInitAsyncComplete -= OnHelperInitted;

            // The event may arrive on the initialization thread, so fragment work is posted to the
            // UI thread.
            RunOnUiThread(() =>
            {
                _routesFrag.RefreshData();
                PushFragment(_routesFrag);
            });
        }

        private void GoToRoute(Bus.DispatchRoute route)
        {
            // The current route must be set before RefreshData so the stop list loads that route's
            // stops.
            _dispatchHelper.CurrDispatchRoute = route;
            _stopsFrag.RefreshData();

            PushFragment(_stopsFrag);
        }
    }
}
