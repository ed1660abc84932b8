/*
 * Shows a dialog that collects a date range, a set of checked referral-type captions and two
 * suppression flags, then builds a referral analysis report from them for preview or printing. The
 * constructor sets the date editors to the last month up to today. It also fills _SelectedFilter
 * with the caption of each referral checkbox, matching their checked state at startup.
 * chkBox_CheckedChanged keeps that list in step as boxes are toggled. Preview and Print each pass
 * the list, dates and flags to GetReport on a new report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports
{
	public class frmReferralAnalysis : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the Text of each checked referral box; the report receives these captions, so
		/// changing a box's Text changes what is sent.
		/// </summary>
		private List<string> _SelectedFilter = new List<string>();


		public frmReferralAnalysis()
		{
			InitializeComponent();
			DateTime date = DPMS.Business.DateTimer.Now;
			// For example, a clock reading of 15 March 14:30 gives a start of 15 February 00:00
			// and an end of 15 March 00:00, because .Date drops the time.
			deStartDate.DateTime = date.AddMonths(-1).Date;
			deEndDate.DateTime = date.Date;
			// Each box added here starts checked in InitializeComponent. A checked box left out of
			// this list would be missing from the report until it is toggled off and on.
			_SelectedFilter.Add(chkAccount.Text);
			_SelectedFilter.Add( chkCustom.Text);
			_SelectedFilter.Add(chkDirectMail.Text);
			_SelectedFilter.Add(chkDoctor.Text);
			_SelectedFilter.Add(chkEmployee.Text);
			_SelectedFilter.Add(chkInsurance.Text);
			_SelectedFilter.Add(chkInternet.Text);
			_SelectedFilter.Add(chkMedia.Text);
			_SelectedFilter.Add(chkNone.Text);
			_SelectedFilter.Add(chkOther.Text);
			_SelectedFilter.Add(chkPatient.Text);
			_SelectedFilter.Add(chkPrint.Text);
			_SelectedFilter.Add(chkRadio.Text);
			_SelectedFilter.Add(chkTelevision.Text);
			_SelectedFilter.Add(chkYellowPages.Text);
		}

		#region "Windows Form Designer generated code "
		//UPGRADE_NOTE: Form overrides Dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void butCancel_Click(object sender, EventArgs e)
		{

			this.Close();
		}

		private void butPreview_Click(object sender, EventArgs e)
		{
			// A new report is built on each click, so it uses the dates and boxes as they are at
			// that moment.
			rptReferralAnalysis report = new rptReferralAnalysis();
			report.HideParameters();
			report.GetReport(deStartDate.DateTime, deEndDate.DateTime,_SelectedFilter , chkSupressPatDetail.Checked, chkShowReferralTypesOnly.Checked);
			report.ShowPreviewDialog();
		}

		private void butPrint_Click(object sender, EventArgs e)
		{
			rptReferralAnalysis report = new rptReferralAnalysis();
			report.HideParameters();
			report.GetReport(deStartDate.DateTime, deEndDate.DateTime,_SelectedFilter , chkSupressPatDetail.Checked, chkShowReferralTypesOnly.Checked);
			report.ShowPrintStatusDialog = true;
			// The form closes only when the print dialog returns OK; otherwise it stays open for
			// another attempt.
			if(report.PrintDialog() == DialogResult.OK)
			{
				report.ShowPrintStatusDialog = true;
				Close();
			}
		}

		private void chkBox_CheckedChanged(object sender, EventArgs e)
		{
			// Only the referral boxes are wired to this handler. The two suppression boxes are
			// read directly when the report is built.
			var cb = sender as CheckBox;
			if(cb.Checked)
			{
				// Each caption is kept in the list at most once, even if the same state is
				// reported twice.
				if(!_SelectedFilter.Contains(cb.Text))
				{
					_SelectedFilter.Add(cb.Text);
				}
			}else{
				if(_SelectedFilter.Contains(cb.Text))
				{
					_SelectedFilter.Remove(cb.Text);
				}
			}
		}
		#endregion 

		#region "Windows Form Designer generated code "
		public ToolTip ToolTip1;
		private CheckBox chkMedia;
		private CheckBox chkAccount;
		private CheckBox chkShowReferralTypesOnly;
		private CheckBox chkSupressPatDetail;
		private CheckBox chkCustom;
		private CheckBox chkRadio;
		private CheckBox chkInsurance;
		private CheckBox chkDoctor;
		private CheckBox chkTelevision;
		private CheckBox chkPrint;
		private CheckBox chkYellowPages;
		private CheckBox chkDirectMail;
		private CheckBox chkInternet;
		private CheckBox chkOther;
		private CheckBox chkNone;
		private CheckBox chkEmployee;
		private CheckBox chkPatient;
		private Label Line1;
		private Label lbWorking;
		private Label _lbl_2;
		private Label _lbl_1;
		private Label _lbl_0;
		private DevExpress.XtraEditors.DateEdit deStartDate;
		private DevExpress.XtraEditors.DateEdit deEndDate;
		private SimpleButton butPrint;
		private SimpleButton butCancel;
		private SimpleButton butPreview;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private IContainer components;

		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReferralAnalysis));
			this.ToolTip1 = new System.Windows.Forms.ToolTip();
			this.chkMedia = new System.Windows.Forms.CheckBox();
			this.chkAccount = new System.Windows.Forms.CheckBox();
			this.chkShowReferralTypesOnly = new System.Windows.Forms.CheckBox();
			this.chkSupressPatDetail = new System.Windows.Forms.CheckBox();
			this.chkCustom = new System.Windows.Forms.CheckBox();
			this.chkRadio = new System.Windows.Forms.CheckBox();
			this.chkInsurance = new System.Windows.Forms.CheckBox();
			this.chkDoctor = new System.Windows.Forms.CheckBox();
			this.chkTelevision = new System.Windows.Forms.CheckBox();
			this.chkPrint = new System.Windows.Forms.CheckBox();
			this.chkYellowPages = new System.Windows.Forms.CheckBox();
			this.chkDirectMail = new System.Windows.Forms.CheckBox();
			this.chkInternet = new System.Windows.Forms.CheckBox();
			this.chkOther = new System.Windows.Forms.CheckBox();
			this.chkNone = new System.Windows.Forms.CheckBox();
			this.chkEmployee = new System.Windows.Forms.CheckBox();
			this.chkPatient = new System.Windows.Forms.CheckBox();
			this.Line1 = new System.Windows.Forms.Label();
			this.lbWorking = new System.Windows.Forms.Label();
			this._lbl_2 = new System.Windows.Forms.Label();
			this._lbl_1 = new System.Windows.Forms.Label();
			this._lbl_0 = new System.Windows.Forms.Label();
			this.butPrint = new DevExpress.XtraEditors.SimpleButton();
			this.butCancel = new DevExpress.XtraEditors.SimpleButton();
			this.butPreview = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.deStartDate = new DevExpress.XtraEditors.DateEdit();
			this.deEndDate = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkMedia
			// 
			this.chkMedia.Checked = true;
			this.chkMedia.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMedia.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkMedia.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkMedia.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkMedia.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkMedia.Location = new System.Drawing.Point(109, 296);
			this.chkMedia.Name = "chkMedia";
			this.chkMedia.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkMedia.Size = new System.Drawing.Size(171, 13);
			this.chkMedia.TabIndex = 17;
			this.chkMedia.Tag = "1775";
			this.chkMedia.Text = "Media";
			this.chkMedia.UseVisualStyleBackColor = false;
			this.chkMedia.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkAccount
			// 
			this.chkAccount.Checked = true;
			this.chkAccount.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAccount.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkAccount.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAccount.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAccount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkAccount.Location = new System.Drawing.Point(109, 136);
			this.chkAccount.Name = "chkAccount";
			this.chkAccount.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkAccount.Size = new System.Drawing.Size(171, 13);
			this.chkAccount.TabIndex = 7;
			this.chkAccount.Tag = "161";
			this.chkAccount.Text = "Account";
			this.chkAccount.UseVisualStyleBackColor = false;
			this.chkAccount.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkShowReferralTypesOnly
			// 
			this.chkShowReferralTypesOnly.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkShowReferralTypesOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShowReferralTypesOnly.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowReferralTypesOnly.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkShowReferralTypesOnly.Location = new System.Drawing.Point(11, 391);
			this.chkShowReferralTypesOnly.Name = "chkShowReferralTypesOnly";
			this.chkShowReferralTypesOnly.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkShowReferralTypesOnly.Size = new System.Drawing.Size(251, 13);
			this.chkShowReferralTypesOnly.TabIndex = 23;
			this.chkShowReferralTypesOnly.Tag = "2124";
			this.chkShowReferralTypesOnly.Text = "Suppress Individual Referrers";
			this.chkShowReferralTypesOnly.UseVisualStyleBackColor = false;
			// 
			// chkSupressPatDetail
			// 
			this.chkSupressPatDetail.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkSupressPatDetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSupressPatDetail.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSupressPatDetail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSupressPatDetail.Location = new System.Drawing.Point(11, 371);
			this.chkSupressPatDetail.Name = "chkSupressPatDetail";
			this.chkSupressPatDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkSupressPatDetail.Size = new System.Drawing.Size(248, 21);
			this.chkSupressPatDetail.TabIndex = 22;
			this.chkSupressPatDetail.Tag = "2125";
			this.chkSupressPatDetail.Text = "Suppress Patient Detail";
			this.chkSupressPatDetail.UseVisualStyleBackColor = false;
			// 
			// chkCustom
			// 
			this.chkCustom.Checked = true;
			this.chkCustom.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCustom.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkCustom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCustom.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCustom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkCustom.Location = new System.Drawing.Point(109, 344);
			this.chkCustom.Name = "chkCustom";
			this.chkCustom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkCustom.Size = new System.Drawing.Size(171, 13);
			this.chkCustom.TabIndex = 20;
			this.chkCustom.Tag = "1812";
			this.chkCustom.Text = "Custom";
			this.chkCustom.UseVisualStyleBackColor = false;
			this.chkCustom.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkRadio
			// 
			this.chkRadio.Checked = true;
			this.chkRadio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRadio.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRadio.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkRadio.Location = new System.Drawing.Point(109, 280);
			this.chkRadio.Name = "chkRadio";
			this.chkRadio.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkRadio.Size = new System.Drawing.Size(171, 13);
			this.chkRadio.TabIndex = 16;
			this.chkRadio.Tag = "1322";
			this.chkRadio.Text = "Radio";
			this.chkRadio.UseVisualStyleBackColor = false;
			this.chkRadio.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkInsurance
			// 
			this.chkInsurance.Checked = true;
			this.chkInsurance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInsurance.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkInsurance.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInsurance.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkInsurance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkInsurance.Location = new System.Drawing.Point(109, 264);
			this.chkInsurance.Name = "chkInsurance";
			this.chkInsurance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkInsurance.Size = new System.Drawing.Size(171, 13);
			this.chkInsurance.TabIndex = 15;
			this.chkInsurance.Tag = "848";
			this.chkInsurance.Text = "Insurance";
			this.chkInsurance.UseVisualStyleBackColor = false;
			this.chkInsurance.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkDoctor
			// 
			this.chkDoctor.Checked = true;
			this.chkDoctor.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDoctor.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkDoctor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDoctor.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDoctor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDoctor.Location = new System.Drawing.Point(109, 152);
			this.chkDoctor.Name = "chkDoctor";
			this.chkDoctor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkDoctor.Size = new System.Drawing.Size(171, 13);
			this.chkDoctor.TabIndex = 8;
			this.chkDoctor.Tag = "586";
			this.chkDoctor.Text = "Doctor";
			this.chkDoctor.UseVisualStyleBackColor = false;
			this.chkDoctor.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkTelevision
			// 
			this.chkTelevision.Checked = true;
			this.chkTelevision.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTelevision.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkTelevision.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkTelevision.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkTelevision.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkTelevision.Location = new System.Drawing.Point(109, 168);
			this.chkTelevision.Name = "chkTelevision";
			this.chkTelevision.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkTelevision.Size = new System.Drawing.Size(171, 13);
			this.chkTelevision.TabIndex = 9;
			this.chkTelevision.Tag = "843";
			this.chkTelevision.Text = "Television";
			this.chkTelevision.UseVisualStyleBackColor = false;
			this.chkTelevision.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkPrint
			// 
			this.chkPrint.Checked = true;
			this.chkPrint.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrint.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPrint.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPrint.Location = new System.Drawing.Point(109, 184);
			this.chkPrint.Name = "chkPrint";
			this.chkPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPrint.Size = new System.Drawing.Size(171, 13);
			this.chkPrint.TabIndex = 10;
			this.chkPrint.Tag = "27";
			this.chkPrint.Text = "Print";
			this.chkPrint.UseVisualStyleBackColor = false;
			this.chkPrint.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkYellowPages
			// 
			this.chkYellowPages.Checked = true;
			this.chkYellowPages.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkYellowPages.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkYellowPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkYellowPages.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkYellowPages.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkYellowPages.Location = new System.Drawing.Point(109, 200);
			this.chkYellowPages.Name = "chkYellowPages";
			this.chkYellowPages.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkYellowPages.Size = new System.Drawing.Size(171, 13);
			this.chkYellowPages.TabIndex = 11;
			this.chkYellowPages.Tag = "844";
			this.chkYellowPages.Text = "Yellow Pages";
			this.chkYellowPages.UseVisualStyleBackColor = false;
			this.chkYellowPages.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkDirectMail
			// 
			this.chkDirectMail.Checked = true;
			this.chkDirectMail.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDirectMail.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkDirectMail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkDirectMail.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDirectMail.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkDirectMail.Location = new System.Drawing.Point(109, 216);
			this.chkDirectMail.Name = "chkDirectMail";
			this.chkDirectMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkDirectMail.Size = new System.Drawing.Size(171, 13);
			this.chkDirectMail.TabIndex = 12;
			this.chkDirectMail.Tag = "845";
			this.chkDirectMail.Text = "Direct Mail";
			this.chkDirectMail.UseVisualStyleBackColor = false;
			this.chkDirectMail.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkInternet
			// 
			this.chkInternet.Checked = true;
			this.chkInternet.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInternet.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkInternet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkInternet.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkInternet.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkInternet.Location = new System.Drawing.Point(109, 232);
			this.chkInternet.Name = "chkInternet";
			this.chkInternet.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkInternet.Size = new System.Drawing.Size(171, 13);
			this.chkInternet.TabIndex = 13;
			this.chkInternet.Tag = "846";
			this.chkInternet.Text = "Internet";
			this.chkInternet.UseVisualStyleBackColor = false;
			this.chkInternet.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkOther
			// 
			this.chkOther.Checked = true;
			this.chkOther.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOther.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkOther.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOther.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkOther.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkOther.Location = new System.Drawing.Point(109, 328);
			this.chkOther.Name = "chkOther";
			this.chkOther.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkOther.Size = new System.Drawing.Size(171, 13);
			this.chkOther.TabIndex = 19;
			this.chkOther.Tag = "538";
			this.chkOther.Text = "Other";
			this.chkOther.UseVisualStyleBackColor = false;
			this.chkOther.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkNone
			// 
			this.chkNone.Checked = true;
			this.chkNone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNone.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkNone.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkNone.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkNone.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkNone.Location = new System.Drawing.Point(109, 312);
			this.chkNone.Name = "chkNone";
			this.chkNone.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkNone.Size = new System.Drawing.Size(171, 13);
			this.chkNone.TabIndex = 18;
			this.chkNone.Tag = "849";
			this.chkNone.Text = "None";
			this.chkNone.UseVisualStyleBackColor = false;
			this.chkNone.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkEmployee
			// 
			this.chkEmployee.Checked = true;
			this.chkEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEmployee.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkEmployee.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEmployee.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkEmployee.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkEmployee.Location = new System.Drawing.Point(109, 248);
			this.chkEmployee.Name = "chkEmployee";
			this.chkEmployee.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkEmployee.Size = new System.Drawing.Size(171, 13);
			this.chkEmployee.TabIndex = 14;
			this.chkEmployee.Tag = "847";
			this.chkEmployee.Text = "Employee";
			this.chkEmployee.UseVisualStyleBackColor = false;
			this.chkEmployee.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// chkPatient
			// 
			this.chkPatient.Checked = true;
			this.chkPatient.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPatient.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkPatient.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPatient.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPatient.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkPatient.Location = new System.Drawing.Point(109, 120);
			this.chkPatient.Name = "chkPatient";
			this.chkPatient.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPatient.Size = new System.Drawing.Size(171, 13);
			this.chkPatient.TabIndex = 6;
			this.chkPatient.Tag = "161";
			this.chkPatient.Text = "Patient";
			this.chkPatient.UseVisualStyleBackColor = false;
			this.chkPatient.CheckStateChanged += new System.EventHandler(this.chkBox_CheckedChanged);
			// 
			// Line1
			// 
			this.Line1.BackColor = System.Drawing.SystemColors.WindowText;
			this.Line1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Line1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Line1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Line1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Line1.Location = new System.Drawing.Point(9, 364);
			this.Line1.Name = "Line1";
			this.Line1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Line1.Size = new System.Drawing.Size(306, 1);
            this.Line1.TabIndex = 21;
            // 
            // lbWorking
            // 
            this.lbWorking.BackColor = System.Drawing.SystemColors.Control;
            this.lbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbWorking.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbWorking.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorking.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbWorking.Location = new System.Drawing.Point(5, 467);
            this.lbWorking.Name = "lbWorking";
            this.lbWorking.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbWorking.Size = new System.Drawing.Size(261, 16);
            this.lbWorking.TabIndex = 18;
            this.lbWorking.Text = "sdfsdf";
            this.lbWorking.Visible = false;
            // 
            // _lbl_2
            // 
            this._lbl_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._lbl_2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_2.Location = new System.Drawing.Point(11, 122);
            this._lbl_2.Name = "_lbl_2";
            this._lbl_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_2.Size = new System.Drawing.Size(85, 27);
            this._lbl_2.TabIndex = 5;
            this._lbl_2.Tag = "842";
            this._lbl_2.Text = "Referral types to include";
            // 
            // _lbl_1
            // 
            this._lbl_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._lbl_1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_1.Location = new System.Drawing.Point(164, 71);
            this._lbl_1.Name = "_lbl_1";
            this._lbl_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_1.Size = new System.Drawing.Size(11, 13);
            this._lbl_1.TabIndex = 3;
            this._lbl_1.Tag = "572";
            this._lbl_1.Text = "To";
            // 
            // _lbl_0
            // 
            this._lbl_0.AutoSize = true;
            this._lbl_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_0.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._lbl_0.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_0.Location = new System.Drawing.Point(5, 54);
            this._lbl_0.Name = "_lbl_0";
            this._lbl_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_0.Size = new System.Drawing.Size(110, 14);
            this._lbl_0.TabIndex = 1;
            this._lbl_0.Tag = "841";
            this._lbl_0.Text = "New Patient Call Date";
            this._lbl_0.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butPrint
            // 
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.Location = new System.Drawing.Point(80, 422);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 23);
            this.butPrint.TabIndex = 0;
            this.butPrint.Text = "Print";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(242, 422);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 2;
            this.butCancel.Text = "Cancel";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butPreview
            // 
            this.butPreview.Image = ((System.Drawing.Image)(resources.GetObject("butPreview.Image")));
            this.butPreview.Location = new System.Drawing.Point(161, 422);
            this.butPreview.Name = "butPreview";
            this.butPreview.Size = new System.Drawing.Size(75, 23);
            this.butPreview.TabIndex = 1;
            this.butPreview.Text = "Preview";
            this.butPreview.Click += new System.EventHandler(this.butPreview_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.butPrint);
            this.groupControl1.Controls.Add(this.lbWorking);
            this.groupControl1.Controls.Add(this.butPreview);
            this.groupControl1.Controls.Add(this.butCancel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(329, 454);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Report Options";
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(121, 48);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deStartDate.Size = new System.Drawing.Size(100, 20);
            this.deStartDate.TabIndex = 2;
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(121, 87);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndDate.Size = new System.Drawing.Size(100, 20);
            this.deEndDate.TabIndex = 4;
            // 
            // frmReferralAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(329, 454);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.deStartDate);
            this.Controls.Add(this.chkMedia);
            this.Controls.Add(this.chkAccount);
            this.Controls.Add(this.chkShowReferralTypesOnly);
            this.Controls.Add(this.chkSupressPatDetail);
            this.Controls.Add(this.chkCustom);
            this.Controls.Add(this.chkRadio);
            this.Controls.Add(this.chkInsurance);
            this.Controls.Add(this.chkDoctor);
            this.Controls.Add(this.chkTelevision);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.chkYellowPages);
            this.Controls.Add(this.chkDirectMail);
            this.Controls.Add(this.chkInternet);
            this.Controls.Add(this.chkOther);
            this.Controls.Add(this.chkNone);
            this.Controls.Add(this.chkEmployee);
            this.Controls.Add(this.chkPatient);
            this.Controls.Add(this.Line1);
            this.Controls.Add(this._lbl_2);
            this.Controls.Add(this._lbl_1);
            this.Controls.Add(this._lbl_0);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReferralAnalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "126";
            this.Text = "Referral Analysis";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
