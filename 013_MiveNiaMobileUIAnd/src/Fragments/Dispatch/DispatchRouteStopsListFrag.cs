/*
 * Shows the stops of the current dispatch route through an adapter built from the dispatch and
 * location helpers. Init has to run before the adapter is defined, because DefineAdapter passes
 * the stored helpers straight into it. While the fragment is started, it listens to the adapter's
 * save events and shows the loading state from the moment a stop starts saving until it has been
 * saved. Starting the fragment also asks for coarse and fine location permission when it is
 * needed.
 */
using Android;
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities.Dispatch;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Dispatch
{
    public class DispatchRouteStopsListFrag : BaseAdapterListFrag<DispatchRouteStopsListAdapter>
    {

        private DispatchHelper _dispatchHelper;
        private LocationHelper _locationHelper;

        /// <summary>
        /// Uses the name of the helper's current route, so a current route must be set before the
        /// title is read.
        /// </summary>
        public override string Title
        {
            get
            {
                return _dispatchHelper.CurrDispatchRoute.Vals.Route_Name;
            }
        }

        public void Init(DispatchHelper dispatchHelper, LocationHelper locationHelper)
        {
            _dispatchHelper = dispatchHelper;
            _locationHelper = locationHelper;
        }
    
        /// <summary>
        /// Builds the adapter from the helpers stored by Init.
        /// </summary>
        protected override void DefineAdapter()
        {
            Adapter = new DispatchRouteStopsListAdapter(Activity, _dispatchHelper, _locationHelper);
        }

        public override void OnStart()
        {
            base.OnStart();

            RegisterAdapterEvents();
            // Asks for both location permissions with the dispatch explanation text, and passes no
            // callbacks, so the result of the request is not handled here.
            PermissionUtils.RequestPermissionsIfNecessary(
                Activity,
                ResourceStrings.DispatchRequiresPermissionLocationServices,
                new List<string>() { Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessFineLocation },
                PermissionCallbacks.None);
        }

        public override void OnStop()
        {
            base.OnStop();
            UnregisterAdapterEvents();
        }

        private void RegisterAdapterEvents()
        {
            // Removing the handlers first keeps a second OnStart from subscribing them twice,
            // because removing a handler that was never added does nothing.
            UnregisterAdapterEvents();
            Adapter.WillSaveRouteStop += AdapterOnWillSaveStop;
            Adapter.DidSaveRouteStop += AdapterOnDidSaveStop;
        }

        private void UnregisterAdapterEvents()
        {
            Adapter.WillSaveRouteStop -= AdapterOnWillSaveStop;
            Adapter.DidSaveRouteStop -= AdapterOnDidSaveStop;
        }

        private void AdapterOnWillSaveStop(object sender, EventArgs e)
        {
            // Stays true until DidSaveRouteStop clears it.
            IsLoading = true;
        }


        private void AdapterOnDidSaveStop(object sender, EventArgs e)
        {
            IsLoading = false;
        }

    }
}
