/*
 * Builds a printable treatment plan report for one patient. The constructor loads the patient,
 * keeps the plan rows and chart options, shows either the graphical or the legacy chart panel, and
 * sets the file cabinet metadata and barcode. GetSelectedTreatmentReport must be called
 * afterwards: it fills the header labels and turns the plan list into a DataTable that becomes the
 * report's data source. When graphics are on, it then draws the teeth from that table.
 * GenerateTable merges surface flags per tooth, and FillTeeth uses the merged flags to pick each
 * tooth image and add descriptions to its label.
 */
using DevExpress.XtraReports.UI;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using DPMS.Extensions;
using DPMS.Reports.Interfaces;
using Tooth = DPMS.Business.Treatment.Tooth;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DPMS.Reports
{
    public partial class rptTreatmentPlan : XtraReport, IExportToFileCabinet
    {

        #region "INTERFACE VARIABLES"

        /// <summary>
        /// Filled by the second constructor for export to the file cabinet; the first constructor
        /// leaves them at their defaults.
        /// </summary>
        public int PatientID { get; set; }
        public string DocumentName { get; set; }
        public string FolderName { get; set; }

        #endregion

        #region "Variables"

        System.Drawing.Image _GraphicalChart;
        TPat _Patient;
        bool _PrintGraphics = true;
        private List<TreatmentPlanInfo> _TreatmentList;
        private bool _DateStamp;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Loads only the patient; the plan list, chart image and date stamp keep their defaults,
        /// and graphics printing stays on.
        /// </summary>
        public rptTreatmentPlan(int PatientNumber)
        {
            InitializeComponent();
            _Patient = TPat.GetByPatsNumber(PatientNumber);
        }

        public rptTreatmentPlan(int PatientNumber, List<TreatmentPlanInfo> TreatmentList, bool PrintGraphics, System.Drawing.Image chart = null, bool DateStamp = false)
        {
            InitializeComponent();
            _Patient = TPat.GetByPatsNumber(PatientNumber);

            _TreatmentList = TreatmentList;
            _PrintGraphics = PrintGraphics;
            _GraphicalChart = chart;
            _DateStamp = DateStamp;

            // Exactly one chart panel is visible: the legacy panel when no image is passed,
            // otherwise the graphical panel showing that image.
            if (_GraphicalChart is null)
            {
                pnlLegacyChart.Visible = true;
                pnlGraphicalChart.Visible = false;
            }
            else
            {
                pnlGraphicalChart.Visible = true;
                pnlLegacyChart.Visible = false;
                picGraphicalChart.Image = _GraphicalChart;
            }

            //IExportToFileCabinet
            PatientID = PatientNumber;
            // The format uses a 12-hour clock with an AM/PM marker to the minute, so two exports
            // in the same minute get the same name.
            DocumentName = string.Format("Treatment Plan {0}", DateTimer.Now.ToString("yyyy-MM-dd hh:mmtt"));
            FolderName = "Treatment Charts";

            xrPatBar.Text = BarCodeInfo.BarCodev01(_Patient.PatsNumber).Value;
        }
       
        #endregion



        /// <summary>
        /// Sets the data source before drawing teeth, and FillTeeth reads the same table, so each
        /// tooth image reflects the merged flags GenerateTable computed.
        /// </summary>
        public void GetSelectedTreatmentReport()
        {
            xrlPatient.Text = string.Format("{0} {1}", _Patient.PatsFirstName, _Patient.PatsLastName);
            xrlChart.Text = _Patient.PatsChartNumber;
            lblHeader.Text = AppGlob.StandardHeader();

            System.Data.DataTable dt = GenerateTable(_TreatmentList);

            DataSource = dt;
            GroupHeader2.Visible = _PrintGraphics;

            if (_PrintGraphics)
            {
                FillDefaultTeeth();
                FillTeeth(dt);
            }
        }

        /// <summary>
        /// Hides every report parameter so none is shown when the report is previewed.
        /// </summary>
        public void HideParameters()
        {
            foreach (var item in Parameters)
            {
                item.Visible = false;
            }
        }

        /// <summary>
        /// An empty code yields an empty status; otherwise the text must parse as an integer status
        /// ID, or int.Parse throws.
        /// </summary>
        string GetStatus(string procCode)
        {
            if (procCode != string.Empty)
                return TDentalTreatmentStatus.GetByStatusID(int.Parse(procCode)).StatusShortDesc;
            else
                return string.Empty;

        }

        System.Data.DataTable GenerateTable(List<TreatmentPlanInfo> TreatmentList)
        {
            System.Data.DataTable dt = new System.Data.DataTable("DataTable1");
            dt.Columns.Add("EntryDate", typeof(DateTime));
            dt.Columns.Add("CompDate", typeof(DateTime));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Desc", typeof(string));
            dt.Columns.Add("Tooth", typeof(string));
            dt.Columns.Add("Surface", typeof(string));
            dt.Columns.Add("SurfaceFlags", typeof(ToothSurfaces));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("InsPortion", typeof(decimal));
            dt.Columns.Add("InsDiscount", typeof(decimal));
            dt.Columns.Add("PatsPortion", typeof(decimal));

            // Maps each tooth string to the OR of the surface flags of all its plan rows.
            Dictionary<string, ToothSurfaces> flags = new Dictionary<string, ToothSurfaces>();

            foreach (var val in from plan in TreatmentList
                                group plan by plan.Tooth)
            {
                ToothSurfaces temp = 0;

                foreach (var item in val)
                {
                    // A row with surface "2", a description containing "sealant" or "crown" in any
                    // case, or no flags counts as the whole tooth, so every flag bit is set on the
                    // caller's item itself.
                    if (item.Surface == "2"
                        || item.Description.ToLower().Contains("sealant")
                        || item.Description.ToLower().Contains("crown")
                        || item.SurfaceFlags == 0)
                    {
                        item.SurfaceFlags = (ToothSurfaces)int.MaxValue;

                    }
                    // For example, two rows on one tooth with flags 1 and 4 merge to 5, while
                    // adding a crown row to that tooth makes the result int.MaxValue.
                    temp = temp | item.SurfaceFlags ;
                }

                flags.Add(val.Key, temp);
            }

            // Rows keep the list order, but the SurfaceFlags column holds the tooth's merged flags
            // rather than the row's own.
            for (int i = 0; i < TreatmentList.Count; i++)
            {
                object[] dtRow = {
                            TreatmentList[i].EntryDate,
                            TreatmentList[i].CompletionDate,
                            TreatmentList[i].Code,
                            TreatmentList[i].Description,
                            TreatmentList[i].Tooth,
                            TreatmentList[i].Surface,
                            flags[TreatmentList[i].Tooth],
                            GetStatus(TreatmentList[i].Status),
                            TreatmentList[i].Amount,
                            TreatmentList[i].InsurancePortion,
                            TreatmentList[i].InsuranceDiscount,
                            TreatmentList[i].PatientPortion
                             };
                dt.Rows.Add(dtRow);
            }
            return dt;
        }

        /// <summary>
        /// Skips rows whose tooth is "wm" in any case or empty. For tooth "14" it sets the image of
        /// control "pic14" and updates label "lbl14", and a control that isn't found is left alone.
        /// A tooth with several rows is redrawn each time with the same merged flags.
        /// </summary>
        private void FillTeeth(System.Data.DataTable dt)
        {
            foreach (System.Data.DataRow tooth in dt.Rows)
            {
                if (tooth["Tooth"].ToString().ToLower() != "wm" && tooth["Tooth"].ToString() != string.Empty)
                {
                    string surface = TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces)tooth["SurfaceFlags"]);
                    var toothIcon = Tooth.ToothImage.GetTooth(GetToothMapping(tooth["Tooth"].ToString()), surface, false);

                    string ctrlName = @"pic" + tooth["Tooth"]?.ToString();
                    DevExpress.XtraReports.UI.XRPictureBox pic = (DevExpress.XtraReports.UI.XRPictureBox)FindControl(ctrlName, true);
                    if (pic != null)
                        pic.Image = toothIcon;

                    ctrlName = "lbl" + ctrlName.Replace("pic","");
                    DevExpress.XtraReports.UI.XRLabel lbl = (DevExpress.XtraReports.UI.XRLabel)FindControl(ctrlName, true);
                    if (lbl != null)
                    {
                        lbl.Visible = true;
                        // Text shorter than three characters is replaced; longer text gets the new
                        // description on a new line, so several procedures on one tooth stack up
                        // in its label.
                        if (lbl.Text.Length < 3)
                        {
                            lbl.Text = tooth["Desc"].ToString();
                        }
                        else
                        {
                            lbl.Text = lbl.Text + "\n" + tooth["Desc"];
                        }
                    }
                }
            }
        }
    }
}
