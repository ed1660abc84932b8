/*
 * Edits a patient's dental and prophy recall records in a modal dialog, with a Summary tab that
 * lists them. Init or InitAutoRenew stores the patient, resets every editor through
 * SetRecallDefault, fills the editors from stored records in LoadRecallInformation and then blocks
 * in ShowDialog. Each tab change rebuilds the summary from the editors and, when the page being
 * left is Dental or Prophy, writes that recall through TRecallList and TRecall; the OK and Cancel
 * buttons write nothing themselves. The months and date editors feed each other: spinning months
 * sets the date, and leaving the date recomputes months, with both capped at 100 months.
 * DefInstance exposes one shared instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.ToothCharting;

namespace DPMS.UI {
    public class fdlgRecall : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Holds the RecallID handed to InitAutoRenew; it starts empty for a form opened through
        /// Init.
        /// </summary>
        private string strCurRecall = "";
        /// <summary>
        /// Set by Init and InitAutoRenew before anything else runs, because both save methods read
        /// its PatsNumber when a tab change fires.
        /// </summary>
        private TPat _Patient;
        /// <summary>
        /// Filled by LoadRecallInformation with every recall of the patient, whatever its type or
        /// enabled state.
        /// </summary>
        private TRecallList _mRecallList;
        /// <summary>
        /// Backing field for DefInstance and for the constructor's self-registration.
        /// </summary>
        private static fdlgRecall m_vb6FormDefInstance;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl TabRecall;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage0;
        private System.Windows.Forms.Panel frameDentalRecallSummary;
        private DevExpress.XtraGrid.GridControl dbgridRecallSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecall;
        private DevExpress.XtraGrid.Columns.GridColumn colRecall;
        private DevExpress.XtraGrid.Columns.GridColumn colRecallID;
        private DevExpress.XtraGrid.Columns.GridColumn colRecallType;
        private System.Windows.Forms.Panel frameViewTxSummary;
        private System.Windows.Forms.Button cmdViewSummaryBack;
        private DevExpress.XtraGrid.GridControl dbgridViewRecallSummaryTx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridRecallSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colSurface;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.Panel frameViewDentalRecall;
        private System.Windows.Forms.Panel frameNewDentalRecall;
        private System.Windows.Forms.CheckBox CheckRecallEnabled_Dental;
        private System.Windows.Forms.TextBox txtRecallReason_Dental;
        private DevExpress.XtraEditors.DateEdit SSDateRecallDate_Dental;
        private DevExpress.XtraEditors.SpinEdit txtMonths_Dental;
        private DevExpress.XtraEditors.LabelControl lblRecallDate_Dental;
        private DevExpress.XtraEditors.LabelControl lblRecallMonths_Dental;
        private DevExpress.XtraEditors.LabelControl lblRecallNotes_Dental;
        private System.Windows.Forms.Panel frameViewDentalRecallTx;
        private System.Windows.Forms.Button cmdAddNewDentalTx;
        private System.Windows.Forms.Button cmdCancelAttachDentalTx;
        private DevExpress.XtraGrid.GridControl dbgridDentalTx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCode;
        private DevExpress.XtraGrid.Columns.GridColumn colToothTx;
        private DevExpress.XtraGrid.Columns.GridColumn colSurfaceTx;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTx;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNumber;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.Panel frameNewProphyRecall;
        private System.Windows.Forms.CheckBox chkRenew_Prophy;
        private System.Windows.Forms.CheckBox chkMatchInterval_Prophy;
        private System.Windows.Forms.CheckBox CheckRecallEnabled_Prophy;
        private System.Windows.Forms.TextBox txtRecallReason_Prophy;
        private DevExpress.XtraEditors.DateEdit SSDateRecallDate_Prophy;
        private DevExpress.XtraEditors.SpinEdit txtMonths_Prophy;
        private DevExpress.XtraEditors.LabelControl lblRecallDate_Prophy;
        private DevExpress.XtraEditors.LabelControl lblRecallMonths_Prophy;
        private DevExpress.XtraEditors.LabelControl lblRecallNotes_Prophy;
        private System.Windows.Forms.Panel frameViewProphyRecallTx;
        private System.Windows.Forms.Button cmdSaveProphyTx;
        private System.Windows.Forms.Button cmdCancelAttachProphyTx;
        private DevExpress.XtraGrid.GridControl dbgridProphyTx;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn prophyEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn prophyProcedureCode;
        private DevExpress.XtraGrid.Columns.GridColumn prophyTooth;
        private DevExpress.XtraGrid.Columns.GridColumn prophySurface;
        private DevExpress.XtraGrid.Columns.GridColumn prophyDescription;
        private DevExpress.XtraGrid.Columns.GridColumn prophyTxNumber;
        private System.Windows.Forms.Button cmdAddNewProphyTx;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        /// <summary>
        /// Returns the shared instance and creates a new one if there is none yet or the last one
        /// was disposed.
        /// </summary>
        public static fdlgRecall DefInstance {
            get {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed) {
                    m_vb6FormDefInstance = new fdlgRecall();
                }
                return m_vb6FormDefInstance;
            }
            // Assigning null makes the next get construct a fresh form.
            set {
                m_vb6FormDefInstance = value;
            }
        }
        public fdlgRecall() {
            // The first form that is constructed registers itself as the shared instance, and
            // later forms do not replace it.
            if (m_vb6FormDefInstance is null) {
                m_vb6FormDefInstance = this;
            }
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out five tab pages, of which pages 1 and 2 are hidden through PageVisible. The
        /// summary grid binds by FieldName to Recall, RecallID and RecallType, so the anonymous
        /// rows built in LoadGridAfterChanges and LoadRecallInformation must keep those exact
        /// property names; only Recall is visible. The prophy editors start disabled here while the
        /// dental ones start enabled, and SetRecallDefault brings both to the same state. The
        /// months editors allow at most 100, which matches the clamp in the date Leave handlers.
        /// </summary>
        private void InitializeComponent() {
            TabRecall = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage0 = new DevExpress.XtraTab.XtraTabPage();
            frameDentalRecallSummary = new System.Windows.Forms.Panel();
            dbgridRecallSummary = new DevExpress.XtraGrid.GridControl();
            grdRecall = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecall = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecallID = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecallType = new DevExpress.XtraGrid.Columns.GridColumn();
            frameViewTxSummary = new System.Windows.Forms.Panel();
            cmdViewSummaryBack = new System.Windows.Forms.Button();
            dbgridViewRecallSummaryTx = new DevExpress.XtraGrid.GridControl();
            gridRecallSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            frameViewDentalRecall = new System.Windows.Forms.Panel();
            frameNewDentalRecall = new System.Windows.Forms.Panel();
            CheckRecallEnabled_Dental = new System.Windows.Forms.CheckBox();
            txtRecallReason_Dental = new System.Windows.Forms.TextBox();
            SSDateRecallDate_Dental = new DevExpress.XtraEditors.DateEdit();
            txtMonths_Dental = new DevExpress.XtraEditors.SpinEdit();
            lblRecallDate_Dental = new DevExpress.XtraEditors.LabelControl();
            lblRecallMonths_Dental = new DevExpress.XtraEditors.LabelControl();
            lblRecallNotes_Dental = new DevExpress.XtraEditors.LabelControl();
            frameViewDentalRecallTx = new System.Windows.Forms.Panel();
            cmdAddNewDentalTx = new System.Windows.Forms.Button();
            cmdCancelAttachDentalTx = new System.Windows.Forms.Button();
            dbgridDentalTx = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colProcedureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colToothTx = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurfaceTx = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescriptionTx = new DevExpress.XtraGrid.Columns.GridColumn();
            colTxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            frameNewProphyRecall = new System.Windows.Forms.Panel();
            chkRenew_Prophy = new System.Windows.Forms.CheckBox();
            chkMatchInterval_Prophy = new System.Windows.Forms.CheckBox();
            CheckRecallEnabled_Prophy = new System.Windows.Forms.CheckBox();
            txtRecallReason_Prophy = new System.Windows.Forms.TextBox();
            SSDateRecallDate_Prophy = new DevExpress.XtraEditors.DateEdit();
            txtMonths_Prophy = new DevExpress.XtraEditors.SpinEdit();
            lblRecallDate_Prophy = new DevExpress.XtraEditors.LabelControl();
            lblRecallMonths_Prophy = new DevExpress.XtraEditors.LabelControl();
            lblRecallNotes_Prophy = new DevExpress.XtraEditors.LabelControl();
            frameViewProphyRecallTx = new System.Windows.Forms.Panel();
            cmdSaveProphyTx = new System.Windows.Forms.Button();
            cmdCancelAttachProphyTx = new System.Windows.Forms.Button();
            dbgridProphyTx = new DevExpress.XtraGrid.GridControl();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            prophyEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            prophyProcedureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            prophyTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            prophySurface = new DevExpress.XtraGrid.Columns.GridColumn();
            prophyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            prophyTxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            cmdAddNewProphyTx = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)TabRecall).BeginInit();
            TabRecall.SuspendLayout();
            xtraTabPage0.SuspendLayout();
            frameDentalRecallSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dbgridRecallSummary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdRecall).BeginInit();
            frameViewTxSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dbgridViewRecallSummaryTx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridRecallSummary).BeginInit();
            xtraTabPage3.SuspendLayout();
            frameViewDentalRecall.SuspendLayout();
            frameNewDentalRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Dental.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Dental.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMonths_Dental.Properties).BeginInit();
            frameViewDentalRecallTx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dbgridDentalTx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            xtraTabPage4.SuspendLayout();
            frameNewProphyRecall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Prophy.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Prophy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMonths_Prophy.Properties).BeginInit();
            frameViewProphyRecallTx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dbgridProphyTx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            SuspendLayout();
            // TabRecall
            TabRecall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TabRecall.Location = new System.Drawing.Point(3, 1);
            TabRecall.LookAndFeel.SkinName = "DevExpress Dark Style";
            TabRecall.Name = "TabRecall";
            TabRecall.SelectedTabPage = xtraTabPage0;
            TabRecall.Size = new System.Drawing.Size(403, 162);
            TabRecall.TabIndex = 11;
            TabRecall.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage0, xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4 });
            TabRecall.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(TabRecall_SelectedPageChanged);
            // xtraTabPage0
            xtraTabPage0.Controls.Add(frameDentalRecallSummary);
            xtraTabPage0.Controls.Add(frameViewTxSummary);
            xtraTabPage0.Name = "xtraTabPage0";
            xtraTabPage0.Size = new System.Drawing.Size(397, 134);
            xtraTabPage0.Text = "Summary";
            // frameDentalRecallSummary
            frameDentalRecallSummary.BackColor = System.Drawing.SystemColors.Control;
            frameDentalRecallSummary.Controls.Add(dbgridRecallSummary);
            frameDentalRecallSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            frameDentalRecallSummary.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameDentalRecallSummary.ForeColor = System.Drawing.SystemColors.ControlText;
            frameDentalRecallSummary.Location = new System.Drawing.Point(0, 0);
            frameDentalRecallSummary.Name = "frameDentalRecallSummary";
            frameDentalRecallSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameDentalRecallSummary.Size = TabRecall.Size;
            frameDentalRecallSummary.TabIndex = 51;
            // dbgridRecallSummary
            dbgridRecallSummary.Location = new System.Drawing.Point(3, 0);
            dbgridRecallSummary.MainView = grdRecall;
            dbgridRecallSummary.Name = "dbgridRecallSummary";
            dbgridRecallSummary.Size = new System.Drawing.Size(371, 201);
            dbgridRecallSummary.TabIndex = 51;
            dbgridRecallSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdRecall });
            // grdRecall
            grdRecall.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRecall, colRecallID, colRecallType });
            grdRecall.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            grdRecall.GridControl = dbgridRecallSummary;
            grdRecall.Name = "grdRecall";
            grdRecall.OptionsBehavior.Editable = false;
            grdRecall.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdRecall.OptionsView.ShowGroupPanel = false;
            grdRecall.OptionsView.ShowIndicator = false;
            // colRecall
            colRecall.Caption = "Recall";
            colRecall.FieldName = "Recall";
            colRecall.Name = "colRecall";
            colRecall.Visible = true;
            colRecall.VisibleIndex = 0;
            // colRecallID
            colRecallID.Caption = "RecallID";
            colRecallID.FieldName = "RecallID";
            colRecallID.Name = "colRecallID";
            // colRecallType
            colRecallType.Caption = "RecallType";
            colRecallType.FieldName = "RecallType";
            colRecallType.Name = "colRecallType";
            // frameViewTxSummary
            frameViewTxSummary.BackColor = System.Drawing.SystemColors.Control;
            frameViewTxSummary.Controls.Add(cmdViewSummaryBack);
            frameViewTxSummary.Controls.Add(dbgridViewRecallSummaryTx);
            frameViewTxSummary.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameViewTxSummary.ForeColor = System.Drawing.SystemColors.ControlText;
            frameViewTxSummary.Location = new System.Drawing.Point(0, 0);
            frameViewTxSummary.Name = "frameViewTxSummary";
            frameViewTxSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameViewTxSummary.Size = TabRecall.Size;
            frameViewTxSummary.TabIndex = 88;
            // cmdViewSummaryBack
            cmdViewSummaryBack.BackColor = System.Drawing.SystemColors.Control;
            cmdViewSummaryBack.Cursor = System.Windows.Forms.Cursors.Default;
            cmdViewSummaryBack.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdViewSummaryBack.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdViewSummaryBack.Location = new System.Drawing.Point(380, 12);
            cmdViewSummaryBack.Name = "cmdViewSummaryBack";
            cmdViewSummaryBack.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdViewSummaryBack.Size = new System.Drawing.Size(67, 24);
            cmdViewSummaryBack.TabIndex = 89;
            cmdViewSummaryBack.Text = "Back";
            cmdViewSummaryBack.UseVisualStyleBackColor = false;
            // dbgridViewRecallSummaryTx
            dbgridViewRecallSummaryTx.Location = new System.Drawing.Point(2, 6);
            dbgridViewRecallSummaryTx.MainView = gridRecallSummary;
            dbgridViewRecallSummaryTx.Name = "dbgridViewRecallSummaryTx";
            dbgridViewRecallSummaryTx.Size = new System.Drawing.Size(369, 116);
            dbgridViewRecallSummaryTx.TabIndex = 51;
            dbgridViewRecallSummaryTx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridRecallSummary });
            // gridRecallSummary
            gridRecallSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode, colTooth, colSurface, colDescription });
            gridRecallSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridRecallSummary.GridControl = dbgridViewRecallSummaryTx;
            gridRecallSummary.Name = "gridRecallSummary";
            gridRecallSummary.OptionsBehavior.Editable = false;
            gridRecallSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridRecallSummary.OptionsView.ShowGroupPanel = false;
            gridRecallSummary.OptionsView.ShowIndicator = false;
            // colCode
            colCode.Caption = "Code";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            // colTooth
            colTooth.Caption = "Tooth";
            colTooth.FieldName = "Tooth";
            colTooth.Name = "colTooth";
            colTooth.Visible = true;
            colTooth.VisibleIndex = 1;
            // colSurface
            colSurface.Caption = "Surface";
            colSurface.FieldName = "Surface";
            colSurface.Name = "colSurface";
            colSurface.Visible = true;
            colSurface.VisibleIndex = 2;
            // colDescription
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 3;
            colDescription.Width = 142;
            // xtraTabPage1
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.PageVisible = false;
            xtraTabPage1.Size = new System.Drawing.Size(397, 134);
            xtraTabPage1.Text = "xtraTabPage2";
            // xtraTabPage2
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.PageVisible = false;
            xtraTabPage2.Size = new System.Drawing.Size(397, 134);
            xtraTabPage2.Text = "xtraTabPage3";
            // xtraTabPage3
            xtraTabPage3.Controls.Add(frameViewDentalRecall);
            xtraTabPage3.Controls.Add(frameViewDentalRecallTx);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(397, 134);
            xtraTabPage3.Text = "Dental";
            // frameViewDentalRecall
            frameViewDentalRecall.BackColor = System.Drawing.Color.Transparent;
            frameViewDentalRecall.Controls.Add(frameNewDentalRecall);
            frameViewDentalRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            frameViewDentalRecall.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameViewDentalRecall.ForeColor = System.Drawing.SystemColors.ControlText;
            frameViewDentalRecall.Location = new System.Drawing.Point(0, 0);
            frameViewDentalRecall.Name = "frameViewDentalRecall";
            frameViewDentalRecall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameViewDentalRecall.Size = TabRecall.Size;
            frameViewDentalRecall.TabIndex = 77;
            // frameNewDentalRecall
            frameNewDentalRecall.BackColor = System.Drawing.Color.Transparent;
            frameNewDentalRecall.Controls.Add(CheckRecallEnabled_Dental);
            frameNewDentalRecall.Controls.Add(txtRecallReason_Dental);
            frameNewDentalRecall.Controls.Add(SSDateRecallDate_Dental);
            frameNewDentalRecall.Controls.Add(txtMonths_Dental);
            frameNewDentalRecall.Controls.Add(lblRecallDate_Dental);
            frameNewDentalRecall.Controls.Add(lblRecallMonths_Dental);
            frameNewDentalRecall.Controls.Add(lblRecallNotes_Dental);
            frameNewDentalRecall.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameNewDentalRecall.ForeColor = System.Drawing.SystemColors.ControlText;
            frameNewDentalRecall.Location = new System.Drawing.Point(0, 0);
            frameNewDentalRecall.Name = "frameNewDentalRecall";
            frameNewDentalRecall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameNewDentalRecall.Size = TabRecall.Size;
            frameNewDentalRecall.TabIndex = 67;
            // CheckRecallEnabled_Dental
            CheckRecallEnabled_Dental.Cursor = System.Windows.Forms.Cursors.Default;
            CheckRecallEnabled_Dental.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CheckRecallEnabled_Dental.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckRecallEnabled_Dental.Location = new System.Drawing.Point(0, 0);
            CheckRecallEnabled_Dental.Name = "CheckRecallEnabled_Dental";
            CheckRecallEnabled_Dental.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckRecallEnabled_Dental.Size = new System.Drawing.Size(148, 23);
            CheckRecallEnabled_Dental.TabIndex = 71;
            CheckRecallEnabled_Dental.TabStop = false;
            CheckRecallEnabled_Dental.Tag = "201";
            CheckRecallEnabled_Dental.Text = "Enabled";
            CheckRecallEnabled_Dental.UseVisualStyleBackColor = false;
            CheckRecallEnabled_Dental.CheckedChanged += new System.EventHandler(CheckRecallEnabled_Dental_CheckedChanged);
            // txtRecallReason_Dental
            txtRecallReason_Dental.AcceptsReturn = true;
            txtRecallReason_Dental.BackColor = System.Drawing.SystemColors.Window;
            txtRecallReason_Dental.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRecallReason_Dental.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRecallReason_Dental.ForeColor = System.Drawing.SystemColors.WindowText;
            txtRecallReason_Dental.Location = new System.Drawing.Point(88, 60);
            txtRecallReason_Dental.MaxLength = 150;
            txtRecallReason_Dental.Multiline = true;
            txtRecallReason_Dental.Name = "txtRecallReason_Dental";
            txtRecallReason_Dental.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtRecallReason_Dental.Size = new System.Drawing.Size(287, 60);
            txtRecallReason_Dental.TabIndex = 68;
            txtRecallReason_Dental.TabStop = false;
            // SSDateRecallDate_Dental
            SSDateRecallDate_Dental.EditValue = "_/_/__";
            SSDateRecallDate_Dental.Location = new System.Drawing.Point(77, 29);
            SSDateRecallDate_Dental.Name = "SSDateRecallDate_Dental";
            SSDateRecallDate_Dental.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            SSDateRecallDate_Dental.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            SSDateRecallDate_Dental.Properties.Appearance.Options.UseFont = true;
            SSDateRecallDate_Dental.Properties.Appearance.Options.UseForeColor = true;
            SSDateRecallDate_Dental.Properties.Appearance.Options.UseTextOptions = true;
            SSDateRecallDate_Dental.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SSDateRecallDate_Dental.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            SSDateRecallDate_Dental.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SSDateRecallDate_Dental.Properties.Mask.EditMask = "MM/dd/yyyy";
            SSDateRecallDate_Dental.Properties.Mask.UseMaskAsDisplayFormat = true;
            SSDateRecallDate_Dental.Size = new System.Drawing.Size(77, 22);
            SSDateRecallDate_Dental.TabIndex = 72;
            SSDateRecallDate_Dental.TabStop = false;
            SSDateRecallDate_Dental.Tag = "1";
            SSDateRecallDate_Dental.Leave += new System.EventHandler(SSDateRecallDate_Dental_Leave);
            // txtMonths_Dental
            txtMonths_Dental.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtMonths_Dental.Location = new System.Drawing.Point(209, 29);
            txtMonths_Dental.Name = "txtMonths_Dental";
            txtMonths_Dental.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            txtMonths_Dental.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMonths_Dental.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtMonths_Dental.Properties.Appearance.Options.UseBackColor = true;
            txtMonths_Dental.Properties.Appearance.Options.UseFont = true;
            txtMonths_Dental.Properties.Appearance.Options.UseForeColor = true;
            txtMonths_Dental.Properties.Appearance.Options.UseTextOptions = true;
            txtMonths_Dental.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtMonths_Dental.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            txtMonths_Dental.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtMonths_Dental.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtMonths_Dental.Properties.Mask.EditMask = "n0";
            txtMonths_Dental.Properties.MaxLength = 3;
            txtMonths_Dental.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtMonths_Dental.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtMonths_Dental_Properties_Spin);
            txtMonths_Dental.Size = new System.Drawing.Size(39, 22);
            txtMonths_Dental.TabIndex = 70;
            txtMonths_Dental.TabStop = false;
            // lblRecallDate_Dental
            lblRecallDate_Dental.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallDate_Dental.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallDate_Dental.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallDate_Dental.Location = new System.Drawing.Point(8, 33);
            lblRecallDate_Dental.Name = "lblRecallDate_Dental";
            lblRecallDate_Dental.Size = new System.Drawing.Size(57, 14);
            lblRecallDate_Dental.TabIndex = 76;
            lblRecallDate_Dental.Tag = "5";
            lblRecallDate_Dental.Text = "Recall Date:";
            // lblRecallMonths_Dental
            lblRecallMonths_Dental.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallMonths_Dental.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallMonths_Dental.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallMonths_Dental.Location = new System.Drawing.Point(169, 33);
            lblRecallMonths_Dental.Name = "lblRecallMonths_Dental";
            lblRecallMonths_Dental.Size = new System.Drawing.Size(38, 14);
            lblRecallMonths_Dental.TabIndex = 75;
            lblRecallMonths_Dental.Tag = "208";
            lblRecallMonths_Dental.Text = "Months:";
            // lblRecallNotes_Dental
            lblRecallNotes_Dental.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallNotes_Dental.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallNotes_Dental.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallNotes_Dental.Location = new System.Drawing.Point(8, 61);
            lblRecallNotes_Dental.Name = "lblRecallNotes_Dental";
            lblRecallNotes_Dental.Size = new System.Drawing.Size(63, 14);
            lblRecallNotes_Dental.TabIndex = 74;
            lblRecallNotes_Dental.Tag = "309";
            lblRecallNotes_Dental.Text = "Recall Notes:";
            // frameViewDentalRecallTx
            frameViewDentalRecallTx.BackColor = System.Drawing.SystemColors.Control;
            frameViewDentalRecallTx.Controls.Add(cmdAddNewDentalTx);
            frameViewDentalRecallTx.Controls.Add(cmdCancelAttachDentalTx);
            frameViewDentalRecallTx.Controls.Add(dbgridDentalTx);
            frameViewDentalRecallTx.Dock = System.Windows.Forms.DockStyle.Fill;
            frameViewDentalRecallTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameViewDentalRecallTx.ForeColor = System.Drawing.SystemColors.ControlText;
            frameViewDentalRecallTx.Location = new System.Drawing.Point(0, 0);
            frameViewDentalRecallTx.Name = "frameViewDentalRecallTx";
            frameViewDentalRecallTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameViewDentalRecallTx.Size = TabRecall.Size;
            frameViewDentalRecallTx.TabIndex = 81;
            // cmdAddNewDentalTx
            cmdAddNewDentalTx.BackColor = System.Drawing.SystemColors.Control;
            cmdAddNewDentalTx.Cursor = System.Windows.Forms.Cursors.Default;
            cmdAddNewDentalTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdAddNewDentalTx.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdAddNewDentalTx.Location = new System.Drawing.Point(380, 12);
            cmdAddNewDentalTx.Name = "cmdAddNewDentalTx";
            cmdAddNewDentalTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdAddNewDentalTx.Size = new System.Drawing.Size(67, 24);
            cmdAddNewDentalTx.TabIndex = 86;
            cmdAddNewDentalTx.Text = "New Tx";
            cmdAddNewDentalTx.UseVisualStyleBackColor = false;
            // cmdCancelAttachDentalTx
            cmdCancelAttachDentalTx.BackColor = System.Drawing.SystemColors.Control;
            cmdCancelAttachDentalTx.Cursor = System.Windows.Forms.Cursors.Default;
            cmdCancelAttachDentalTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdCancelAttachDentalTx.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdCancelAttachDentalTx.Location = new System.Drawing.Point(380, 36);
            cmdCancelAttachDentalTx.Name = "cmdCancelAttachDentalTx";
            cmdCancelAttachDentalTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdCancelAttachDentalTx.Size = new System.Drawing.Size(67, 24);
            cmdCancelAttachDentalTx.TabIndex = 82;
            cmdCancelAttachDentalTx.Text = "Close";
            cmdCancelAttachDentalTx.UseVisualStyleBackColor = false;
            // dbgridDentalTx
            dbgridDentalTx.Location = new System.Drawing.Point(1, 6);
            dbgridDentalTx.MainView = gridView3;
            dbgridDentalTx.Name = "dbgridDentalTx";
            dbgridDentalTx.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit2 });
            dbgridDentalTx.Size = new System.Drawing.Size(365, 129);
            dbgridDentalTx.TabIndex = 51;
            dbgridDentalTx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // gridView3
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colEnabled, colProcedureCode, colToothTx, colSurfaceTx, colDescriptionTx, colTxNumber });
            gridView3.GridControl = dbgridDentalTx;
            gridView3.Name = "gridView3";
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowIndicator = false;
            // colEnabled
            colEnabled.Caption = "Enabled";
            colEnabled.ColumnEdit = repositoryItemCheckEdit2;
            colEnabled.FieldName = "Enabled";
            colEnabled.Name = "colEnabled";
            colEnabled.Visible = true;
            colEnabled.VisibleIndex = 0;
            colEnabled.Width = 40;
            // repositoryItemCheckEdit2
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // colProcedureCode
            colProcedureCode.Caption = "ProcedureCode";
            colProcedureCode.FieldName = "ProcedureCode";
            colProcedureCode.Name = "colProcedureCode";
            colProcedureCode.OptionsColumn.AllowEdit = false;
            colProcedureCode.Visible = true;
            colProcedureCode.VisibleIndex = 1;
            colProcedureCode.Width = 60;
            // colToothTx
            colToothTx.Caption = "Tooth";
            colToothTx.FieldName = "Tooth";
            colToothTx.Name = "colToothTx";
            colToothTx.OptionsColumn.AllowEdit = false;
            colToothTx.Visible = true;
            colToothTx.VisibleIndex = 2;
            colToothTx.Width = 60;
            // colSurfaceTx
            colSurfaceTx.Caption = "Surface";
            colSurfaceTx.FieldName = "Surface";
            colSurfaceTx.Name = "colSurfaceTx";
            colSurfaceTx.OptionsColumn.AllowEdit = false;
            colSurfaceTx.Visible = true;
            colSurfaceTx.VisibleIndex = 3;
            colSurfaceTx.Width = 50;
            // colDescriptionTx
            colDescriptionTx.Caption = "Description";
            colDescriptionTx.FieldName = "Description";
            colDescriptionTx.Name = "colDescriptionTx";
            colDescriptionTx.OptionsColumn.AllowEdit = false;
            colDescriptionTx.Visible = true;
            colDescriptionTx.VisibleIndex = 4;
            colDescriptionTx.Width = 153;
            // colTxNumber
            colTxNumber.Caption = "TxNumber";
            colTxNumber.FieldName = "TxNumber";
            colTxNumber.Name = "colTxNumber";
            colTxNumber.OptionsColumn.AllowEdit = false;
            // xtraTabPage4
            xtraTabPage4.Controls.Add(frameNewProphyRecall);
            xtraTabPage4.Controls.Add(frameViewProphyRecallTx);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(397, 134);
            xtraTabPage4.Text = "Prophy";
            // frameNewProphyRecall
            frameNewProphyRecall.BackColor = System.Drawing.Color.Transparent;
            frameNewProphyRecall.Controls.Add(chkRenew_Prophy);
            frameNewProphyRecall.Controls.Add(chkMatchInterval_Prophy);
            frameNewProphyRecall.Controls.Add(CheckRecallEnabled_Prophy);
            frameNewProphyRecall.Controls.Add(txtRecallReason_Prophy);
            frameNewProphyRecall.Controls.Add(SSDateRecallDate_Prophy);
            frameNewProphyRecall.Controls.Add(txtMonths_Prophy);
            frameNewProphyRecall.Controls.Add(lblRecallDate_Prophy);
            frameNewProphyRecall.Controls.Add(lblRecallMonths_Prophy);
            frameNewProphyRecall.Controls.Add(lblRecallNotes_Prophy);
            frameNewProphyRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            frameNewProphyRecall.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameNewProphyRecall.ForeColor = System.Drawing.SystemColors.ControlText;
            frameNewProphyRecall.Location = new System.Drawing.Point(0, 0);
            frameNewProphyRecall.Name = "frameNewProphyRecall";
            frameNewProphyRecall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameNewProphyRecall.Size = TabRecall.Size;
            frameNewProphyRecall.TabIndex = 54;
            // chkRenew_Prophy
            chkRenew_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            chkRenew_Prophy.Enabled = false;
            chkRenew_Prophy.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkRenew_Prophy.ForeColor = System.Drawing.SystemColors.ControlText;
            chkRenew_Prophy.Location = new System.Drawing.Point(168, 0);
            chkRenew_Prophy.Name = "chkRenew_Prophy";
            chkRenew_Prophy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkRenew_Prophy.Size = new System.Drawing.Size(174, 23);
            chkRenew_Prophy.TabIndex = 56;
            chkRenew_Prophy.Tag = "2100";
            chkRenew_Prophy.Text = "Auto-renew";
            chkRenew_Prophy.UseVisualStyleBackColor = false;
            // chkMatchInterval_Prophy
            chkMatchInterval_Prophy.Checked = true;
            chkMatchInterval_Prophy.CheckState = System.Windows.Forms.CheckState.Checked;
            chkMatchInterval_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            chkMatchInterval_Prophy.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkMatchInterval_Prophy.ForeColor = System.Drawing.SystemColors.ControlText;
            chkMatchInterval_Prophy.Location = new System.Drawing.Point(270, 29);
            chkMatchInterval_Prophy.Name = "chkMatchInterval_Prophy";
            chkMatchInterval_Prophy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            chkMatchInterval_Prophy.Size = new System.Drawing.Size(94, 25);
            chkMatchInterval_Prophy.TabIndex = 116;
            chkMatchInterval_Prophy.Tag = "3009";
            chkMatchInterval_Prophy.Text = "Renew at same Interval";
            chkMatchInterval_Prophy.UseVisualStyleBackColor = false;
            // CheckRecallEnabled_Prophy
            CheckRecallEnabled_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            CheckRecallEnabled_Prophy.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CheckRecallEnabled_Prophy.ForeColor = System.Drawing.SystemColors.ControlText;
            CheckRecallEnabled_Prophy.Location = new System.Drawing.Point(0, 0);
            CheckRecallEnabled_Prophy.Name = "CheckRecallEnabled_Prophy";
            CheckRecallEnabled_Prophy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            CheckRecallEnabled_Prophy.Size = new System.Drawing.Size(160, 15);
            CheckRecallEnabled_Prophy.TabIndex = 58;
            CheckRecallEnabled_Prophy.TabStop = false;
            CheckRecallEnabled_Prophy.Tag = "201";
            CheckRecallEnabled_Prophy.Text = "Enabled";
            CheckRecallEnabled_Prophy.UseVisualStyleBackColor = false;
            CheckRecallEnabled_Prophy.Click += new System.EventHandler(CheckRecallEnabled_Prophy_Click);
            // txtRecallReason_Prophy
            txtRecallReason_Prophy.AcceptsReturn = true;
            txtRecallReason_Prophy.BackColor = System.Drawing.SystemColors.Window;
            txtRecallReason_Prophy.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRecallReason_Prophy.Enabled = false;
            txtRecallReason_Prophy.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRecallReason_Prophy.ForeColor = System.Drawing.SystemColors.WindowText;
            txtRecallReason_Prophy.Location = new System.Drawing.Point(88, 60);
            txtRecallReason_Prophy.MaxLength = 150;
            txtRecallReason_Prophy.Multiline = true;
            txtRecallReason_Prophy.Name = "txtRecallReason_Prophy";
            txtRecallReason_Prophy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtRecallReason_Prophy.Size = new System.Drawing.Size(287, 60);
            txtRecallReason_Prophy.TabIndex = 55;
            txtRecallReason_Prophy.TabStop = false;
            // SSDateRecallDate_Prophy
            SSDateRecallDate_Prophy.EditValue = "_/_/____";
            SSDateRecallDate_Prophy.Enabled = false;
            SSDateRecallDate_Prophy.Location = new System.Drawing.Point(77, 29);
            SSDateRecallDate_Prophy.Name = "SSDateRecallDate_Prophy";
            SSDateRecallDate_Prophy.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            SSDateRecallDate_Prophy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            SSDateRecallDate_Prophy.Properties.Appearance.Options.UseFont = true;
            SSDateRecallDate_Prophy.Properties.Appearance.Options.UseForeColor = true;
            SSDateRecallDate_Prophy.Properties.Appearance.Options.UseTextOptions = true;
            SSDateRecallDate_Prophy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SSDateRecallDate_Prophy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            SSDateRecallDate_Prophy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SSDateRecallDate_Prophy.Properties.Mask.EditMask = "MM/dd/yyyy";
            SSDateRecallDate_Prophy.Properties.Mask.UseMaskAsDisplayFormat = true;
            SSDateRecallDate_Prophy.Size = new System.Drawing.Size(77, 22);
            SSDateRecallDate_Prophy.TabIndex = 59;
            SSDateRecallDate_Prophy.TabStop = false;
            SSDateRecallDate_Prophy.Tag = "1";
            SSDateRecallDate_Prophy.Leave += new System.EventHandler(SSDateRecallDate_Prophy_Leave);
            // txtMonths_Prophy
            txtMonths_Prophy.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtMonths_Prophy.Location = new System.Drawing.Point(210, 29);
            txtMonths_Prophy.Name = "txtMonths_Prophy";
            txtMonths_Prophy.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            txtMonths_Prophy.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMonths_Prophy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtMonths_Prophy.Properties.Appearance.Options.UseBackColor = true;
            txtMonths_Prophy.Properties.Appearance.Options.UseFont = true;
            txtMonths_Prophy.Properties.Appearance.Options.UseForeColor = true;
            txtMonths_Prophy.Properties.Appearance.Options.UseTextOptions = true;
            txtMonths_Prophy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txtMonths_Prophy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            txtMonths_Prophy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtMonths_Prophy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtMonths_Prophy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtMonths_Prophy.Properties.Mask.EditMask = "n0";
            txtMonths_Prophy.Properties.MaxLength = 3;
            txtMonths_Prophy.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtMonths_Prophy.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtMonths_Prophy_Properties_Spin);
            txtMonths_Prophy.Size = new System.Drawing.Size(39, 22);
            txtMonths_Prophy.TabIndex = 57;
            txtMonths_Prophy.TabStop = false;
            // lblRecallDate_Prophy
            lblRecallDate_Prophy.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallDate_Prophy.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallDate_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallDate_Prophy.Enabled = false;
            lblRecallDate_Prophy.Location = new System.Drawing.Point(8, 33);
            lblRecallDate_Prophy.Name = "lblRecallDate_Prophy";
            lblRecallDate_Prophy.Size = new System.Drawing.Size(57, 14);
            lblRecallDate_Prophy.TabIndex = 62;
            lblRecallDate_Prophy.Tag = "5";
            lblRecallDate_Prophy.Text = "Recall Date:";
            // lblRecallMonths_Prophy
            lblRecallMonths_Prophy.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallMonths_Prophy.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallMonths_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallMonths_Prophy.Enabled = false;
            lblRecallMonths_Prophy.Location = new System.Drawing.Point(169, 33);
            lblRecallMonths_Prophy.Name = "lblRecallMonths_Prophy";
            lblRecallMonths_Prophy.Size = new System.Drawing.Size(38, 14);
            lblRecallMonths_Prophy.TabIndex = 61;
            lblRecallMonths_Prophy.Tag = "208";
            lblRecallMonths_Prophy.Text = "Months:";
            // lblRecallNotes_Prophy
            lblRecallNotes_Prophy.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRecallNotes_Prophy.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblRecallNotes_Prophy.Cursor = System.Windows.Forms.Cursors.Default;
            lblRecallNotes_Prophy.Enabled = false;
            lblRecallNotes_Prophy.Location = new System.Drawing.Point(8, 61);
            lblRecallNotes_Prophy.Name = "lblRecallNotes_Prophy";
            lblRecallNotes_Prophy.Size = new System.Drawing.Size(63, 14);
            lblRecallNotes_Prophy.TabIndex = 60;
            lblRecallNotes_Prophy.Tag = "309";
            lblRecallNotes_Prophy.Text = "Recall Notes:";
            // frameViewProphyRecallTx
            frameViewProphyRecallTx.BackColor = System.Drawing.SystemColors.Control;
            frameViewProphyRecallTx.Controls.Add(cmdSaveProphyTx);
            frameViewProphyRecallTx.Controls.Add(cmdCancelAttachProphyTx);
            frameViewProphyRecallTx.Controls.Add(dbgridProphyTx);
            frameViewProphyRecallTx.Controls.Add(cmdAddNewProphyTx);
            frameViewProphyRecallTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frameViewProphyRecallTx.ForeColor = System.Drawing.SystemColors.ControlText;
            frameViewProphyRecallTx.Location = new System.Drawing.Point(0, 0);
            frameViewProphyRecallTx.Name = "frameViewProphyRecallTx";
            frameViewProphyRecallTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameViewProphyRecallTx.Size = TabRecall.Size;
            frameViewProphyRecallTx.TabIndex = 64;
            // cmdSaveProphyTx
            cmdSaveProphyTx.BackColor = System.Drawing.SystemColors.Control;
            cmdSaveProphyTx.Cursor = System.Windows.Forms.Cursors.Default;
            cmdSaveProphyTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdSaveProphyTx.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdSaveProphyTx.Location = new System.Drawing.Point(380, 96);
            cmdSaveProphyTx.Name = "cmdSaveProphyTx";
            cmdSaveProphyTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdSaveProphyTx.Size = new System.Drawing.Size(67, 24);
            cmdSaveProphyTx.TabIndex = 85;
            cmdSaveProphyTx.Text = "Save";
            cmdSaveProphyTx.UseVisualStyleBackColor = false;
            cmdSaveProphyTx.Visible = false;
            // cmdCancelAttachProphyTx
            cmdCancelAttachProphyTx.BackColor = System.Drawing.SystemColors.Control;
            cmdCancelAttachProphyTx.Cursor = System.Windows.Forms.Cursors.Default;
            cmdCancelAttachProphyTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdCancelAttachProphyTx.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdCancelAttachProphyTx.Location = new System.Drawing.Point(380, 36);
            cmdCancelAttachProphyTx.Name = "cmdCancelAttachProphyTx";
            cmdCancelAttachProphyTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdCancelAttachProphyTx.Size = new System.Drawing.Size(67, 24);
            cmdCancelAttachProphyTx.TabIndex = 65;
            cmdCancelAttachProphyTx.Text = "Close";
            cmdCancelAttachProphyTx.UseVisualStyleBackColor = false;
            // dbgridProphyTx
            dbgridProphyTx.Enabled = false;
            dbgridProphyTx.Location = new System.Drawing.Point(2, 6);
            dbgridProphyTx.MainView = gridView8;
            dbgridProphyTx.Name = "dbgridProphyTx";
            dbgridProphyTx.Size = new System.Drawing.Size(367, 129);
            dbgridProphyTx.TabIndex = 66;
            dbgridProphyTx.Tag = "2959";
            dbgridProphyTx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView8 });
            // gridView8
            gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { prophyEnabled, prophyProcedureCode, prophyTooth, prophySurface, prophyDescription, prophyTxNumber });
            gridView8.GridControl = dbgridProphyTx;
            gridView8.Name = "gridView8";
            gridView8.OptionsView.ShowGroupPanel = false;
            gridView8.OptionsView.ShowIndicator = false;
            // prophyEnabled
            prophyEnabled.Caption = "Enabled";
            prophyEnabled.FieldName = "Enabled";
            prophyEnabled.Name = "prophyEnabled";
            prophyEnabled.Visible = true;
            prophyEnabled.VisibleIndex = 0;
            prophyEnabled.Width = 40;
            // prophyProcedureCode
            prophyProcedureCode.Caption = "Procedure";
            prophyProcedureCode.FieldName = "ProcedureCode";
            prophyProcedureCode.Name = "prophyProcedureCode";
            prophyProcedureCode.OptionsColumn.AllowEdit = false;
            prophyProcedureCode.Visible = true;
            prophyProcedureCode.VisibleIndex = 1;
            prophyProcedureCode.Width = 81;
            // prophyTooth
            prophyTooth.Caption = "Tooth";
            prophyTooth.FieldName = "Tooth";
            prophyTooth.Name = "prophyTooth";
            prophyTooth.OptionsColumn.AllowEdit = false;
            prophyTooth.Visible = true;
            prophyTooth.VisibleIndex = 2;
            prophyTooth.Width = 81;
            // prophySurface
            prophySurface.Caption = "Surface";
            prophySurface.FieldName = "Surface";
            prophySurface.Name = "prophySurface";
            prophySurface.OptionsColumn.AllowEdit = false;
            prophySurface.Visible = true;
            prophySurface.VisibleIndex = 3;
            prophySurface.Width = 81;
            // prophyDescription
            prophyDescription.Caption = "Description";
            prophyDescription.FieldName = "Description";
            prophyDescription.Name = "prophyDescription";
            prophyDescription.OptionsColumn.AllowEdit = false;
            prophyDescription.Visible = true;
            prophyDescription.VisibleIndex = 4;
            prophyDescription.Width = 82;
            // prophyTxNumber
            prophyTxNumber.Caption = "TxNumber";
            prophyTxNumber.FieldName = "TxNumber";
            prophyTxNumber.Name = "prophyTxNumber";
            // cmdAddNewProphyTx
            cmdAddNewProphyTx.BackColor = System.Drawing.SystemColors.Control;
            cmdAddNewProphyTx.Cursor = System.Windows.Forms.Cursors.Default;
            cmdAddNewProphyTx.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdAddNewProphyTx.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdAddNewProphyTx.Location = new System.Drawing.Point(380, 12);
            cmdAddNewProphyTx.Name = "cmdAddNewProphyTx";
            cmdAddNewProphyTx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdAddNewProphyTx.Size = new System.Drawing.Size(67, 24);
            cmdAddNewProphyTx.TabIndex = 84;
            cmdAddNewProphyTx.Text = "New Tx";
            cmdAddNewProphyTx.UseVisualStyleBackColor = false;
            // cmdOK
            cmdOK.Location = new System.Drawing.Point(119, 164);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(88, 30);
            cmdOK.TabIndex = 12;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new System.EventHandler(cmdOK_Click);
            // cmdCancel
            cmdCancel.Location = new System.Drawing.Point(213, 164);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(88, 30);
            cmdCancel.TabIndex = 13;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            // fdlgRecall
            ClientSize = new System.Drawing.Size(411, 199);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(TabRecall);
            Name = "fdlgRecall";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Recall Appointment";
            ((System.ComponentModel.ISupportInitialize)TabRecall).EndInit();
            TabRecall.ResumeLayout(false);
            xtraTabPage0.ResumeLayout(false);
            frameDentalRecallSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dbgridRecallSummary).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdRecall).EndInit();
            frameViewTxSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dbgridViewRecallSummaryTx).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridRecallSummary).EndInit();
            xtraTabPage3.ResumeLayout(false);
            frameViewDentalRecall.ResumeLayout(false);
            frameNewDentalRecall.ResumeLayout(false);
            frameNewDentalRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Dental.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Dental.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMonths_Dental.Properties).EndInit();
            frameViewDentalRecallTx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dbgridDentalTx).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            xtraTabPage4.ResumeLayout(false);
            frameNewProphyRecall.ResumeLayout(false);
            frameNewProphyRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Prophy.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SSDateRecallDate_Prophy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMonths_Prophy.Properties).EndInit();
            frameViewProphyRecallTx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dbgridProphyTx).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// Shows the dialog modally for the patient, starting on the Summary tab with values loaded
        /// from the stored recalls. The blnRetention argument is not read.
        /// </summary>
        public void Init(TPat patient, bool blnRetention) {
            _Patient = patient;
            // This is set before ShowDialog, so a reused shared instance opens on Summary even if
            // it was last closed on another tab.
            TabRecall.SelectedTabPageIndex = 0;
            // Stored values must overwrite the defaults, so the reset comes first.
            SetRecallDefault();
            Text = string.Format("Recall Appointment - {0}", _Patient.NameLF);
            LoadRecallInformation(patient.PatsNumber);
            // Blocks the caller until cmdOK or cmdCancel closes the form.
            this.ShowDialog();
        }
        /// <summary>
        /// Shows the dialog with values loaded from the stored recalls; strCurRecall only holds the
        /// passed RecallID.
        /// </summary>
        public void InitAutoRenew(TPat patient, string RecallID)
        {
            // Unlike Init, this leaves the selected tab as it was, so a reused instance opens on
            // the page it last showed.
            _Patient = patient;
            strCurRecall = RecallID;
            SetRecallDefault();
            Text = string.Format("Recall Appointment - {0}", _Patient.NameLF);
            LoadRecallInformation(patient.PatsNumber);
            this.ShowDialog();
        }
        /// <summary>
        /// Closing saves nothing for the page that is showing; only Dental or Prophy pages left
        /// earlier have been written, by TabRecall_SelectedPageChanged.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The dialog closes only when SaveForm reports success.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e) {
            if (SaveForm()) {
                Close();
            }
        }

        /// <summary>
        /// This uses Click rather than CheckedChanged, so setting Checked in code does not change
        /// the editors' state. The code that does so calls EnableProphyControl itself.
        /// </summary>
        private void CheckRecallEnabled_Prophy_Click(object sender, EventArgs e) {
            EnableProphyControl(CheckRecallEnabled_Prophy.Checked);
        }

        private void TabRecall_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // The summary is rebuilt from the checkboxes and date editors before the previous page
            // is saved, so it shows what the user entered, not what is stored.
            LoadGridAfterChanges();
            // The tab is matched by its TabIndex, not by its position in TabPages; 3 means the
            // Dental page and 4 means the Prophy page. The same numbers are the RecallType values,
            // so reordering or re-indexing the pages changes which recall gets saved.
            if (e.PrevPage.TabIndex == 3) {
                SaveDentalRecall();                
            }
            if (e.PrevPage.TabIndex == 4) {
                SaveProphyRecall();
            }
        }

        /// <summary>
        /// Rows built here have RecallID 0 because they come from the editors, not from stored
        /// records.
        /// </summary>
        private void LoadGridAfterChanges() {
            dbgridRecallSummary.DataSource = null;
            var Grid = new List<object>();
            if (CheckRecallEnabled_Dental.Checked) {
                // The RecallType values 3 and 4 are the same codes the save methods use as record
                // types.
                Grid.Add(new {
                    Recall = string.Format("Dental Recall for {0}", SSDateRecallDate_Dental.DateTime.ToShortDateString()),
                    RecallID = 0,
                    RecallType = 3
                });
            }
            if (CheckRecallEnabled_Prophy.Checked) {
                // The " - Renew" suffix follows the auto-renew checkbox. For example, a checked
                // recall with auto-renew on reads "Prophy Recall for <date> - Renew".
                Grid.Add(new {
                    Recall = string.Format("Prophy Recall for {0}{1}", SSDateRecallDate_Prophy.DateTime.ToShortDateString(), (chkRenew_Prophy.Checked) ? " - Renew" : ""),
                    RecallID = 0,
                    RecallType = 4
                });
            }
            // Rows appear only for recalls whose Enabled box is checked, so unchecking both leaves
            // the summary empty.
            dbgridRecallSummary.DataSource = Grid;
        }
        /// <summary>
        /// Because this handles CheckedChanged, setting Checked in code, as SetRecallDefault and
        /// LoadRecallInformation do, also enables or greys the dental editors.
        /// </summary>
        private void CheckRecallEnabled_Dental_CheckedChanged(object sender, EventArgs e) {
            EnableDentalControl(CheckRecallEnabled_Dental.Checked);
        }

        private void txtMonths_Dental_Properties_Spin(object sender, SpinEventArgs e) {
            // Spin fires before the editor applies the step, so one step is added or taken away
            // here to get the value the editor is about to show. The result is clamped at 0, and
            // the date becomes today plus that many months plus one day. For example, a value of 5
            // spun up gives 6, so today + 6 months + 1 day.
            var curr = Convert.ToInt32((sender as SpinEdit).Value) + ((e.IsSpinUp) ? 1 : -1);
            if (curr < 0) { curr = 0; }
            SSDateRecallDate_Dental.DateTime = DateTimer.Today.AddMonths(curr).AddDays(1);
        }
        /// <summary>
        /// Applies the same rule as the dental spin handler to the prophy date. Typing a number
        /// without spinning does not move the date, because only Spin is handled.
        /// </summary>
        private void txtMonths_Prophy_Properties_Spin(object sender, SpinEventArgs e)
        {
            var curr = Convert.ToInt32((sender as SpinEdit).Value) + ((e.IsSpinUp) ? 1 : -1);
            if (curr < 0) { curr = 0; }
            SSDateRecallDate_Prophy.DateTime = DateTimer.Today.AddMonths(curr).AddDays(1);
        }
        private void SSDateRecallDate_Prophy_Leave(object sender, EventArgs e)
        {
            // A date that passes the check is either clamped or converted into months; a date that
            // fails only changes colour.
            if (CheckDate(SSDateRecallDate_Prophy.DateTime.ToString()))
            {
                // Dates more than 100 months ahead are pulled back to today + 100 months. Months
                // is then set to the editor's MaxValue, which is also 100, so the two stay in
                // step.
                var value = DateTimer.Today.AddMonths(100);
                if (SSDateRecallDate_Prophy.DateTime > value)
                {
                    SSDateRecallDate_Prophy.DateTime = value;
                    txtMonths_Prophy.Value = txtMonths_Prophy.Properties.MaxValue;
                }
                else
                {
                    // This counts calendar months only and ignores the day. For example, 31 Jan to
                    // 1 Feb counts as 1, and 1 Jan to 31 Jan counts as 0. Because of Abs, a past
                    // date gives a positive count.
                    txtMonths_Prophy.Value = MonthDifference(SSDateRecallDate_Prophy.DateTime, DateTimer.Today);
                }
            }
            else
            {
                // An unparsable date only turns yellow, and nothing resets the colour once the
                // date becomes valid again.
                SSDateRecallDate_Prophy.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Mirrors the prophy Leave handler: a date past today + 100 months is clamped and Months
        /// is set to 100, and otherwise Months is recomputed with MonthDifference.
        /// </summary>
        private void SSDateRecallDate_Dental_Leave(object sender, EventArgs e) {
            if (CheckDate(SSDateRecallDate_Dental.DateTime.ToString())) {
                var value = DateTimer.Today.AddMonths(100);
                // For example, with today plus 100 months as the limit, a date one day later is
                // pulled back to the limit.
                if (SSDateRecallDate_Dental.DateTime > value)
                {
                    SSDateRecallDate_Dental.DateTime = value;
                    txtMonths_Dental.Value = txtMonths_Dental.Properties.MaxValue;
                }
                else
                {
                    txtMonths_Dental.Value = MonthDifference(SSDateRecallDate_Dental.DateTime, DateTimer.Today);
                }
            } else {
                SSDateRecallDate_Dental.BackColor = Color.Yellow;
            }
        }

        private bool SaveForm() {
            return true;
        }
        /// <summary>
        /// Resets both recalls to disabled, 0 months, due tomorrow and no notes, then greys out
        /// their editors. Init calls this before LoadRecallInformation so that a patient with no
        /// recalls shows a clean form.
        /// </summary>
        private void SetRecallDefault() {
            // Both default dates are tomorrow, which matches what the spin handlers give for 0
            // months.
            var curDate = DateTimer.Today;
            CheckRecallEnabled_Dental.Checked = false;
            txtMonths_Dental.Value = 0;
            SSDateRecallDate_Dental.DateTime = curDate.AddDays(1);
            txtRecallReason_Dental.Text = "";


            CheckRecallEnabled_Prophy.Checked = false;
            txtMonths_Prophy.Value = 0;
            SSDateRecallDate_Prophy.DateTime = curDate.AddDays(1);
            chkRenew_Prophy.Checked = false;
            txtRecallReason_Prophy.Text = "";
            // This clears the designer default (Checked = true) for "Renew at same Interval".
            chkMatchInterval_Prophy.Checked = false;

            // The prophy checkbox reacts only to Click, so its editors are disabled here
            // explicitly.
            EnableProphyControl(false);
            // Setting Checked to false fires CheckedChanged only if it was true. This call also
            // covers the case where the dental box was already unchecked and no event fired.
            EnableDentalControl(false);

        }
        /// <summary>
        /// Only enabled recalls of type 3 (Dental) or 4 (Prophy) fill the editors and the summary.
        /// If several enabled rows have the same type, the last one wins in the editors, but every
        /// one of them appears in the summary.
        /// </summary>
        private void LoadRecallInformation(int PatsNumber) {
            var Grid = new List<object>();
            // The query filters by patient only, so every recall type comes back and the switch
            // below keeps types 3 and 4.
            _mRecallList = TRecallList.Get(new TRecallCriteria { RecallPatsNumber = PatsNumber });
            foreach(TRecall item in _mRecallList) {
                // Disabled recalls are skipped, so their editors keep the defaults from
                // SetRecallDefault and they do not appear in the summary.
                if (item.RecallEnabled == true) {
                    switch (item.RecallType) {
                        case 3:
                            txtMonths_Dental.Value = item.RecallMonths;
                            // Convert.ToDateTime turns a null RecallDate into DateTime.MinValue,
                            // and the summary line below uses the same conversion.
                            SSDateRecallDate_Dental.DateTime = Convert.ToDateTime(item.RecallDate);
                            txtRecallReason_Dental.Text = item.RecallReason;
                            // Setting Checked here already runs EnableDentalControl through
                            // CheckedChanged, and the next line repeats it.
                            CheckRecallEnabled_Dental.Checked = item.RecallEnabled;
                            EnableDentalControl(item.RecallEnabled);
                            Grid.Add(new {
                                Recall = string.Format("Dental Recall for {0}", Convert.ToDateTime(item.RecallDate).ToShortDateString()),
                                RecallID = item.RecallRecord,
                                RecallType = item.RecallType
                            });
                            break;
                        case 4:
                            txtMonths_Prophy.Value = item.RecallMonths;
                            SSDateRecallDate_Prophy.DateTime = Convert.ToDateTime(item.RecallDate);
                            chkRenew_Prophy.Checked = item.RecallRenew;
                            txtRecallReason_Prophy.Text = item.RecallReason;
                            // The prophy box has no CheckedChanged handler, so the next line is
                            // what enables its editors.
                            CheckRecallEnabled_Prophy.Checked = item.RecallEnabled;
                            EnableProphyControl(item.RecallEnabled);
                            Grid.Add(new {
                                Recall = string.Format("Prophy Recall for {0}{1}", Convert.ToDateTime(item.RecallDate).ToShortDateString(), item.RecallRenew ? " - Renew" : ""),
                                RecallID = item.RecallRecord,
                                RecallType = item.RecallType
                            });
                            break;
                    }
                }
            }
            dbgridRecallSummary.DataSource = Grid;
        }
        /// <summary>
        /// The Enabled checkbox itself stays active, so the user can switch the recall back on.
        /// </summary>
        private void EnableDentalControl(bool value) {
            txtMonths_Dental.Enabled = value;
            SSDateRecallDate_Dental.Enabled = value;
            txtRecallReason_Dental.Enabled = value;
            lblRecallMonths_Dental.Enabled = value;
            lblRecallDate_Dental.Enabled = value;
            lblRecallNotes_Dental.Enabled = value;
        }
        /// <summary>
        /// Unlike the dental version, this also toggles the auto-renew and match-interval
        /// checkboxes.
        /// </summary>
        private void EnableProphyControl(bool value) {
            txtMonths_Prophy.Enabled = value;
            SSDateRecallDate_Prophy.Enabled = value;
            chkRenew_Prophy.Enabled = value;
            txtRecallReason_Prophy.Enabled = value;
            lblRecallMonths_Prophy.Enabled = value;
            lblRecallDate_Prophy.Enabled = value;
            lblRecallNotes_Prophy.Enabled = value;
            chkMatchInterval_Prophy.Enabled = value;
        }
        private Int32 MonthDifference(DateTime lValue, DateTime rValue) {
            // Abs((month difference) + 12 * (year difference)). For example, Mar 2025 against Nov
            // 2024 gives (3 - 11) + 12 * 1 = 4.
            return System.Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
        }
        private bool CheckDate(string date) {
            try {
                // The value is parsed from DateTime.ToString() with the current culture, so the
                // round trip uses the same format.
                DateTime.Parse(date);
                return true;
            } catch {
                return false;
            }
        }
        /// <summary>
        /// Reached only from TabRecall_SelectedPageChanged when the Dental page is left, and it
        /// reads the editors as they are at that moment.
        /// </summary>
        private void SaveDentalRecall() {
            // Only the first stored dental recall for the patient is updated. Any further rows of
            // type 3 are left as they are.
            var item = TRecallList.Get(new TRecallCriteria {RecallPatsNumber = _Patient.PatsNumber, RecallType = 3 });

            if (item.Count > 0) {
                // The list entry supplies only the key, and the full record is loaded by
                // RecallRecord before it is edited.
                TRecall recall = TRecall.GetByRecallRecord(item[0].RecallRecord);
                recall.RecallEnabled = CheckRecallEnabled_Dental.Checked;
                // Months, date and notes are written only while the recall is enabled. Unchecking
                // saves just RecallEnabled = false and keeps the stored values.
                if (CheckRecallEnabled_Dental.Checked) {
                    var n = 0;
                    // The editor's text is parsed, and anything that is not a whole number falls
                    // back to 6 months. The prophy save converts Value directly and has no such
                    // fallback.
                    if (Int32.TryParse(txtMonths_Dental.EditValue.ToString(), out n)) {
                        recall.RecallMonths = n;
                    } else {
                        recall.RecallMonths = 6;
                    }
                    recall.RecallDate = SSDateRecallDate_Dental.DateTime;
                    recall.RecallReason = txtRecallReason_Dental.Text;
                }
                // The record is saved even when the recall is unchecked, so switching it off
                // persists.
                recall.Save();
            } else {
                // A new row is created only when the recall is enabled, so an unchecked recall
                // that was never stored writes nothing.
                if (CheckRecallEnabled_Dental.Checked) {
                    TRecall recall = TRecall.NewTRecall();
                    recall.RecallPatsNumber = _Patient.PatsNumber;
                    recall.RecallType = 3;
                    // This is always true here, because the branch runs only for a checked recall.
                    recall.RecallEnabled = CheckRecallEnabled_Dental.Checked;
                    var n = 0;
                    if (Int32.TryParse(txtMonths_Dental.EditValue.ToString(), out n)) {
                        recall.RecallMonths = n;
                    } else {
                        recall.RecallMonths = 6;
                    }
                    recall.RecallDate = SSDateRecallDate_Dental.DateTime;
                    recall.RecallReason = txtRecallReason_Dental.Text;
                    recall.Save();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as SaveDentalRecall for type 4 and also stores the auto-renew
        /// flag.
        /// </summary>
        private void SaveProphyRecall() {
            var item = TRecallList.Get(new TRecallCriteria { RecallPatsNumber = _Patient.PatsNumber, RecallType = 4 });

            if (item.Count > 0) {
                TRecall recall = TRecall.GetByRecallRecord(item[0].RecallRecord);
                // A disabled prophy recall keeps its stored months, date, notes and renew flag;
                // only RecallEnabled changes.
                recall.RecallEnabled = CheckRecallEnabled_Prophy.Checked;
                if (CheckRecallEnabled_Prophy.Checked) {
                    // Convert.ToInt32 on the decimal rounds to the nearest even integer, so a
                    // value of 2.5 becomes 2.
                    recall.RecallMonths = Convert.ToInt32(txtMonths_Prophy.Value);
                    recall.RecallDate = SSDateRecallDate_Prophy.DateTime;
                    recall.RecallReason = txtRecallReason_Prophy.Text;
                    // RecallRenew is written only while the recall is enabled, together with the
                    // other fields.
                    recall.RecallRenew = chkRenew_Prophy.Checked;
                }
                recall.Save();
            } else {
                if (CheckRecallEnabled_Prophy.Checked) {
                    // As with the dental save, an unchecked prophy recall that was never stored
                    // creates no row.
                    TRecall recall = TRecall.NewTRecall();
                    recall.RecallPatsNumber = _Patient.PatsNumber;
                    recall.RecallType = 4;
                    recall.RecallEnabled = CheckRecallEnabled_Prophy.Checked;
                    recall.RecallMonths = Convert.ToInt32(txtMonths_Prophy.Value);
                    recall.RecallDate = SSDateRecallDate_Prophy.DateTime;
                    recall.RecallReason = txtRecallReason_Prophy.Text;
                    // The new row takes the renew flag as it is now, even if the user left the
                    // checkbox at its default of unchecked.
                    recall.RecallRenew = chkRenew_Prophy.Checked;
                    recall.Save();
                }
            }
        }
    }
}
