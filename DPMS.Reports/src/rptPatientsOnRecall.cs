/*
 * Fetches recall rows from a stored procedure and lays them out as a per-patient recall listing. A
 * caller first gets a DataTable from GetReport or GetReportForRecareAppts, which open a splash
 * screen, then passes it to SetData, which binds it, records patient numbers, sets the outer
 * grouping, fills header and footer and hides the procedure columns if asked. At print time
 * BeforePrint shows or hides the detail band from paramShowDetail, and AfterPrint closes the
 * splash screen the fetch opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DPMS.Business.CommandBase;
using DPMS.Business.Maint;
using DPMS.Reports.Interfaces;

namespace DPMS.Reports {
    public partial class rptPatientsOnRecall : XtraReport, ICanPrintLabels {
        /// <summary>
        /// Filled by SetData with one entry per table row, so a patient with several rows appears
        /// several times.
        /// </summary>
        List<int> _patientList = null;
        public List<int> PatientList {
            get { return _patientList; }
            set { _patientList = value; }
        }

        public rptPatientsOnRecall() {
            InitializeComponent();
        }

        /// <summary>
        /// Only the two dates, with their time parts removed, and three flags reach the procedure;
        /// the splash screen shown here stays open until AfterPrint.
        /// </summary>
        public DataTable GetReport(DateTime StartDate, DateTime EndDate, bool DentalRecall, bool ProphyRecall, bool includeProcedures, bool AttachProcedures, bool ExcludePatientsWithFutureAppointments, bool sortByDate = false) {
            var c = new SqlCommandPortal();
            c.CommandText = "usp_rpt_PatientsonRecall2";
            c.CommandParameters.Add("StartDate", StartDate.Date);
            c.CommandParameters.Add("EndDate", EndDate.Date);
            c.CommandParameters.Add("ShowDental", DentalRecall);
            c.CommandParameters.Add("ShowProphy", ProphyRecall);
            c.CommandParameters.Add("ExcludePatientsWithFutureAppointments", ExcludePatientsWithFutureAppointments);
            SplashScreen.Show("Retrieving Data");
            using (var source = c.Execute() as DataSet)
            {
                SplashScreen.SetDescription("Rendering Report");
                return source.Tables[0];
            }
        }

        public void SetData(DataTable Table, bool AttachProcedures, bool includeProcedures, bool sortByDate = false) {
            DataSource = Table;
            // Requires a non-null integer PatsNumber column, since Field<int> cannot read a DBNull
            // into an int.
            _patientList = Table.AsEnumerable().Select(x => (x.Field<int>("PatsNumber"))).ToList();
            paramShowDetail.Value = AttachProcedures;
            // Cleared first so calling SetData again replaces the outer grouping rather than
            // stacking a second one; with sortByDate true, rows sort by RecallDate, then by
            // PatsNumber within onPatient.
            onCustom.GroupFields.Clear();
            if (sortByDate)
                onCustom.GroupFields.Add(new GroupField { FieldName = "RecallDate", SortOrder = XRColumnSortOrder.Ascending });
            else
                onCustom.GroupFields.Add(new GroupField { FieldName = "PatientName", SortOrder = XRColumnSortOrder.Ascending });

            lblHeader.Text = AppGlob.StandardHeader();
            lblFooter.Text = $"{AppGlob.StandardHeaderNoAddress()} ({DPMS.Business.Maint.TConfig.Current.ConfigECODE})";
            // These two detail labels show ProcedureCode and ADADesc.
            if (!includeProcedures) {
                xrLabel4.Visible = false;
                xrLabel20.Visible = false;
            }
        }

        void rptPatientsonRecall_BeforePrint(object sender, PrintEventArgs e) {
            // Read at print time, so a value changed in the parameters panel is applied.
            Detail.Visible = (bool)paramShowDetail.Value;
        }
        public void HideParameters() {
            paramShowDetail.Visible = false;
        }

        void rptPatientsonRecall_AfterPrint(object sender, EventArgs e) {
            SplashScreen.Close();
        }

        internal DataTable GetReportForRecareAppts(DateTime startDate, DateTime endDate) {
            var c = new SqlCommandPortal();
            c.CommandText = "usp_rpt_PatientsWithRecareAppts";
            c.CommandParameters.Add("StartDate", startDate.Date);
            c.CommandParameters.Add("EndDate", endDate.Date);
            // Titles are changed on this instance and stay changed for later prints.
            this.xrlHeader.Text = "Recare Report";
            this.xrlLastNextAppt.Text = "Last Recare Appt Kept/" + Environment.NewLine + "Next Recare Appt Scheduled";
            
            SplashScreen.Show("Retrieving Data");

            using (var source = c.Execute() as DataSet)
            {
                SplashScreen.SetDescription("Rendering Report");
                return source.Tables[0];
            }
        }
        
    }
}
