/*
 * Collects recall report options in a dialog and then prints or previews the report, or opens a
 * labels dialog. The options are held on a RecallReport object through a BindingSource.
 * Radio-style check edits push their integer EditValue into ReportType and SortType. Date editors
 * and misc options bind two-way to properties, and their Enabled state is also bound, so the model
 * decides which editors are active. Print and PrintPreview each build a fresh report from the
 * current options; for labels, the report's patient numbers go to a labels dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DPMS.Reports;
using DPMS.Reports.Forms;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.Reports
{
    public class RecallRpt : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        private Reports.Classes.Recalls.RecallReport _RecallReport;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private SimpleButton butPrint;
        private SimpleButton butCancel;
        private SimpleButton butPreview;
        private DateEdit deEndDate;
        private DateEdit deStartDate;
        private DateEdit deRecareEndDate;
        private DateEdit deRecareStartDate;
        private GroupControl groupControl1;
        private GroupControl grpMiscOptions;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit11;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit8;
        private GroupControl grpSortOptions;
        private CheckEdit chkSortDate;
        private CheckEdit chkSortName;
        private GroupControl grpRecallOptions;
        private CheckEdit chkAllPatientsOnRecall;
        private LabelControl labelControl4;
        private CheckEdit chkRecallDateRange;
        private LabelControl labelControl3;
        private CheckEdit chkExpiredRecall;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private CheckEdit chkRecareDateRange;
        private BindingSource bsRecallReport;
        private SimpleButton butLabels;
        #endregion

        public RecallRpt()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates bsRecallReport and points it at
            // the RecallReport type; swapping in this instance makes every designer binding read
            // and write this object.
            _RecallReport = new Reports.Classes.Recalls.RecallReport();
            bsRecallReport.DataSource = _RecallReport;
        }

        #region Events
        private void butCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void butPreview_Click(object sender, System.EventArgs e)
        {
            PrintPreview(false);
        }

        private void butPrint_Click(object sender, System.EventArgs e)
        {
            Print(false);
        }

        private void RecallRpt_Load(object sender, System.EventArgs e)
        {
            Text = string.Format("{0} - Date of Report: {1}", Text, Business.DateTimer.Today.ToShortDateString());
            // ValueChecked is 0 for this radio, so checking it runs RecallOptions_CheckedChanged
            // and sets ReportType to value 0 as the starting choice.
            chkAllPatientsOnRecall.Checked = true;
        }

        private void RecallOptions_CheckedChanged(object sender, System.EventArgs e)
        {
            // The four recall radios check to 0, 1, 2 or 3 and uncheck to -1. Selecting Expired
            // fires twice: the previously checked radio reports -1 and is skipped, then this one
            // reports 2 and sets ReportType.
            int value = (int)(sender as CheckEdit).EditValue;
            if (value > -1)
            {
                _RecallReport.ReportType = (Reports.Classes.Recalls.RecallReport.RecallReportType)value;
            }
        }

        private void SortOptions_CheckedChanged(object sender, System.EventArgs e)
        {
            // Name checks to 0 and Date to 1; the -1 from the radio being unchecked is ignored, so
            // only the newly selected sort reaches SortType.
            int value = (int)((CheckEdit)sender).EditValue;
            if (value > -1)
            {
                _RecallReport.SortType = (Reports.Classes.Recalls.RecallReport.RecallSortType)value;
            }
        }

        public void Print(bool printLabels)
        {
            rptPatientsOnRecall report = _RecallReport.CreateReport();
            if (!printLabels)
            {
                report.ShowPrintStatusDialog = true;
                if (report.PrintDialog() == DialogResult.OK)
                {
                    report.ShowPrintStatusDialog = true;
                }
            }
            else
            {
                CreateLabels(report, false);
            }
        }

        public void PrintPreview(bool printLabels)
        {
            rptPatientsOnRecall report = _RecallReport.CreateReport();
            if (!printLabels)
            {
                frmReportViewer.ShowReport(report);
            }
            else
            {
                CreateLabels(report, true);
            }
        }

        public void CreateLabels(rptPatientsOnRecall Report, bool IsPreview)
        {
            // Reads the report's DataSource as a DataTable and turns each row's PatsNumber into an
            // int, one per row, in row order.
            frmLabelsOption frmLabelsOption = new frmLabelsOption((Report.DataSource as DataTable).Rows.Cast<DataRow>().Select(x => Convert.ToInt32(x["PatsNumber"])), IsPreview);
            frmLabelsOption.ShowDialog();
        }

        private void butLabels_Click(object sender, EventArgs e)
        {
            // The Labels button goes through the preview path, so CreateLabels always gets
            // IsPreview true from here.
            PrintPreview(true);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Both date pairs bind EditValue to RecallDateFrom and RecallDateTo. Only their Enabled
        /// bindings differ (RecallDatesEnabled versus RecareDatesEnabled), so dates typed in either
        /// pair land in the same properties.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecallRpt));
            this.ToolTip1 = new System.Windows.Forms.ToolTip();
            this.deRecareEndDate = new DevExpress.XtraEditors.DateEdit();
            this.bsRecallReport = new System.Windows.Forms.BindingSource();
            this.deRecareStartDate = new DevExpress.XtraEditors.DateEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.butPrint = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butPreview = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.butLabels = new DevExpress.XtraEditors.SimpleButton();
            this.grpMiscOptions = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.grpSortOptions = new DevExpress.XtraEditors.GroupControl();
            this.chkSortDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkSortName = new DevExpress.XtraEditors.CheckEdit();
            this.grpRecallOptions = new DevExpress.XtraEditors.GroupControl();
            this.chkAllPatientsOnRecall = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkRecallDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkExpiredRecall = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkRecareDateRange = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMiscOptions)).BeginInit();
            this.grpMiscOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSortOptions)).BeginInit();
            this.grpSortOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecallOptions)).BeginInit();
            this.grpRecallOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPatientsOnRecall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecallDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpiredRecall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecareDateRange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // deRecareEndDate
            // 
            this.deRecareEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "RecallDateTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deRecareEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "RecareDatesEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deRecareEndDate.EditValue = null;
            this.deRecareEndDate.Enabled = false;
            this.deRecareEndDate.Location = new System.Drawing.Point(208, 143);
            this.deRecareEndDate.Name = "deRecareEndDate";
            this.deRecareEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRecareEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deRecareEndDate.Size = new System.Drawing.Size(100, 20);
            this.deRecareEndDate.TabIndex = 11;
            // 
            // bsRecallReport
            // 
            this.bsRecallReport.DataSource = typeof(DPMS.Reports.Classes.Recalls.RecallReport);
            // 
            // deRecareStartDate
            // 
            this.deRecareStartDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "RecallDateFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deRecareStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "RecareDatesEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deRecareStartDate.EditValue = null;
            this.deRecareStartDate.Enabled = false;
            this.deRecareStartDate.Location = new System.Drawing.Point(80, 143);
            this.deRecareStartDate.Name = "deRecareStartDate";
            this.deRecareStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRecareStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deRecareStartDate.Size = new System.Drawing.Size(100, 20);
            this.deRecareStartDate.TabIndex = 9;
            // 
            // deEndDate
            // 
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "RecallDateTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "RecallDatesEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deEndDate.EditValue = null;
            this.deEndDate.Enabled = false;
            this.deEndDate.Location = new System.Drawing.Point(208, 71);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deEndDate.Size = new System.Drawing.Size(100, 20);
            this.deEndDate.TabIndex = 5;
            // 
            // deStartDate
            // 
            this.deStartDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "RecallDateFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "RecallDatesEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deStartDate.EditValue = null;
            this.deStartDate.Enabled = false;
            this.deStartDate.Location = new System.Drawing.Point(80, 71);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartDate.Size = new System.Drawing.Size(100, 20);
            this.deStartDate.TabIndex = 3;
            // 
            // butPrint
            // 
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.Location = new System.Drawing.Point(128, 465);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 23);
            this.butPrint.TabIndex = 4;
            this.butPrint.Text = "Print";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(290, 465);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 6;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butPreview
            // 
            this.butPreview.Image = ((System.Drawing.Image)(resources.GetObject("butPreview.Image")));
            this.butPreview.Location = new System.Drawing.Point(209, 465);
            this.butPreview.Name = "butPreview";
            this.butPreview.Size = new System.Drawing.Size(75, 23);
            this.butPreview.TabIndex = 5;
            this.butPreview.Text = "Preview";
            this.butPreview.Click += new System.EventHandler(this.butPreview_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.butLabels);
            this.groupControl1.Controls.Add(this.grpMiscOptions);
            this.groupControl1.Controls.Add(this.grpSortOptions);
            this.groupControl1.Controls.Add(this.grpRecallOptions);
            this.groupControl1.Controls.Add(this.butPrint);
            this.groupControl1.Controls.Add(this.butCancel);
            this.groupControl1.Controls.Add(this.butPreview);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(376, 494);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Report Options";
            // 
            // butLabels
            // 
            this.butLabels.Image = ((System.Drawing.Image)(resources.GetObject("butLabels.Image")));
            this.butLabels.Location = new System.Drawing.Point(5, 465);
            this.butLabels.Name = "butLabels";
            this.butLabels.Size = new System.Drawing.Size(75, 23);
            this.butLabels.TabIndex = 3;
            this.butLabels.Text = "&Labels";
            this.butLabels.Click += new System.EventHandler(this.butLabels_Click);
            // 
            // grpMiscOptions
            // 
            this.grpMiscOptions.Controls.Add(this.checkEdit12);
            this.grpMiscOptions.Controls.Add(this.checkEdit11);
            this.grpMiscOptions.Controls.Add(this.checkEdit10);
            this.grpMiscOptions.Controls.Add(this.checkEdit9);
            this.grpMiscOptions.Controls.Add(this.checkEdit8);
            this.grpMiscOptions.Location = new System.Drawing.Point(5, 311);
            this.grpMiscOptions.Name = "grpMiscOptions";
            this.grpMiscOptions.Size = new System.Drawing.Size(360, 147);
            this.grpMiscOptions.TabIndex = 2;
            this.grpMiscOptions.Text = "Misc. Options";
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "OnlyIncludePatientsWithaFutureAppointment", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "OnlyIncludePatientsWithaFutureAppointmentEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit12.Location = new System.Drawing.Point(5, 122);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "Only include patients with a future appointment";
            this.checkEdit12.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit12.Properties.RadioGroupIndex = 3;
            this.checkEdit12.Size = new System.Drawing.Size(350, 19);
            this.checkEdit12.TabIndex = 4;
            this.checkEdit12.TabStop = false;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "IncludeProceduresAttachedToRecall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "IncludeProceduresAttachedtoRecallEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit11.Location = new System.Drawing.Point(5, 73);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "Include procedures attached to Recall";
            this.checkEdit11.Size = new System.Drawing.Size(350, 19);
            this.checkEdit11.TabIndex = 2;
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "OnlyIncludePatientsWithoutAFutureAppointment", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "OnlyIncludePatientsWithoutAFutureAppointmentEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit10.Location = new System.Drawing.Point(5, 97);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "Only include patients without a future appointment";
            this.checkEdit10.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit10.Properties.RadioGroupIndex = 3;
            this.checkEdit10.Size = new System.Drawing.Size(350, 19);
            this.checkEdit10.TabIndex = 3;
            this.checkEdit10.TabStop = false;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "IncludePatentsOnProphyRecall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "IncludePatentsOnProphyRecallEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit9.Location = new System.Drawing.Point(5, 50);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "Include Patients that are on Prophy Recall";
            this.checkEdit9.Size = new System.Drawing.Size(350, 19);
            this.checkEdit9.TabIndex = 1;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsRecallReport, "IncludePatientsOnDentalRecall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsRecallReport, "IncludePatientsOnDentalRecallEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit8.Location = new System.Drawing.Point(5, 25);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Include Patients that are on Dental Recall";
            this.checkEdit8.Size = new System.Drawing.Size(350, 19);
            this.checkEdit8.TabIndex = 0;
            // 
            // grpSortOptions
            // 
            this.grpSortOptions.Controls.Add(this.chkSortDate);
            this.grpSortOptions.Controls.Add(this.chkSortName);
            this.grpSortOptions.Location = new System.Drawing.Point(5, 227);
            this.grpSortOptions.Name = "grpSortOptions";
            this.grpSortOptions.Size = new System.Drawing.Size(360, 78);
            this.grpSortOptions.TabIndex = 1;
            this.grpSortOptions.Text = "Sort Options";
            // 
            // chkSortDate
            // 
            this.chkSortDate.Location = new System.Drawing.Point(5, 49);
            this.chkSortDate.Name = "chkSortDate";
            this.chkSortDate.Properties.Caption = "Date";
            this.chkSortDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSortDate.Properties.RadioGroupIndex = 2;
            this.chkSortDate.Properties.ValueChecked = 1;
            this.chkSortDate.Properties.ValueUnchecked = -1;
            this.chkSortDate.Size = new System.Drawing.Size(350, 19);
            this.chkSortDate.TabIndex = 1;
            this.chkSortDate.TabStop = false;
            this.chkSortDate.CheckedChanged += new System.EventHandler(this.SortOptions_CheckedChanged);
            // 
            // chkSortName
            // 
            this.chkSortName.Location = new System.Drawing.Point(5, 24);
            this.chkSortName.Name = "chkSortName";
            this.chkSortName.Properties.Caption = "Name";
            this.chkSortName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkSortName.Properties.RadioGroupIndex = 2;
            this.chkSortName.Properties.ValueChecked = 0;
            this.chkSortName.Properties.ValueUnchecked = -1;
            this.chkSortName.Size = new System.Drawing.Size(350, 19);
            this.chkSortName.TabIndex = 0;
            this.chkSortName.TabStop = false;
            this.chkSortName.CheckedChanged += new System.EventHandler(this.SortOptions_CheckedChanged);
            // 
            // grpRecallOptions
            // 
            this.grpRecallOptions.Controls.Add(this.deRecareEndDate);
            this.grpRecallOptions.Controls.Add(this.chkAllPatientsOnRecall);
            this.grpRecallOptions.Controls.Add(this.labelControl4);
            this.grpRecallOptions.Controls.Add(this.chkRecallDateRange);
            this.grpRecallOptions.Controls.Add(this.deRecareStartDate);
            this.grpRecallOptions.Controls.Add(this.deStartDate);
            this.grpRecallOptions.Controls.Add(this.labelControl3);
            this.grpRecallOptions.Controls.Add(this.chkExpiredRecall);
            this.grpRecallOptions.Controls.Add(this.labelControl2);
            this.grpRecallOptions.Controls.Add(this.deEndDate);
            this.grpRecallOptions.Controls.Add(this.labelControl1);
            this.grpRecallOptions.Controls.Add(this.chkRecareDateRange);
            this.grpRecallOptions.Location = new System.Drawing.Point(5, 43);
            this.grpRecallOptions.Name = "grpRecallOptions";
            this.grpRecallOptions.Size = new System.Drawing.Size(360, 178);
            this.grpRecallOptions.TabIndex = 0;
            this.grpRecallOptions.Text = "Recall Options";
            // 
            // chkAllPatientsOnRecall
            // 
            this.chkAllPatientsOnRecall.Location = new System.Drawing.Point(5, 24);
            this.chkAllPatientsOnRecall.Name = "chkAllPatientsOnRecall";
            this.chkAllPatientsOnRecall.Properties.Caption = "All Patients on Recall";
            this.chkAllPatientsOnRecall.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkAllPatientsOnRecall.Properties.RadioGroupIndex = 1;
            this.chkAllPatientsOnRecall.Properties.ValueChecked = 0;
            this.chkAllPatientsOnRecall.Properties.ValueUnchecked = -1;
            this.chkAllPatientsOnRecall.Size = new System.Drawing.Size(350, 19);
            this.chkAllPatientsOnRecall.TabIndex = 0;
            this.chkAllPatientsOnRecall.TabStop = false;
            this.chkAllPatientsOnRecall.CheckedChanged += new System.EventHandler(this.RecallOptions_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(186, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "To:";
            // 
            // chkRecallDateRange
            // 
            this.chkRecallDateRange.Location = new System.Drawing.Point(5, 49);
            this.chkRecallDateRange.Name = "chkRecallDateRange";
            this.chkRecallDateRange.Properties.Caption = "Patients with a Recall Date in the following date range:";
            this.chkRecallDateRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkRecallDateRange.Properties.RadioGroupIndex = 1;
            this.chkRecallDateRange.Properties.ValueChecked = 1;
            this.chkRecallDateRange.Properties.ValueUnchecked = -1;
            this.chkRecallDateRange.Size = new System.Drawing.Size(350, 19);
            this.chkRecallDateRange.TabIndex = 1;
            this.chkRecallDateRange.TabStop = false;
            this.chkRecallDateRange.CheckedChanged += new System.EventHandler(this.RecallOptions_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(46, 146);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "From:";
            // 
            // chkExpiredRecall
            // 
            this.chkExpiredRecall.Location = new System.Drawing.Point(5, 97);
            this.chkExpiredRecall.Name = "chkExpiredRecall";
            this.chkExpiredRecall.Properties.Caption = "Patients with an Expired Recall Date";
            this.chkExpiredRecall.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkExpiredRecall.Properties.RadioGroupIndex = 1;
            this.chkExpiredRecall.Properties.ValueChecked = 2;
            this.chkExpiredRecall.Properties.ValueUnchecked = -1;
            this.chkExpiredRecall.Size = new System.Drawing.Size(350, 19);
            this.chkExpiredRecall.TabIndex = 6;
            this.chkExpiredRecall.TabStop = false;
            this.chkExpiredRecall.CheckedChanged += new System.EventHandler(this.RecallOptions_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(186, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "To:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(46, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "From:";
            // 
            // chkRecareDateRange
            // 
            this.chkRecareDateRange.Location = new System.Drawing.Point(5, 121);
            this.chkRecareDateRange.Name = "chkRecareDateRange";
            this.chkRecareDateRange.Properties.Caption = "Patients with a Recare Appointment in the following date range:";
            this.chkRecareDateRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkRecareDateRange.Properties.RadioGroupIndex = 1;
            this.chkRecareDateRange.Properties.ValueChecked = 3;
            this.chkRecareDateRange.Properties.ValueUnchecked = -1;
            this.chkRecareDateRange.Size = new System.Drawing.Size(350, 19);
            this.chkRecareDateRange.TabIndex = 7;
            this.chkRecareDateRange.TabStop = false;
            this.chkRecareDateRange.CheckedChanged += new System.EventHandler(this.RecallOptions_CheckedChanged);
            // 
            // RecallRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(376, 494);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecallRpt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1031";
            this.Text = "Print Recall Report";
            this.Load += new System.EventHandler(this.RecallRpt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deRecareEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRecareStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMiscOptions)).EndInit();
            this.grpMiscOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSortOptions)).EndInit();
            this.grpSortOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSortDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecallOptions)).EndInit();
            this.grpRecallOptions.ResumeLayout(false);
            this.grpRecallOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPatientsOnRecall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecallDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpiredRecall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecareDateRange.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
