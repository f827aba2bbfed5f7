// Stand-in for the app's SOAP back end: a dispatch route stop checked in or out.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AlleViaServer
{
    public partial class Operations
    {
        /// <summary>
        /// Saves the route stop sent and, for userType 1 the driver or 2 the vehicle sent, that user's
        /// schedule row for the stop's route and stop with the stop's status, as
        /// OfflineMappedUtils.UpdateDispatchRouteStop does offline.
        /// </summary>
        public void UpdateDispatchRouteStop()
        {
            int userType = Request.Int("userType");
            lock (Db.Lock)
            {
                var stop = Upsert(ParseBo(Request["xmlRouteStop"]), "DispatchRouteStop");
                if (userType != 1 && userType != 2)
                    return;
                string user = userType == 1 ? "DispatchDriver" : "DispatchVehicle", schedules = user + "Schedule";
                Upsert(ParseBo(Request["xmlUser"]), user);
                var schedule = Db.Query("SELECT Schedule_ID FROM [" + schedules + "] WHERE Dispatch_ID = @p0 AND Stop_ID = @p1", stop["Dispatch_ID"], stop["Stop_ID"]).FirstOrDefault();
                if (schedule != null)
                    Upsert(new XElement(schedules), schedules, new Dictionary<string, object> { ["Schedule_ID"] = schedule["Schedule_ID"], ["Status"] = stop["Status"] });
            }
        }
    }
}
