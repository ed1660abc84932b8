/*
 * Lists unprocessed ACH EFT return items during end of day and records each one when OK is
 * clicked. ProcessEFTs shows the dialog, and OnLoad fills _EFTs from the "eftreturns" files, logs
 * the count and binds the grid. If there are no returns, OnLoad closes the form at once.
 * btnOK_Click walks the same _EFTs list, logging each return and passing it to
 * EODEFTTransInserter.Process with the end-of-day wizard's credential. Once the dialog is
 * disposed, ProcessEFTs moves on to the next end-of-day screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

using DPMS.Business.Maint;
using DPMS.Extensions;
using DPMS.Business.Financial;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.DependencyInjection;
using DPMS.Business.CommandBase;
using DPMS.Business.OnlineServices;
using DPMS.Business;
using DPMS.EFT.Library;
namespace DPMS.UI.Forms.EOD
{
    public class frmEODEFTReturns : DevExpress.XtraEditors.XtraForm
    {
        private static NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Filled in OnLoad and read again in btnOK_Click, so OK acts on exactly the rows the grid
        /// showed.
        /// </summary>
        List<EFTReturn> _EFTs;
        /// <summary>
        /// Both GetUnprocessedFiles and EODEFTTransInserter.Process receive this key, so they must
        /// stay the same.
        /// </summary>
        const string path = "eftreturns";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            _EFTs = EFTList.GetUnprocessedFiles(path);

            // Falls back to "" when the wizard or credential is null, so logging still has a user
            // id.
            var userId = mdlEndOfDay.EODWiz?.Credential?.UserID ?? "";
            // A logging failure is swallowed so it cannot stop the returns from loading.
            try
            {
                // The count is logged even when it is zero, and the empty case then logs a second
                // event.
                LogUserEvents.LogEvent(userId, $"EFT Returns: {_EFTs.Count}");
            }
            catch { } 

            if (!_EFTs.Any())
            {
                try
                {
                    LogUserEvents.LogEvent(userId, "EFT Returns: No EFTs");
                }
                catch { }
                // With no returns, the form closes before it is shown, and the grid below is bound
                // to the empty list.
                Close();
            }

            grdEFTReturns.DataSource = _EFTs;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Close only requests closing, so the loop below still runs before ShowDialog returns
            // OK.
            Close();

            var office_id = TConfig.Current.OfficeId;
            var userId = mdlEndOfDay.EODWiz?.Credential?.UserID ?? "";

            // Process is not wrapped in try/catch, so an exception stops the loop and leaves the
            // later returns unrecorded. Process is also given the credential directly, without the
            // null fallback used for userId.
            foreach (var eft in _EFTs)
            {
                try
                {
                    LogUserEvents.LogEvent(userId, $"EFT Returns ID:{eft.TransID} ", eft.PatsNumber, null, eft.EFTTransNumber);
                }
                catch { }
                // Each return is logged first, then recorded against the patient's account.
                EODEFTTransInserter.Process(eft.PatsNumber, eft.EFTTransNumber, eft.TransID, eft.Amount, mdlEndOfDay.EODWiz.Credential, path);
            }
        }
        System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl grdEFTReturns;
        private System.Windows.Forms.PictureBox Picture1;
        private DevExpress.XtraEditors.LabelControl _lblTitle_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn4;
        private DevExpress.XtraEditors.LabelControl lblPostDated;
        private DevExpress.XtraGrid.Columns.GridColumn Reference;

        public frmEODEFTReturns()
        {
            InitializeComponent();
        }
        public static bool ProcessEFTs()
        {
            var processed = false;

            
            // The form is disposed when this block ends, which is before LoadNextEODScreen runs.
            using (var frm = new frmEODEFTReturns())
            {
                // btnOK has DialogResult.OK set in InitializeComponent, so clicking it is what
                // reaches this branch.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    processed = false;
                }
                
            }
            // The next end-of-day screen loads whether or not OK was pressed.
            mdlEndOfDay.LoadNextEODScreen();
            return processed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Patient Number, Patient Name and Amount columns bind to PatsNumber, NameFL and
        /// Amount, and the grid's columns are read-only. ControlBox is false, so there is no
        /// title-bar close button, and btnOK is the form's only button.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEODEFTReturns));
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			grdEFTReturns = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			bandedGridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			Reference = new DevExpress.XtraGrid.Columns.GridColumn();
			bandedGridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			bandedGridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			Picture1 = new System.Windows.Forms.PictureBox();
			_lblTitle_1 = new DevExpress.XtraEditors.LabelControl();
			lblPostDated = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)grdEFTReturns).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)Picture1).BeginInit();
			Picture1.SuspendLayout();
			base.SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Image = (System.Drawing.Image)resources.GetObject("btnOK.Image");
			btnOK.Location = new System.Drawing.Point(805, 506);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 1;
			btnOK.Text = "&OK";
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// grdEFTReturns
			// 
			this.grdEFTReturns.Location = new System.Drawing.Point(1, 55);
			this.grdEFTReturns.MainView = this.gridView1;
			this.grdEFTReturns.Name = "grdEFTReturns";
			this.grdEFTReturns.Size = new System.Drawing.Size(891, 445);
			this.grdEFTReturns.TabIndex = 5;
			this.grdEFTReturns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.Azure;
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.bandedGridColumn1,
            this.Reference,
            this.bandedGridColumn3,
            this.bandedGridColumn4});
			this.gridView1.GridControl = this.grdEFTReturns;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// bandedGridColumn1
			// 
			this.bandedGridColumn1.Caption = "Patient Number";
			this.bandedGridColumn1.FieldName = "PatsNumber";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
			this.bandedGridColumn1.Visible = true;
			this.bandedGridColumn1.VisibleIndex = 0;
			this.bandedGridColumn1.Width = 95;
			// 
			// Reference
			// 
			this.Reference.Caption = "Returned Item";
			this.Reference.Name = "Reference";
			this.Reference.Visible = true;
			this.Reference.VisibleIndex = 1;
			this.Reference.Width = 200;
			// 
			// bandedGridColumn3
			// 
			this.bandedGridColumn3.Caption = "Patient Name";
			this.bandedGridColumn3.FieldName = "NameFL";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
			this.bandedGridColumn3.Visible = true;
			this.bandedGridColumn3.VisibleIndex = 2;
			this.bandedGridColumn3.Width = 503;
			// 
			// bandedGridColumn4
			// 
			this.bandedGridColumn4.Caption = "Amount";
			this.bandedGridColumn4.DisplayFormat.FormatString = "c2";
			this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.bandedGridColumn4.FieldName = "Amount";
			this.bandedGridColumn4.Name = "bandedGridColumn4";
			this.bandedGridColumn4.OptionsColumn.ReadOnly = true;
			this.bandedGridColumn4.Visible = true;
			this.bandedGridColumn4.VisibleIndex = 3;
			this.bandedGridColumn4.Width = 91;
			// 
			// Picture1
			// 
			Picture1.BackColor = System.Drawing.Color.White;
			Picture1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Picture1.Controls.Add(_lblTitle_1);
			Picture1.Cursor = System.Windows.Forms.Cursors.Default;
			Picture1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Picture1.ForeColor = System.Drawing.SystemColors.ControlText;
			Picture1.Location = new System.Drawing.Point(1, 1);
			Picture1.Name = "Picture1";
			Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Picture1.Size = new System.Drawing.Size(895, 33);
			Picture1.TabIndex = 6;
			Picture1.TabStop = false;
			// 
			// _lblTitle_1
			// 
			_lblTitle_1.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			_lblTitle_1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			_lblTitle_1.Cursor = System.Windows.Forms.Cursors.Default;
			_lblTitle_1.Location = new System.Drawing.Point(4, 2);
			_lblTitle_1.Name = "_lblTitle_1";
			_lblTitle_1.Size = new System.Drawing.Size(239, 24);
			_lblTitle_1.TabIndex = 6;
			_lblTitle_1.Tag = "377";
			_lblTitle_1.Text = "ACH EFT Returns (NSF)";
			// 
			// lblPostDated
			// 
			lblPostDated.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblPostDated.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			lblPostDated.Location = new System.Drawing.Point(5, 34);
			lblPostDated.Name = "lblPostDated";
			lblPostDated.Size = new System.Drawing.Size(63, 16);
			lblPostDated.TabIndex = 10;
			lblPostDated.Tag = "2914";
			lblPostDated.Text = "NSF Items";
			// 
			// frmEODEFTReturns
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(892, 537);
			base.ControlBox = false;
			base.Controls.Add(lblPostDated);
			base.Controls.Add(Picture1);
			base.Controls.Add(this.grdEFTReturns);
			base.Controls.Add(btnOK);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "frmEODEFTReturns";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "EFT Returns";
			((System.ComponentModel.ISupportInitialize)grdEFTReturns).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)Picture1).EndInit();
			Picture1.ResumeLayout(false);
			Picture1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
        }
    }

}
