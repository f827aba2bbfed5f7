/*
 * Loads and holds dispatch data for the signed-in user, who counts as a driver, a vehicle or
 * neither depending on which extended-user field holds a positive number. InitAsync fills the
 * routes, appointment statuses, appointment types and the driver or vehicle record. It gets them
 * from one service call, or through paged data pullers filtered by the user when offline or after
 * a contract mismatch. LoadRouteDetails then fills the stops of CurrDispatchRoute, which must be
 * set first. Check-in and check-out find a stop among those loaded stops, stamp a time, status and
 * position on it and on the driver or vehicle, and save both online or through the offline store.
 */
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.SharedConstants.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class DispatchHelper
    {
        /// <summary>
        /// Page size handed to the synchronous data pullers that fetch schedules and route stops.
        /// </summary>
        const int CHUNK_SIZE = 100;

        /// <summary>
        /// Cached extended user info, loaded lazily by UserType. UserID and the puller methods read
        /// _user only after going through UserType, so the cache is filled by then.
        /// </summary>
        SystemUserExtended _user;
        public DispatchUserType.UserTypeEnum UserType
        {
            get
            {
                if (_user == null)
                {
                    _user = Utils.LoadExtendedUserInfo();
                }
                // Driver takes precedence when both fields are positive. Example: Dispatch_Driver
                // "0" and Dispatch_Vehicle "12" gives Vehicle. Non-numeric text makes
                // Convert.ToInt32 throw.
                if (!string.IsNullOrEmpty(_user.Vals.Dispatch_Driver) && Convert.ToInt32(_user.Vals.Dispatch_Driver) > 0)
                {
                    return DispatchUserType.UserTypeEnum.Driver;
                }
                else if (!string.IsNullOrEmpty(_user.Vals.Dispatch_Vehicle) && Convert.ToInt32(_user.Vals.Dispatch_Vehicle) > 0)
                {
                    return DispatchUserType.UserTypeEnum.Vehicle;
                }
                return DispatchUserType.UserTypeEnum.NotSet;
            }
        }

        public int UserID
        {
            get
            {
                // Returns the numeric ID from whichever field decided the user type, or -1 when
                // neither is set. Example: Dispatch_Driver "7" gives 7.
                switch (UserType)
                {
                    case DispatchUserType.UserTypeEnum.Driver:
                        return Convert.ToInt32(_user.Vals.Dispatch_Driver);
                    case DispatchUserType.UserTypeEnum.Vehicle:
                        return Convert.ToInt32(_user.Vals.Dispatch_Vehicle); ;
                    default:
                        return -1;
                }
            }
        }

        public string NoRoutesFoundMessage
        {
            get
            {
                // The range settings are inserted into the message as raw text and default to "1"
                // when not granted.
                var pastRange = PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Past", "1");
                var futureRange = PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Future", "1");

                switch (UserType)
                {
                    case DispatchUserType.UserTypeEnum.Driver:
                        // Uses the driver or vehicle record loaded by InitAsync, so this message
                        // is only meaningful after a load.
                        return string.Format(ResourceStrings.No_Driver_Routes_Found, _driver.GetFullName(), pastRange, futureRange);
                    case DispatchUserType.UserTypeEnum.Vehicle:
                        return string.Format(ResourceStrings.No_Vehicle_Routes_Found, _vehicle.Vals.Name, pastRange, futureRange);
                    default:
                        // With no driver or vehicle link, the message combines the no-link text
                        // with the current user name.
                        return string.Format("{0} {1}", ResourceStrings.No_Dispatch_Link, MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName());
                }
            }
        }

        /// <summary>
        /// Must be set before LoadRouteDetails or GetDispatchRouteDetailsWithDataPullers, which
        /// read its Dispatch_ID.
        /// </summary>
        public DispatchRoute CurrDispatchRoute { get; set; }

        /// <summary>
        /// Stays null until Clear or InitAsync runs; afterwards it is replaced wholesale by each
        /// load rather than appended to.
        /// </summary>
        List<DispatchRoute> _routes;
        public List<DispatchRoute> Routes
        {
            get
            {
                return _routes;
            }
        }

        List<DispatchRouteStop> _routeStops;
        public List<DispatchRouteStop> RouteStops
        {
            get
            {
                return _routeStops;
            }
        }

        List<DispatchAppointmentStatus> _aptStatuss;
        public List<DispatchAppointmentStatus> AptStatuss
        {
            get
            {
                return _aptStatuss;
            }
        }

        /// <summary>
        /// Clear does not reset this list, so a reload that returns no types keeps the previous
        /// types.
        /// </summary>
        List<DispatchAppointmentType> _aptTypes;
        public List<DispatchAppointmentType> AptTypes
        {
            get
            {
                return _aptTypes;
            }
        }

        DispatchDriver _driver;
        DispatchVehicle _vehicle;

        public string CheckInStatus
        {
            get
            {
                // Read from system settings on every access and empty when unset. UpdateRouteStop
                // writes this same value as the stop status on check-in.
                return PermissionsController.GetSystemSetting<string>("Appointment_Status_For_Checkin", string.Empty);
            }
        }

        public string CheckOutStatus
        {
            get
            {
                return PermissionsController.GetSystemSetting<string>("Appointment_Status_For_Checkout", string.Empty);
            }
        }

        /// <summary>
        /// Gives every collection an empty instance and blank driver and vehicle records, so that
        /// the online load can deserialize into them and missing parts leave empty data instead of
        /// stale data.
        /// </summary>
        public void Clear()
        {
            _routes = new DispatchRoute_List();
            _routeStops = new List<DispatchRouteStop>();
            _aptStatuss = new List<DispatchAppointmentStatus>();

            _driver = new DispatchDriver();
            _vehicle = new DispatchVehicle();
        }

        /// <summary>
        /// One token source shared by all async pullers in this helper.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource { get; set; } = new CancellationTokenSource();

        /// <summary>
        /// Raised at the start and the end of InitAsync. The end event fires even after an error,
        /// because InitAsync catches all exceptions.
        /// </summary>
        public EventHandler OnInitAsyncStart;
        public EventHandler OnInitAsyncComplete;

        public async Task InitAsync()
        {
            OnInitAsyncStart?.Invoke(this, EventArgs.Empty);

            Clear();
            try
            {
                if (!App.IsOffline)
                {
                    AlleViaService.DispatchDataDTO dto = null;
                    // Turns the permission values into day offsets from today. Example: past "2"
                    // and future "3" give -2 and 4. The extra day makes the upper bound the
                    // midnight after the last allowed day, so that whole day is included.
                    int pastDays = -1 * Convert.ToInt32(PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Past", "1"));
                    int futureDays = 1 + Convert.ToInt32(PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Future", "1"));
                    // If dto is still null after the call, nothing is loaded and the empty
                    // collections from Clear remain.
                    MiveNia.Core.Misc.Utils.WrapCall(() => dto = MobileService.SVC.GetDispatchData(MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName(), pastDays, true, futureDays, true));
                    if (dto != null)
                    {
                        // Each XML part is optional. A blank part leaves the matching field as
                        // Clear set it.
                        if (!string.IsNullOrWhiteSpace(dto.DispatchDriverXml))
                        {
                            _driver.Deserialize(dto.DispatchDriverXml);
                        }
                        if (!string.IsNullOrWhiteSpace(dto.DispatchVehicleXml))
                        {
                            _vehicle.Deserialize(dto.DispatchVehicleXml);
                        }
                        if (!string.IsNullOrWhiteSpace(dto.DispatchRoutesXml))
                        {
                            var list = new DispatchRoute_List();
                            list.Deserialize(dto.DispatchRoutesXml);
                            _routes = list;
                        }
                        if (!string.IsNullOrWhiteSpace(dto.DispatchAppointmentStatesXml))
                        {
                            var statesList = new DispatchAppointmentStatus_List();
                            statesList.Deserialize(dto.DispatchAppointmentStatesXml);
                            _aptStatuss = statesList;
                        }
                        if (!string.IsNullOrWhiteSpace(dto.DispatchAppointmentTypesXml))
                        {
                            var typeList = new DispatchAppointmentType_List();
                            typeList.Deserialize(dto.DispatchAppointmentTypesXml);
                            _aptTypes = typeList;

                        }
                    }
                }
                else
                {
                    // The offline path builds the same data from data pullers filtered by the user
                    // type.
                    await GetInitialDispatchDataWithDataPullersAsync();
                }
            }
            catch (Exception ex)
            {
                // A contract mismatch falls back to the puller path. Any other error is shown to
                // the user, and whatever was loaded before the failure is kept.
                if (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
                {
                    await GetInitialDispatchDataWithDataPullersAsync();
                }
                else
                {
                    MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
                }
            }

            OnInitAsyncComplete?.Invoke(this, EventArgs.Empty);
        }

        public void LoadRouteDetails()
        {
            DispatchRouteStop_List routeDetails;
            try
            {
                routeDetails = new DispatchRouteStop_List();
                if (!App.IsOffline)
                {
                    // _routeStops is replaced only after the service call and deserialization both
                    // succeed. On an exception the previous stops stay.
                    MiveNia.Core.Misc.Utils.WrapCall(() => routeDetails.Deserialize(MobileService.SVC.GetDispatchRouteDetails(MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName(), CurrDispatchRoute.Vals.Dispatch_ID, true)));
                    _routeStops = routeDetails;
                }
                else
                {
                    // The offline path rebuilds the stops from schedule and stop pullers.
                    GetDispatchRouteDetailsWithDataPullers();
                }
            }
            catch (Exception ex)
            {
                if (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
                {
                    GetDispatchRouteDetailsWithDataPullers();
                }
                else
                {
                    MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
                }
            }
        }

        /// <summary>
        /// Works in two stages. It first collects the Stop_IDs scheduled on the current route for
        /// this driver or vehicle. It then fetches only those stops that also belong to the route,
        /// are active and match the user's ID, ordered by Sequence.
        /// </summary>
        public void GetDispatchRouteDetailsWithDataPullers()
        {
            var routeStopIDs = new List<int>();
            var routeWhere = new SqlWhere(DispatchRouteStop.Cols.Dispatch_ID, "=", CurrDispatchRoute.Vals.Dispatch_ID);
            routeWhere.And(DispatchRouteStop.Cols.Inactive, "=", false);

            switch (UserType)
            {
                case DispatchUserType.UserTypeEnum.Driver:
                    var driverScheduleWhere = new SqlWhere(DispatchDriverSchedule.Cols.Dispatch_ID, "=", CurrDispatchRoute.Vals.Dispatch_ID);
                    // Schedule rows with Stop_ID 0 are excluded, so they never reach the stop
                    // filter.
                    driverScheduleWhere.And(DispatchDriverSchedule.Cols.Stop_ID, "<>", 0);
                    var driverSchedulePuller = Utils.SetupDataPuller<DispatchDriverSchedule, DispatchDriverSchedule_List>(driverScheduleWhere, MobileService.SVC.GetDispatchDriverScheduleList, 25, CHUNK_SIZE);
                    routeStopIDs.AddRange(driverSchedulePuller.List.Select(schedule => schedule.Vals.Stop_ID));

                    // The stop query is also narrowed to this driver, in addition to the
                    // schedule-derived IDs.
                    routeWhere.And(new SqlWhere(DispatchRouteStop.Cols.Driver_ID, "=", Convert.ToInt32(_user.Vals.Dispatch_Driver)));
                    break;
                case DispatchUserType.UserTypeEnum.Vehicle:
                    var vehicleScheduleWhere = new SqlWhere(DispatchVehicleSchedule.Cols.Dispatch_ID, "=", CurrDispatchRoute.Vals.Dispatch_ID);
                    vehicleScheduleWhere.And(DispatchVehicleSchedule.Cols.Stop_ID, "<>", 0);
                    var vehicleSchedulePuller = Utils.SetupDataPuller<DispatchVehicleSchedule, DispatchVehicleSchedule_List>(vehicleScheduleWhere, MobileService.SVC.GetDispatchVehicleScheduleList, 25, CHUNK_SIZE);
                    routeStopIDs.AddRange(vehicleSchedulePuller.List.Select(schedule => schedule.Vals.Stop_ID));

                    routeWhere.And(new SqlWhere(DispatchRouteStop.Cols.Vehicle_ID, "=", Convert.ToInt32(_user.Vals.Dispatch_Vehicle)));
                    break;
            }

            // A NotSet user adds no IDs, so the stops end up empty. Example: schedules with stop
            // IDs 4 and 9 produce the in-list "4,9".
            if (routeStopIDs.Any())
            {
                var stopWhere = new SqlWhere(DispatchRouteStop.Cols.Stop_ID, "in {{0}}", string.Join(",", routeStopIDs));
                stopWhere.And(routeWhere);
                stopWhere.OrderBy = string.Format("{0} asc", DispatchRouteStop.Cols.Sequence);
                var detailPuller = Utils.SetupDataPuller<DispatchRouteStop, DispatchRouteStop_List>(stopWhere, MobileService.SVC.GetDispatchRouteStopList, 25, CHUNK_SIZE);
                _routeStops = detailPuller.List;
            }
            else
            {
                // Empties the existing list in place instead of assigning a new one.
                _routeStops.Clear();
            }
        }

        /// <summary>
        /// Offline counterpart of the online load. It fetches the driver or vehicle record, the
        /// active routes whose start time lies in the permitted range, and all appointment statuses
        /// and types. For a NotSet user the filter stays empty and nothing is fetched.
        /// </summary>
        public async Task GetInitialDispatchDataWithDataPullersAsync()
        {
            SqlWhere typeSql;
            switch (UserType)
            {
                case DispatchUserType.UserTypeEnum.Driver:
                    typeSql = new SqlWhere(DispatchRoute.Cols.Driver_ID, "=", UserID);

                    var driverWhere = new SqlWhere(DispatchDriver.Cols.Driver_ID, "=", UserID);
                    var driverPuller = await Utils.SetupDataPullerAsync<DispatchDriver, DispatchDriver_List>(driverWhere.Serialize(), MobileService.SVC.GetDispatchDriverList, _cancellationTokenSource.Token, null, 25);
                    // FirstOrDefault leaves _driver null when no driver row matches the ID.
                    _driver = driverPuller.List.FirstOrDefault();
                    break;
                case DispatchUserType.UserTypeEnum.Vehicle:
                    typeSql = new SqlWhere(DispatchRoute.Cols.Vehicle_ID, "=", UserID);

                    var vehicleWhere = new SqlWhere(DispatchVehicle.Cols.Vehicle_ID, "=", UserID);
                    var vehiclePuller = await Utils.SetupDataPullerAsync<DispatchVehicle, DispatchVehicle_List>(vehicleWhere.Serialize(), MobileService.SVC.GetDispatchVehicleList, _cancellationTokenSource.Token, null, 25);
                    // Likewise, _vehicle is null when no vehicle row matches.
                    _vehicle = vehiclePuller.List.FirstOrDefault();
                    break;
                default:
                    typeSql = new SqlWhere();
                    break;
            }

            // An empty filter means no driver or vehicle link. Skipping here keeps the routes,
            // statuses and types as Clear left them.
            if (!typeSql.IsEmpty)
            {
                int pastDays = -1 * Convert.ToInt32(PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Past", "1"));
                int futureDays = 1 + Convert.ToInt32(PermissionsController.GetSecurityPermission<string>("Dispatch_Route_Range_Future", "1"));
                // Start time must fall between midnight pastDays ago and midnight futureDays
                // ahead. With defaults, that is from yesterday through the end of tomorrow.
                typeSql.And(new SqlWhere(DispatchRoute.Cols.Route_Start_Time, ">=", DateTime.Today.AddDays(pastDays).Date));
                typeSql.And(new SqlWhere(DispatchRoute.Cols.Route_Start_Time, "<=", DateTime.Today.AddDays(futureDays).Date));
                typeSql.And(new SqlWhere(DispatchRoute.Cols.Inactive, "=", false));

                var routeSDP = await Utils.SetupDataPullerAsync<DispatchRoute, DispatchRoute_List>(typeSql.Serialize(), MobileService.SVC.GetDispatchRouteList, _cancellationTokenSource.Token, null, 25);
                _routes = routeSDP.List;

                // An empty filter pulls every appointment status, with no per-user restriction.
                var dasql = new SqlWhere();
                var dasDP = await Utils.SetupDataPullerAsync<DispatchAppointmentStatus, DispatchAppointmentStatus_List>(dasql.Serialize(), MobileService.SVC.GetDispatchAppointmentStatusList, _cancellationTokenSource.Token, null, 25);
                _aptStatuss = dasDP.List;

                var dtypeSql = new SqlWhere();
                var dtypesDP = await Utils.SetupDataPullerAsync<DispatchAppointmentType, DispatchAppointmentType_List>(dtypeSql.Serialize(), MobileService.SVC.GetDispatchAppointmentTypeList, _cancellationTokenSource.Token, null, 25);
                _aptTypes = dtypesDP.List;
            }
        }

        /// <summary>
        /// Runs the synchronous check-in on the thread pool, so callers can await it without
        /// blocking the UI thread.
        /// </summary>
        public Task<OperationResult> RouteStopCheckInAsync(int stopID, DateTime time, decimal latitude, decimal longitude)
        {
            return Task.Run(() => RouteStopCheckIn(stopID, time, latitude, longitude));
        }

        public OperationResult RouteStopCheckIn(int stopID, DateTime time, decimal latitude, decimal longitude)
        {
            // Searches only the stops loaded for the current route. An unknown stop ID yields a
            // failure result and saves nothing.
            var stop = RouteStops.FirstOrDefault(s => s.Vals.Stop_ID == stopID);
            if (stop == null)
            {
                return OperationResult.GetFailureResult(ResourceStrings.FailedToFindRouteStop);
            }
            // The arrival time is set before saving and stays on the stop even if the save fails.
            // Only the status is rolled back.
            stop.Vals.Arrival_Time = time;

            return UpdateRouteStop(stop, latitude, longitude, true, false);
        }

        public Task<OperationResult> RouteStopCheckOutAsync(int stopID, DateTime time, decimal latitude, decimal longitude)
        {
            return Task.Run(() => RouteStopCheckOut(stopID, time, latitude, longitude));
        }

        public OperationResult RouteStopCheckOut(int stopID, DateTime time, decimal latitude, decimal longitude)
        {
            var stop = RouteStops.FirstOrDefault(s => s.Vals.Stop_ID == stopID);
            if (stop == null)
            {
                return OperationResult.GetFailureResult(ResourceStrings.FailedToFindRouteStop);
            }
            // The departure time is likewise not reverted if the save fails.
            stop.Vals.Departure_Time = time;

            return UpdateRouteStop(stop, latitude, longitude, false, true);
        }

        /// <summary>
        /// The status is chosen in order: check-in, then check-out, then a non-blank otherStatus;
        /// otherwise it is left unchanged. The position is written to both the stop and the driver
        /// or vehicle record, and the two are saved together. On failure only the status is
        /// restored; the position stays.
        /// </summary>
        OperationResult UpdateRouteStop(DispatchRouteStop routeStop, decimal latitude, decimal longitude, bool isCheckIn = false, bool isCheckOut = false, string otherStatus = null)
        {
            var currentStatus = routeStop.Vals.Status;
            if (isCheckIn)
            {
                routeStop.Vals.Status = PermissionsController.GetSystemSetting<string>("Appointment_Status_For_Checkin", string.Empty);
            }
            else if (isCheckOut)
            {
                routeStop.Vals.Status = PermissionsController.GetSystemSetting<string>("Appointment_Status_For_Checkout", string.Empty);
            }
            else if (!string.IsNullOrWhiteSpace(otherStatus))
            {
                routeStop.Vals.Status = otherStatus;
            }
            routeStop.Vals.Latitude = latitude;
            routeStop.Vals.Longitude = longitude;

            OperationResult result = null;
            switch (UserType)
            {
                case DispatchUserType.UserTypeEnum.Driver:
                    _driver.Vals.Latitude = latitude;
                    _driver.Vals.Longitude = longitude;
                    // The enum value of UserType is sent as an integer so the save knows which
                    // kind of record accompanies the stop.
                    result = SaveRouteStop(routeStop.Serialize(), _driver.Serialize(), (int)UserType, isCheckIn, isCheckOut);
                    break;
                case DispatchUserType.UserTypeEnum.Vehicle:
                    _vehicle.Vals.Latitude = latitude;
                    _vehicle.Vals.Longitude = longitude;
                    result = SaveRouteStop(routeStop.Serialize(), _vehicle.Serialize(), (int)UserType, isCheckIn, isCheckOut);
                    break;
                default:
                    // Without a driver or vehicle link, nothing is saved and a failure result is
                    // returned, which triggers the status rollback below.
                    result = OperationResult.GetFailureResult(ResourceStrings.CannotUpdateRouteStopsWithoutDriverOrVehicle);
                    break;
            }
            // Restores the status captured before the change, so a failed save does not leave the
            // stop showing as checked in or out.
            if (!result.Succeeded)
            {
                routeStop.Vals.Status = currentStatus;
            }
            return result;
        }

        /// <summary>
        /// When offline, the save goes to the offline store together with the check-in and
        /// check-out flags. When online, the service receives the stop, user and type, and success
        /// is reported whenever the call does not throw. Exceptions become failure results, which
        /// lets UpdateRouteStop roll back the status.
        /// </summary>
        OperationResult SaveRouteStop(string xmlRouteStop, string xmlUser, int userType, bool isCheckIn, bool isCheckOut)
        {
            try
            {
                if (App.IsOffline)
                {
                    return OfflineMappedUtils.UpdateDispatchRouteStop(xmlRouteStop, xmlUser, userType, isCheckIn, isCheckOut);
                }
                else
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.UpdateDispatchRouteStop(xmlRouteStop, xmlUser, userType, true));
                    return OperationResult.GetSuccessResult();
                }
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }
    }
}
