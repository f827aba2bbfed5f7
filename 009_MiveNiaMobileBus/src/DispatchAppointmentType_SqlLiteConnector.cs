/*
 * Binds the generic SqlLiteConnector to DispatchAppointmentType by passing the type and its table
 * name, adding nothing else.
 */
using System.Data.Common;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class DispatchAppointmentType_SqlLiteConnector : SqlLiteConnector<DispatchAppointmentType>
    {

        public DispatchAppointmentType_SqlLiteConnector() : base(typeof(DispatchAppointmentType),"DispatchAppointmentType") { }


    }

}
