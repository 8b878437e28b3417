using System.Linq;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraScheduler;

namespace Velrevex.Base.DevTools.FrmBlokajRackDomain
{
    public static class AppointmentUzanti
    {
        /// <summary>
        /// The rack row the appointment was made from (kept in CustomFields by SchedulerManager).
        /// </summary>
        public static BlokajRackView GetBlokajRackView(this Appointment appointment)
        {
            return appointment.CustomFields["BlokajRackView"] as BlokajRackView;
        }

        /// <summary>
        /// The reservation of the appointment's rack row, read from the database.
        /// </summary>
        public static Rez Reservation(this Appointment appointment)
        {
            int rezId = appointment.GetBlokajRackView().RezId;
            return Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Id == rezId).FirstOrDefault();
        }
    }
}
