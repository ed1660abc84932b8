using System.Collections.Generic;
using System.Linq;
using Pritavik.Data.SmileLink.SmileLink;
using Pritavik.Db.MelvaLor;

namespace DPMS.Business.Schedule.Services
{
    /// <summary>
    /// Appointment log entries in the AppointmentLog table, through the SmileLink context. Without
    /// a registered repository (the reports program registers none) it opens its own context.
    /// </summary>
    public class AppointmentLogService : IAppointmentLogService
    {
        private readonly ISmileLinkRepository<AppointmentLog> _repository;

        public AppointmentLogService() : this(new SmileLinkRepository<AppointmentLog>(new SmileLinkContext()))
        {
        }

        public AppointmentLogService(ISmileLinkRepository<AppointmentLog> repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// Oldest entry first.
        /// </summary>
        public IEnumerable<AppointmentLog> ByApptId(int id)
        {
            return _repository.Table.Where(x => x.ApptId == id).OrderBy(x => x.LogDate).ThenBy(x => x.Id).ToList();
        }

        public void InsertLog(AppointmentLog log)
        {
            _repository.Insert(log);
        }

        /// <summary>
        /// The appointment as it stands now; LogDate is set by the database.
        /// </summary>
        public void InsertLog(TAppt appt)
        {
            InsertLog(new AppointmentLog
            {
                ApptId = appt.Apptid,
                ChairId = appt.Chairid,
                Dtappt = appt.Dtappt,
                Minutes = appt.Minutes,
                Apptnotes = appt.Apptnotes,
                Notes = appt.OtherNotes,
                UserName = appt.UserName,
                PatsName = appt.PatsName,
                TaskDesc = appt.TaskdescShort,
                StatDesc = appt.StatusCdDesc,
                ProviderName = appt.ProviderName
            });
        }
    }
}
