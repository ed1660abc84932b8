using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using Pritavik.Data.SmileLink.SmileLink;
using Pritavik.Db.MelvaLor;

namespace DPMS.Business.Schedule.Services
{
    /// <summary>
    /// The appointment log, kept in the SmileLink database through its repository.
    /// </summary>
    public class AppointmentLogService : IAppointmentLogService
    {
        private readonly ISmileLinkRepository<AppointmentLog> _repository;

        public AppointmentLogService(ISmileLinkRepository<AppointmentLog> repository)
        {
            _repository = repository;
        }

        public IEnumerable<AppointmentLog> ByApptId(int id)
        {
            return _repository.Table.Where(log => log.ApptId == id).OrderBy(log => log.LogDate).ToList();
        }

        public void InsertLog(AppointmentLog log)
        {
            _repository.Insert(log);
        }

        /// <summary>
        /// Logs the appointment with the names of its patient, task, status and provider.
        /// </summary>
        public void InsertLog(TAppt appt)
        {
            var task = TTaskcodeList.All.FirstOrDefault(t => t.Taskcd == appt.Taskcd);
            var status = TStatuscodeList.All.FirstOrDefault(s => s.Statcd == appt.Statcd);
            var provider = TOCADocList.All.FirstOrDefault(d => d.OCADocPrimary == appt.Provider);
            InsertLog(new AppointmentLog
            {
                ApptId = appt.Apptid,
                ChairId = appt.Chairid,
                Dtappt = appt.Dtappt,
                LogDate = DateTimer.Now,
                Minutes = appt.Minutes,
                Apptnotes = appt.Apptnotes,
                Notes = appt.OtherNotes,
                UserName = appt.UserName,
                PatsName = appt.PatsNumber.HasValue ? TPat.GetByPatsNumber(appt.PatsNumber.Value).NameLF : string.Empty,
                TaskDesc = task == null ? string.Empty : task.Taskdesclong,
                StatDesc = status == null ? string.Empty : status.Statdesc,
                ProviderName = provider == null ? string.Empty : provider.OCADocsName
            });
        }
    }
}
