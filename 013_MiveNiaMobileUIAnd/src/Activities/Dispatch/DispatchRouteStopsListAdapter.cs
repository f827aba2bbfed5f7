/*
 * Supplies DispatchStopCell views for a dispatch route's stops. Each cell is filled from a
 * DispatchRouteStop and coloured by matching its status and stop type against the helper's
 * appointment statuses and types. Stop data is reloaded through the shared DispatchHelper on a
 * background task. Cells call back into the adapter to check in or out, open linked sales
 * documents, or open a map. Check-in and check-out send the time and the last known location to
 * the server, raising WillSaveRouteStop before the call and DidSaveRouteStop after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using MiveNia.Core.Misc;
using Utils = MiveNia.Core.Misc.Utils;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Color = Android.Graphics.Color;

namespace MiveNia.Mobile.UI.And.Activities.Dispatch
{
    public class DispatchRouteStopsListAdapter : BaseViewAdapter<DispatchRouteStop>
    {
        // use these to trigger updating delivery state on cell
        public EventHandler WillSaveRouteStop;
        public EventHandler DidSaveRouteStop;

        DispatchHelper _dispatchHelper;
        LocationHelper _locationHelper;

        /// <summary>
        /// The cast yields null if the base container is not an enumerable stop container;
        /// DefineListContainer always creates one.
        /// </summary>
        protected EnumerableListContainer<DispatchRouteStop> DispatchRouteStopListContainer
        {
            get { return _listContainer as EnumerableListContainer<DispatchRouteStop>; }
        }

        public DispatchRouteStopsListAdapter(Activity context, DispatchHelper dispatchHelper, LocationHelper locationHelper)
            : base(context)
        {
            _dispatchHelper = dispatchHelper;
            _locationHelper = locationHelper;
        }

        protected override void DefineListContainer()
        {
            // The container pulls its data through ReloadStops whenever it loads.
            _listContainer = new EnumerableListContainer<DispatchRouteStop>(ReloadStops);
            _listContainer.Init();
        }

        private Task ReloadStops()
        {
            return Task.Run(() =>
            {
                // Route details are reloaded on a pool thread, then the helper's RouteStops become
                // the container's collection.
                _dispatchHelper.LoadRouteDetails();
                DispatchRouteStopListContainer.BOCollection = _dispatchHelper.RouteStops;
            });
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled views are reused only when they are stop cells, and the three callbacks are
            // wired only when a new cell is created.
            if (!(convertView is DispatchStopCell))
            {
                convertView = new DispatchStopCell(_context)
                {
                    UpdateRouteStop = UpdateRouteStopAsync,
                    LaunchSalesDoc = LaunchSalesDoc,
                    LaunchMap = LaunchMap
                };
            }

            // in case items are removed from dispatch route while list view is open
            if (ListContainer.TotalSize <= position) return convertView;

            SetupView(position, convertView);
            return convertView;
        }

        private void SetupView(int position, View view)
        {
            var stop = ListContainer.GetObjectAt(position) as DispatchRouteStop;
            var cell = view as DispatchStopCell;

            cell.StopID = stop.Vals.Stop_ID;
            // For example, sequence 3 with type "Delivery" shows "3 - Delivery".
            cell.StopInfo = string.Format("{0} - {1}", stop.Vals.Sequence, stop.Vals.Stop_Type);
            cell.CustomerNum = stop.Vals.Customer_Num;
            cell.CustomerName = stop.Vals.Customer_Name;
            // The three lines are joined with single spaces, so empty lines leave extra spaces in
            // the text.
            cell.Address = string.Format("{0} {1} {2}", stop.Vals.To_Address_Line_1, stop.Vals.To_Address_Line_2, stop.Vals.To_Address_Line_3);
            // The check-in status is tested first. If the check-in and check-out statuses are the
            // same value, such a stop shows as Arrived with its arrival time.
            if (stop.Vals.Status.Equals(_dispatchHelper.CheckInStatus))
            {
                cell.SetTimeStampAndDeliveryState(stop.Vals.Arrival_Time, PresenterLogic.Holders.DispatchHolder.DeliveryState.Arrived);
            }
            else if (stop.Vals.Status.Equals(_dispatchHelper.CheckOutStatus))
            {
                cell.SetTimeStampAndDeliveryState(stop.Vals.Departure_Time, PresenterLogic.Holders.DispatchHolder.DeliveryState.Departed);
            }
            else
            {
                cell.SetTimeStampAndDeliveryState(stop.Vals.Arrival_Time, PresenterLogic.Holders.DispatchHolder.DeliveryState.NotSet);
            }
            UpdateStatusColor(stop, cell);

            var aptType = _dispatchHelper.AptTypes.FirstOrDefault(at => at.Vals.Name.Equals(stop.Vals.Stop_Type));
            // A stop type with no matching appointment type gets white. Otherwise the stored
            // colour value is turned into an Android Color.
            cell.AppointmentTypeColor = (aptType == null) ? Color.White : new Color(aptType.Vals.Color);
        }

        private void UpdateStatusColor(DispatchRouteStop stop, DispatchStopCell cell)
        {
            var aptStatus = _dispatchHelper.AptStatuss.FirstOrDefault(stat => stat.Vals.Name.Equals(stop.Vals.Status));
            // An unmatched status gets a transparent colour, so no status colour shows.
            cell.StatusColor = (aptStatus == null) ? Color.Transparent : new Color(aptStatus.Vals.Color);
        }

        private async Task UpdateRouteStopAsync(DispatchStopCell cell, PresenterLogic.Holders.DispatchHolder.DeliveryState state)
        {
            OperationResult updateResult;

            // try to recover android location permissions
            if (_locationHelper.CurrentLocation == null && _locationHelper.HasLocationPermissions)
            {
                // refresh LocationHelper after permission changed (it won't get updates otherwise)
                _locationHelper = new LocationHelper(_context);
            }

            // Any state other than Arrived is sent as a check-out.
            var isArriving = state == PresenterLogic.Holders.DispatchHolder.DeliveryState.Arrived;
            if (isArriving)
            {
                // A second check-in anywhere on the route is refused only when the two statuses
                // differ. If they were equal, every checked-out stop would also count as checked
                // in.
                var checkInDiffersFromCheckOut = !_dispatchHelper.CheckInStatus.Equals(_dispatchHelper.CheckOutStatus);
                var alreadyCheckedIn = DispatchRouteStopListContainer.BOCollection.Any(rs => rs.Vals.Status.Equals(_dispatchHelper.CheckInStatus));
                if (checkInDiffersFromCheckOut && alreadyCheckedIn)
                {
                    MessageBuilder.ShowMessage(_context, ResourceStrings.Already_Checked_In, ResourceStrings.Already_Checked_In_Ext);
                    return;
                }                    
            }

            // The stop is looked up by the cell's id before the save, and the same object is
            // recoloured after it.
            var stop = GetDispatchStopFromId(cell.StopID);
            var time = DateTime.Now;
            // Zero coordinates are sent when no location is known.
            var latitude = 0M;
            var longitude = 0M;

            // update route stop depending on whether or not we found a valid user location still
            bool didDetermineUserLocation = _locationHelper.CurrentLocation != null;
            if (didDetermineUserLocation)
            {
                latitude = (decimal)_locationHelper.CurrentLocation.Latitude;
                longitude = (decimal)_locationHelper.CurrentLocation?.Longitude;
            }

            // trigger that we are about to save stop (turn off cell events and show loading spinners)
            TriggerWillSaveRouteStop();

            // send server status update
            if (isArriving)
            {
                // Both requests use the cell's stop id and the time captured before the request.
                updateResult = await _dispatchHelper.RouteStopCheckInAsync(cell.StopID, time, latitude, longitude);
            }
            else
            {
                updateResult = await _dispatchHelper.RouteStopCheckOutAsync(cell.StopID, time, latitude, longitude);
            }

            // The result is handled on the UI thread because the awaited call can resume
            // elsewhere.
            _context.RunOnUiThread(() =>
            {
                if (updateResult.Succeeded)
                {
                    // update current cell only after frag data has been updated by
                    // _dispatchHelper, else we lose the update
                    UpdateStatusColor(stop, cell);
                    // The cell shows the local time taken before the request, not a time from the
                    // server.
                    cell.SetTimeStampAndDeliveryState(time, state);

                    TriggerDidSaveRouteStop();

                    // Any server message is appended after the success text and a full stop.
                    string msg = isArriving ? ResourceMessages.SuccessfullyCheckedIn : ResourceMessages.SuccessfullyCheckedOut;
                    if (!string.IsNullOrWhiteSpace(updateResult.Message))
                    {
                        msg = msg + ". " + updateResult.Message;
                    }

                    // With a location, a brief toast is enough. Without one, a warning dialog adds
                    // that the location was not recorded, and asks for location permission if it
                    // is missing.
                    if (didDetermineUserLocation)
                    {
                        _context.ShowToast(msg);
                    }
                    else
                    {
                        msg = msg + ". " + ResourceMessages.HoweverYourLocationCouldNotBeDeterminedAndRecorded;
                        if (!_locationHelper.HasLocationPermissions)
                        {
                            msg = msg + " " + ResourceMessages.PleaseGiveMiveNiaMobilePermissionToAccessLocation;
                        }
                        MessageBuilder.ShowMessage(_context, ResourceControls.Warning, msg);
                    }
                }
                else
                {
                    // DidSaveRouteStop is raised on failure too, so listeners hear that the save
                    // has ended either way.
                    TriggerDidSaveRouteStop();

                    MessageBuilder.ShowOperationResultError(_context, updateResult);
                }
            });
        }

        private DispatchRouteStop GetDispatchStopFromId(int stopID)
        {
            // Returns null when no stop in the current collection has that id.
            return DispatchRouteStopListContainer.BOCollection.FirstOrDefault(stop => stop.Vals.Stop_ID == stopID);
        }

        // call this to trigger willSave event
        private void TriggerWillSaveRouteStop()
        {
            // The event is raised only when it has a handler.
            if (WillSaveRouteStop != null)
            {
                WillSaveRouteStop(this, new EventArgs());
            }
        }

        // call this to trigger didSave event
        private void TriggerDidSaveRouteStop()
        {
            if (DidSaveRouteStop != null)
            {
                DidSaveRouteStop(this, new EventArgs());
            }
        }

        private void LaunchSalesDoc(int stopID)
        {
            var stop = GetDispatchStopFromId(stopID);
            // More than one linked document opens the sales document list filtered to their
            // numbers. Otherwise the stop's single document number and type are used.
            if (stop.Vals.Number_Of_Linked_Sales_Docs > 1)
            {
                try
                {
                    List<string> salesDocNums = new List<string>();
                    // Online, the numbers come from the service; offline, they are read from
                    // locally mapped data.
                    if (!MiveNia.Core.Framework.App.IsOffline)
                    {
                        Utils.WrapCall(() =>
                        {
                            salesDocNums = ((AlleViaService)PresenterLogic.MobileService.SVC).GetDispatchRouteStopLinkedSalesDocNums(stop.Vals.Stop_ID, true).ToList();
                        }); 
                    }
                    else
                    {
                        salesDocNums = PresenterLogic.Misc.OfflineMappedUtils.GetDispatchRouteStopLinkedSalesDocNums(stop.Vals.Stop_ID);
                    }
                    var intent = new Intent(_context, typeof(SalesDocuments.SalesDocumentListActivity));
                    intent.PutStringArrayListExtra("SALES_DOC_NUMS_TO_SHOW", salesDocNums);
                    _context.StartActivity(intent);
                }
                catch (Exception ex)
                {
                    // Any failure while fetching or launching is shown on the current activity
                    // instead of propagating.
                    MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex); 
                }
            }
            else
            {
                var salesDocNum = stop.Vals.Sales_Doc_Num;
                var salesDocType = stop.Vals.Sales_Doc_Type;
                // Both the number and the type are needed to open a card, so a missing value shows
                // a no-link message.
                if (string.IsNullOrWhiteSpace(salesDocNum) || string.IsNullOrWhiteSpace(salesDocType))
                {
                    MessageBuilder.ShowMessage(_context, ResourceStrings.No_Sales_Doc_Link, ResourceStrings.No_Sales_Doc_Link_Ext);
                    return;
                }

                // Opens the sales document card with the stop's document number and type and an
                // "Open" argument.
                _context.LaunchCard(typeof(SalesDocuments.SalesDocumentCard), false, salesDocNum, salesDocType, "Open");
            }
        }

        private void LaunchMap(int stopID)
        {
            var intent = AndroidMapAddress.CreateIntent(GetDispatchStopFromId(stopID));
            // When no app can handle the map intent, the user is asked to install a map app.
            if (!_context.TryStartActivity(intent))
            {
                MessageBuilder.ShowMessage(_context, ResourceMessages.FeatureUnavailable, ResourceMessages.PleaseInstallMapApp);
            }
        }
    }
}
