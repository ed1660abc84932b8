using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Schedule.Services;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;

namespace DPMS.Business.Schedule.Models
{
    /// <summary>
    /// One entry of an appointment's history, as the appointment log shows it.
    /// </summary>
    public class AppointmentLogInfo
    {
        public DateTime LogDate { get; set; }
        public DateTime? Dtappt { get; set; }
        public string PatsName { get; set; }
        public string TaskDesc { get; set; }
        public string StatDesc { get; set; }
        public short? ChairId { get; set; }
        public short? Minutes { get; set; }
        public string ProviderName { get; set; }
        public string Apptnotes { get; set; }
        public string UserName { get; set; }

        internal AppointmentLogInfo(AppointmentLog log)
        {
            LogDate = log.LogDate;
            Dtappt = log.Dtappt;
            PatsName = log.PatsName;
            TaskDesc = log.TaskDesc;
            StatDesc = log.StatDesc;
            ChairId = log.ChairId;
            Minutes = log.Minutes;
            ProviderName = log.ProviderName;
            Apptnotes = log.Apptnotes;
            UserName = log.UserName;
        }

        /// <summary>
        /// Writes the appointment's state as it is now to the log, through the program's log
        /// service.
        /// </summary>
        public static void AddApptLog(TAppt appt)
        {
            ServiceLocator.ServiceProvider.GetRequiredService<IAppointmentLogService>().InsertLog(appt);
        }
    }

    public static class AppointmentLogInfoList
    {
        /// <summary>
        /// The appointment's log entries, oldest first.
        /// </summary>
        public static IEnumerable<AppointmentLogInfo> GetByApptId(int apptId)
        {
            return ServiceLocator.ServiceProvider.GetRequiredService<IAppointmentLogService>()
                .ByApptId(apptId).Select(log => new AppointmentLogInfo(log));
        }
    }
}
