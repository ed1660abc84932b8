/*
 * Gathers the figures shown in a scheduler page heading for one entity and date. These are the
 * date split into display strings, the daily and month-to-date net production forecasts, and the
 * counts of new and kept new-patient appointments. All values are computed once in the constructor
 * by querying BLL and TApptList, and ToString formats them into a single line.
 */
using System;
using System.Linq;

namespace DPMS.Business.Schedule
{
    public class ScheduleHeader
    {
        public string EntityCode { get; private set; }
        public string DayOfWeek { get; private set; }
        public string Day { get; private set; }
        public string Month { get; private set; }
        public string Year { get; private set; }
        public decimal NetProductionDaily { get; private set; }
        public decimal NetProductionMTD { get; private set; }
        public int NewPatientsDaily { get; private set; }
        public int NewPatientsKeptAppts { get; private set; }

        private ScheduleHeader() { }

        public ScheduleHeader(string entity, DateTime date)
        {
            EntityCode = entity;
            DayOfWeek = date.DayOfWeek.ToString();
            Day = date.Day.ToString();
            // The full month name follows the current culture.
            Month = date.ToString("MMMM");
            Year = date.Year.ToString();
            NetProductionDaily =BLL.NetProductionForecast(date);
            // Unlike the daily figure, the month-to-date forecast takes no date argument.
            NetProductionMTD = BLL.NetProductionForecastMTD();
            NewPatientsDaily = TApptList.GetNewAppointments(date).Count();
            NewPatientsKeptAppts = TApptList.GetKeptNewAppointments(date).Count();
        }

        public override string ToString()
        {
            return string.Format("Scheduler - {0} - [{1} {2} {3}, {4}] NetProd(D):{5} NetProd(MTD):{6} NP:{7} NP(Kept):{8}", this.EntityCode, this.DayOfWeek, this.Month, this.Day, this.Year, this.NetProductionDaily, this.NetProductionMTD, this.NewPatientsDaily, this.NewPatientsKeptAppts);
        }
    }
}
