/*
 * A template summary row that TemplateItemInfoList reads from a reader. It holds the template's
 * id, description, unit length, chair count, number of defined appointments and archived flag.
 * TimeOfDay adds the time parts of Tmpldefaultstart and Timebegin, and StartDate and GetStartDate
 * put that time of day onto a calendar date.
 */
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using System;
using System.Text;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TemplateItemInfo
    {
        #region Private declarations
        private bool _IsArchived;
        private TimeSpan _timeOfDay;
        private DateTime _startDate;
        #endregion
        #region Public properties
        public int Tmplid { get; set; }
        public string Tmpldesc { get; set; }
        public int Tmplminutesperunit { get; set; }
        public int Tmplchairs { get; set; }
        public int ApptsDefined { get; set; }
        public DateTime Tmpldefaultstart { get; set; }
        public DateTime Timebegin { get; set; }
        public DateTime Tmpldefaultend { get; set; }
        public bool IsArchived
        {
            get { return _IsArchived; }
            set { _IsArchived = value; }
        }
        public TimeSpan TimeOfDay
        {
            get
            {
                // Recomputed on every read, so whatever the setter stored is replaced. For
                // example, a Tmpldefaultstart at 08:00 and a Timebegin at 00:30 give 08:30.
                _timeOfDay = Tmpldefaultstart.TimeOfDay.Add(Timebegin.TimeOfDay);
                return _timeOfDay;
            }
            set
            {
                _timeOfDay = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                var now = DateTimer.Now;
                // Uses today's date from DateTimer.Now with the hour and minute of TimeOfDay and
                // zero seconds, giving for example 08:30 today. Any seconds in the time are
                // dropped.
                _startDate = new DateTime(now.Year,now.Month,now.Day,this.TimeOfDay.Hours, this.TimeOfDay.Minutes, 0);
                return _startDate;
            }
            set { _startDate = value; }
        }
        public DateTime GetStartDate(DateTime dtm)
        {
            // Works like StartDate but on the given date's day, and it also overwrites the stored
            // _startDate.
            _startDate = new DateTime(dtm.Year, dtm.Month, dtm.Day, this.TimeOfDay.Hours, this.TimeOfDay.Minutes, 0);
            return _startDate;
        }
        #endregion
        #region Constructors

        public TemplateItemInfo()
        {

        }
        internal TemplateItemInfo(SafeDataReader reader)
        {
            Tmplid = reader.GetInt32("tmplid");
            Tmpldesc = reader.GetString("tmpldesc");
            Tmplminutesperunit = reader.GetInt16("Tmplminutesperunit");
            Tmplchairs = reader.GetInt16("Tmplchairs");
            ApptsDefined = reader.GetInt32("NbrDefined");
            Tmpldefaultstart= reader.GetDateTime("tmpldefaultstart");
            Timebegin= reader.GetDateTime("timebegin");
            Tmpldefaultend= reader.GetDateTime("tmpldefaultend");
            IsArchived = reader.GetBoolean("IsArchived");
        }
        #endregion
    }
}
