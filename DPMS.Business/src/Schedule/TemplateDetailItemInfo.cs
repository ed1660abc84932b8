/*
 * Represents the rows of a schedule template, each a task block with its chair, length, colour and
 * start time, and loads them through a CSLA command. TemplateDetailItemInfoList.Get fetches the
 * rows of one template, and GetOrphanedTemplateDetails fetches rows from a second stored
 * procedure. Both share DataPortal_Execute, which runs the chosen procedure and builds one item
 * per row. Each item works out its clock time from the template's default start plus its own
 * offset, and can place that time on today or on any given date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using Csla;
using Csla.Data;

namespace DPMS.Business.Schedule
{
    [Serializable()]
    public class TemplateDetailItemInfo
    {
        public string TaskLongShortName { get; set; }
        public int Minutes { get; set; }
        public int Chairid { get; set; }
        public int Taskcd { get; set; }
        public string Taskdescshort { get; set; }
        public string Tmpldesc { get; set; }
        public string Styleset { get; set; }
        public int Tmplchairs { get; set; }
        public DateTime Tmpldefaultstart { get; set; }
        public DateTime Timebegin { get; set; }
        public int Taskred { get; set; }
        public int Taskgreen { get; set; }
        public int Taskblue { get; set; }

        public int Tmplid { get; set; }
        private TimeSpan _timeOfDay;
        private DateTime _startDate;

        public int ProviderID { get; set; }

        /// <summary>
        /// Adds the time-of-day parts of the template default start and the row's begin time, so
        /// 08:00 plus 01:30 gives 09:30. The getter recomputes every time, so a value given to the
        /// setter does not last.
        /// </summary>
        public TimeSpan TimeOfDay
        {
            get
            {
                _timeOfDay = this.Tmpldefaultstart.TimeOfDay.Add(this.Timebegin.TimeOfDay);
                return _timeOfDay;
            }
            set
            {
                _timeOfDay = value;
            }
        }

        /// <summary>
        /// Puts the computed hour and minute on the date given by DateTimer.Now, with seconds
        /// dropped. Hours is the hour component of the sum, so a total past midnight such as 25:15
        /// becomes 01:15 on the same date.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                DateTime now = DateTimer.Now;
                _startDate = new DateTime(now.Year, now.Month, now.Day, TimeOfDay.Hours, TimeOfDay.Minutes, 0);
                return _startDate;
            }
            set { _startDate = value; }
        }

        /// <summary>
        /// Same as StartDate but on the date of dtm; dtm's own time of day is ignored.
        /// </summary>
        public DateTime GetStartDate(DateTime dtm)
        {
            _startDate = new DateTime(dtm.Year, dtm.Month, dtm.Day, TimeOfDay.Hours, TimeOfDay.Minutes, 0);
            return _startDate;
        }

        private int _rgbVal;

        /// <summary>
        /// Recomputed from the task colour fields on every read, so any value set is replaced on
        /// the next get.
        /// </summary>
        public int RGBVal
        {
            get
            {
                _rgbVal = ColorTranslator.ToOle(System.Drawing.Color.FromArgb(Taskred, Taskred, Taskgreen, Taskblue));
                return _rgbVal;
            }
            set { _rgbVal = value; }

        }

        public TemplateDetailItemInfo() { }

        /// <summary>
        /// Several integer columns are read as 16-bit values and widened to int, and
        /// TaskLongShortName comes from the taskdescLong column. SafeDataReader turns nulls into
        /// empty strings, zeros or the minimum DateTime.
        /// </summary>
        internal TemplateDetailItemInfo(SafeDataReader reader)
        {
            TaskLongShortName = reader.GetString("taskdescLong");
            Taskdescshort = reader.GetString("taskdescshort");
            Minutes = reader.GetInt16("minutes");
            Timebegin = reader.GetDateTime("timebegin");
            Tmpldefaultstart = reader.GetDateTime("tmpldefaultstart");
            Chairid = reader.GetInt16("chairid");
            Taskcd = reader.GetInt16("taskcd");
            Tmplid = reader.GetInt32("tmplid");
            Tmplchairs = reader.GetInt16("tmplchairs");
            Tmpldesc = reader.GetString("tmpldesc");
            Taskred = reader.GetInt16("taskred");
            Taskgreen = reader.GetInt16("taskgreen");
            Taskblue = reader.GetInt16("taskblue");
            Styleset = reader.GetString("styleset");
            ProviderID = reader.GetInt32("ProviderID");
        }
    }

    /// <summary>
    /// The stored procedure name is set by the factory method that creates the command. The
    /// parameterless constructor leaves the template id at zero.
    /// </summary>
    [Serializable()]
    public class TemplateDetailItemInfoList : CommandBase<TemplateDetailItemInfoList>
    {
        private List<TemplateDetailItemInfo> _TemplateDetailItems;
        private readonly int _Tmplid;

        public List<TemplateDetailItemInfo> TemplateDetailItems { get { return _TemplateDetailItems; } set { if (_TemplateDetailItems == value) return; _TemplateDetailItems = value; } }
        private string _StoreProcedure;

        private TemplateDetailItemInfoList(int tmplid) { _Tmplid = tmplid; }
        private TemplateDetailItemInfoList() { /*prevent direct creation*/ }

        public static TemplateDetailItemInfoList Get(int tmplid)
        {
            var command = new TemplateDetailItemInfoList(tmplid) { _StoreProcedure = "[usp_tTemplateDetail_GetAllByTmplid]" };
            return DataPortal.Execute<TemplateDetailItemInfoList>(command);
        }

        public static TemplateDetailItemInfoList GetOrphanedTemplateDetails()
        {
            var command = new TemplateDetailItemInfoList() { _StoreProcedure = "[usp_tTemplateDetail_GetOrphaned]" };
            return DataPortal.Execute<TemplateDetailItemInfoList>(command);
        }

        protected override void DataPortal_Execute()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand(this._StoreProcedure, connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The template id is passed on both paths; for the orphaned query it is the
                    // default zero.
                    command.Parameters.AddWithValue("@tmplid", _Tmplid);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                        FillTemplateItems(reader);
                }
            }
        }

        /// <summary>
        /// Replaces the list each time, so no rows give an empty list.
        /// </summary>
        private void FillTemplateItems(SafeDataReader reader)
        {
            _TemplateDetailItems = new List<TemplateDetailItemInfo>();

            if (reader.Read())
            {
                do
                {
                    _TemplateDetailItems.Add(new TemplateDetailItemInfo(reader));
                } while (reader.Read());
            }
        }
    }
}
