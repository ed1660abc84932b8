/*
 * Holds the options of a patients-on-recall report as bindable properties and turns them into a
 * finished report. Setting ReportType applies a preset to the dental, prophy and procedure
 * switches and to the recall date window, and it clears both future-appointment filters, so any
 * custom choice must be made after it. Setters raise PropertyChanged, and the computed *Enabled
 * properties tell a bound form which options apply to the current type and to the labels setting.
 * CreateReport queries through rptPatientsOnRecall, filters the rows on NextAppt and hands the
 * result back to that report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

using DevExpress.XtraEditors.Controls;
using DPMS;

namespace DPMS.Reports.Classes.Recalls
{
	public class RecallReport : INotifyPropertyChanged{
		#region Properties
		/// <summary>
		/// Presets applied by the ReportType setter; Recare alone turns the three include switches
		/// off and disables their editors.
		/// </summary>
		public enum RecallReportType
        {
            All,
            Recall,
            Expired,
            Recare
        }

        public RecallReportType ReportType {
            get
            {
                return this._ReportType;
            }
            set
            {
                // The field is stored before the presets run so the *Enabled getters already see
                // the new type when the notifications below fire.
                this._ReportType = value;
                DateTime today = DPMS.Business.DateTimer.Today;
                switch (value)
                {
                    case RecallReportType.All:
                        this.IncludePatientsOnDentalRecall = true;
                        this.IncludePatentsOnProphyRecall = true;
                        this.IncludeProceduresAttachedToRecall = true;
                        // SqlDateTime.MinValue is the earliest value the SQL datetime type
                        // accepts, so the window has no practical lower bound yet stays a valid
                        // query parameter.
                        this.RecallDateFrom = SqlDateTime.MinValue.Value;
                        // The upper bound is tomorrow, so recalls falling on today stay inside the
                        // window.
                        this.RecallDateTo = today.AddDays(1);
                        break;
                    case RecallReportType.Expired:
                        this.IncludePatientsOnDentalRecall = true;
                        this.IncludePatentsOnProphyRecall = true;
                        this.IncludeProceduresAttachedToRecall = true;
                        this.RecallDateFrom = SqlDateTime.MinValue.Value;
                        // The window ends yesterday, so only recalls whose date has already passed
                        // fall inside it.
                        this.RecallDateTo = today.AddDays(-1);
                        break;
                    case RecallReportType.Recall:
                        this.IncludePatientsOnDentalRecall = true;
                        this.IncludePatentsOnProphyRecall = true;
                        this.IncludeProceduresAttachedToRecall = true;
                        this.RecallDateFrom = today.Date;
                        // The window runs from today to the same day next month; AddMonths clamps
                        // a 31st to the last day of a shorter month.
                        this.RecallDateTo = today.Date.AddMonths(1);
                        break;
                   case RecallReportType.Recare:
                        this.IncludePatientsOnDentalRecall = false;
                        this.IncludePatentsOnProphyRecall = false;
                        this.IncludeProceduresAttachedToRecall = false;
                        this.RecallDateFrom = today.Date;
                        this.RecallDateTo = today.Date.AddMonths(1);
                        break;
                }
                // Both appointment filters are cleared on every type change, so a caller must set
                // them after ReportType or they are lost.
                this.OnlyIncludePatientsWithoutAFutureAppointment = false;
                this.OnlyIncludePatientsWithAFutureAppointment = false;

                // RecareDatesEnabled and RecallDatesEnabled are computed from the type, so they
                // are announced here alongside ReportType itself.
                this.OnPropertyChanged(nameof(ReportType));
                this.OnPropertyChanged(nameof(RecareDatesEnabled));
                this.OnPropertyChanged(nameof(RecallDatesEnabled));
            }
        }

        public DateTime RecallDateFrom { get { return this._RecallDateFrom; } set { this._RecallDateFrom = value; this.OnPropertyChanged(nameof(RecallDateFrom)); } }
        public DateTime RecallDateTo { get { return this._RecallDateTo; } set { this._RecallDateTo = value; this.OnPropertyChanged(nameof(RecallDateTo)); } }

        public enum RecallSortType
        {
            Name,
            Date
        }
        public RecallSortType SortType { get { return this._SortType; } set { this._SortType = value; this.OnPropertyChanged(nameof(SortType)); } }

        /// <summary>
        /// Turning labels on forces IncludeProceduresAttachedToRecall off; turning labels off does
        /// not switch it back on.
        /// </summary>
        public bool PrintLabels
        {
            get
            {
                return this._PrintLabels;
            }

            set
            {
                this._PrintLabels = value;
                if (value)
                {
                    this.IncludeProceduresAttachedToRecall = false;
                }

                this.OnPropertyChanged(nameof(PrintLabels));
                // Announced because IncludeProceduresAttachedtoRecallEnabled is computed from
                // PrintLabels.
                this.OnPropertyChanged(nameof(IncludeProceduresAttachedtoRecallEnabled));
            }
        }
        public bool IncludePatientsOnDentalRecall { get { return this._IncludePatientsOnDentalRecall; } set { this._IncludePatientsOnDentalRecall = value; this.OnPropertyChanged(nameof(IncludePatientsOnDentalRecall)); } }
        public bool IncludePatentsOnProphyRecall { get { return this._IncludePatentsOnProphyRecall; } set { this._IncludePatentsOnProphyRecall = value; this.OnPropertyChanged(nameof(IncludePatentsOnProphyRecall)); } }
        public bool IncludeProceduresAttachedToRecall { get { return this._IncludeProceduresAttachedToRecall; } set { this._IncludeProceduresAttachedToRecall = value; this.OnPropertyChanged(nameof(IncludeProceduresAttachedToRecall)); } }
        public bool OnlyIncludePatientsWithoutAFutureAppointment { get { return this._OnlyIncludePatientsWithoutAFutureAppointment; } set { this._OnlyIncludePatientsWithoutAFutureAppointment = value; this.OnPropertyChanged(nameof(OnlyIncludePatientsWithoutAFutureAppointment)); } }
        public bool OnlyIncludePatientsWithAFutureAppointment { get { return this._OnlyIncludePatientsWithaFutureAppointment; } set { this._OnlyIncludePatientsWithaFutureAppointment = value; this.OnPropertyChanged(nameof(OnlyIncludePatientsWithAFutureAppointment)); } }

        /// <summary>
        /// True only for the Recall type; the other three types report false.
        /// </summary>
        public bool RecallDatesEnabled
        {
            get
            {
                return this._ReportType == RecallReportType.Recall;
            }
        }
        public bool RecareDatesEnabled
        {
            get
            {
                return this._ReportType == RecallReportType.Recare;
            }
        }
        public bool IncludePatientsOnDentalRecallEnabled {
            get
            {
                return this.ReportType != RecallReport.RecallReportType.Recare;
            }
        }
        public bool IncludePatentsOnProphyRecallEnabled
        {
            get
            {
                return this.ReportType != RecallReport.RecallReportType.Recare;
            }
        }
        /// <summary>
        /// False when labels are being printed or when the type is Recare, matching the PrintLabels
        /// setter, which forces this option off.
        /// </summary>
        public bool IncludeProceduresAttachedtoRecallEnabled
        {
            get
            {
                return !this.PrintLabels && this.ReportType != RecallReport.RecallReportType.Recare;
            }
        }
        public bool OnlyIncludePatientsWithoutAFutureAppointmentEnabled
        {
            get
            {
                return this.ReportType != RecallReport.RecallReportType.Recare;
            }
        }
        public bool OnlyIncludePatientsWithaFutureAppointmentEnabled
        {
            get
            {
                return this.ReportType != RecallReport.RecallReportType.Recare;
            }
        }
		#endregion
		#region Constructors
		/// <summary>
		/// ReportType is set first because its setter overwrites the include switches and the date
		/// window. The three switches set afterwards repeat what the All preset already applied.
		/// Any PropertyChanged raised here reaches no handler, since nothing can subscribe before
		/// construction ends.
		/// </summary>
		public RecallReport()
        {
            this.ReportType = RecallReportType.All;

            this.SortType = RecallSortType.Name;

            this.IncludePatientsOnDentalRecall = true;
            this.IncludePatentsOnProphyRecall = true;
            this.IncludeProceduresAttachedToRecall = true;
        }
		#endregion

        private bool _PrintLabels;
        private bool _IncludePatientsOnDentalRecall ;
        private bool _IncludePatentsOnProphyRecall ;
        private bool _IncludeProceduresAttachedToRecall;
        private bool _OnlyIncludePatientsWithoutAFutureAppointment;
        private bool _OnlyIncludePatientsWithaFutureAppointment;
        private RecallSortType _SortType;
        private DateTime _RecallDateTo;
        private DateTime _RecallDateFrom;
        private RecallReportType _ReportType;

        /// <summary>
        /// Recare uses its own query over the date window. The other types pass the window, the
        /// three include switches and three fixed flags (true, false, false), whose meaning
        /// rptPatientsOnRecall.GetReport defines.
        /// </summary>
        public rptPatientsOnRecall CreateReport()
        {
            var rpt = new rptPatientsOnRecall();
            // Parameters are hidden on the new report before any data is loaded into it.
            rpt.HideParameters();
            System.Data.DataTable dt = null;
            if (this.ReportType == RecallReportType.Recare) {
                dt = rpt.GetReportForRecareAppts(RecallDateFrom, RecallDateTo);
            } else {
                dt = rpt.GetReport(RecallDateFrom, RecallDateTo, IncludePatientsOnDentalRecall, IncludePatentsOnProphyRecall, IncludeProceduresAttachedToRecall, true, false, false);
            }
            System.Data.DataTable newDataSource;
            // A DataView over the table, as AsDataView gives (Mono's DataSetExtensions don't run AsDataView).
            System.Data.DataView dv = new System.Data.DataView(dt);
            // The with-appointment filter wins when both flags are true; with neither flag set,
            // RowFilter stays empty and every row is kept.
            if (this.OnlyIncludePatientsWithAFutureAppointment) {
                dv.RowFilter = "NextAppt is not null";
            } else if (this.OnlyIncludePatientsWithoutAFutureAppointment) {
                dv.RowFilter = "NextAppt is null";
            }
            // ToTable copies only the rows that pass the filter into a new table, and that new
            // table becomes the report's data.
            newDataSource = dv.ToTable();
            // IncludeProceduresAttachedToRecall fills both of the second and third arguments; the
            // last argument is true only when sorting by Date.
            rpt.SetData(newDataSource, this.IncludeProceduresAttachedToRecall, this.IncludeProceduresAttachedToRecall, this.SortType == RecallSortType.Date);
            return rpt;
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Event to notify property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify a property change.
        /// </summary>
        /// <param name="PropertyName">Property that changed.</param>
        private void OnPropertyChanged(string PropertyName)
        {
            // With no handler attached, the change is simply not announced.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        #endregion
    }
}
