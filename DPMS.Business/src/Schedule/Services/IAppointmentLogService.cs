/*
 * Reads the AppointmentLog entries for an appointment ID and inserts a log, either from a ready
 * AppointmentLog or from a TAppt.
 */
using System.Collections.Generic;
using Pritavik.Data.SmileLink.SmileLink;

namespace DPMS.Business.Schedule.Services
{
    public interface IAppointmentLogService
    {
        IEnumerable<AppointmentLog> ByApptId(int id);
        void InsertLog(AppointmentLog log);
        void InsertLog(TAppt appt);
    }
}
