/*
 * Shows the payment lines attached to one insurance check in a read-only, multi-select grid, with
 * two money boxes beneath it that follow the selection. The constructor binds the grid to the
 * check's DetailsAddedToChk list and leaves no row focused. When the grid loads, its selection is
 * cleared. Each SelectionChanged event rebuilds the selected total from scratch. It then subtracts
 * the sum of every line on the check to show the difference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Insurance;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DPMS.UI.Forms.Ins
{
    /// <summary>
    /// Read-only grid of one check's payment lines. Selecting lines totals them and compares that
    /// total with all lines on the check.
    /// </summary>
    public class frmInsViewCheckDetails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept for the form's life so each selection change can re-sum all of the check's lines,
        /// not just the selected ones.
        /// </summary>
        private readonly InsuranceCheck _check;
        /// <summary>
        /// Sum of PaymentAmt over the currently selected data rows; it is only current right after
        /// SelectionChanged rebuilds it.
        /// </summary>
        private decimal _selectedCheckTotal;

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcPymtsInChk;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPymtsInChk;
        private DevExpress.XtraGrid.Columns.GridColumn columnDenied;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPymtsInChkDenied;
        private DevExpress.XtraGrid.Columns.GridColumn columnPatient;
        private DevExpress.XtraGrid.Columns.GridColumn columnProcDate_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnProc_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnProv_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnToothSurface_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnAmt_B;
        private DevExpress.XtraGrid.Columns.GridColumn columnFileSec;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkFileSec;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRemoveFromCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEditItemInCheck;
        private DevExpress.XtraGrid.Columns.GridColumn columnClaimDetail;
        private DPMS.Controls.LabelControl.MoneyLabel lblTotal;
        private DPMS.Controls.TextEdits.MoneyEdit txtSelectedTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DPMS.Controls.TextEdits.MoneyEdit txtDifference;
        private DPMS.Controls.LabelControl.MoneyLabel moneyLabel1;
        private DevExpress.XtraEditors.LabelControl lblDifference;

        public frmInsViewCheckDetails(InsuranceCheck check)
        {
            // Must run first: it creates gcPymtsInChk and gvPymtsInChk, which the following lines
            // use.
            InitializeComponent();

            _check = check;

            // A null check throws NullReferenceException here when DetailsAddedToChk is read.
            gcPymtsInChk.DataSource = check.DetailsAddedToChk;
            // -1 leaves no row focused, so no line starts out highlighted as if chosen.
            gvPymtsInChk.FocusedRowHandle = -1;
        }

        private void gvPymtsInChk_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gcPymtsInChk_Load(object sender, EventArgs e)
        {
            // Clears any default selection so the selected total starts from nothing chosen.
            gvPymtsInChk.ClearSelection();
            txtSelectedTotal.Focus();
        }

        private void gvPymtsInChk_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the selected total from every selected row on each change instead of adjusting
        /// it by the row that changed. With lines of 100, 50 and 30, selecting 100 and 30 shows
        /// 130, and the difference is 130 - 180 = -50.
        /// </summary>
        private void gvPymtsInChk_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Holds grid row handles, possibly several since MultiSelect is on; when it is empty
            // the loop is skipped and the total stays 0.
            int[] selectedRows = this.gvPymtsInChk.GetSelectedRows();
            // Must reset here, or each selection change would add onto the previous total.
            _selectedCheckTotal = 0;
            foreach (int rowHandle in selectedRows)
            {
                // Each grid row is expected to be an InsuranceCheckDetail from DetailsAddedToChk.
                if (this.gvPymtsInChk.IsGroupRow(rowHandle))
                    continue;
                // A row object of any other type throws InvalidCastException here rather than
                // being skipped.
                InsuranceCheckDetail row = (InsuranceCheckDetail)this.gvPymtsInChk.GetRow(rowHandle);
                _selectedCheckTotal += row.PaymentAmt;
            }
            txtSelectedTotal.Text = _selectedCheckTotal.ToString();
            // Summed again on every selection change, so it always reflects the check's current
            // lines.
            var sum = _check.DetailsAddedToChk.Sum(x => x.PaymentAmt);
            // Selected total minus the whole check's total. With nothing selected, this is the
            // check total negated.
            txtDifference.Text = Convert.ToString(_selectedCheckTotal - sum);
        }

        /// <summary>
        /// The designer components container is released only when disposing is true, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Every visible column is set to AllowEdit false and ReadOnly, so the grid only displays
        /// and selects. ClaimDetailID is bound but never made visible. The Amount footer sums
        /// PaymentAmt over all rows with the format 0.00;[0.00];"-", which shows negatives in
        /// brackets and zero as a dash. Group rows get their own c2 sum.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcPymtsInChk = new DevExpress.XtraGrid.GridControl();
            this.gvPymtsInChk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnDenied = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPymtsInChkDenied = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProcDate_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProc_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProv_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnToothSurface_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAmt_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFileSec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFileSec = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnClaimDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemoveFromCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnEditItemInCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblTotal = new DPMS.Controls.LabelControl.MoneyLabel();
            this.txtSelectedTotal = new DPMS.Controls.TextEdits.MoneyEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDifference = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyLabel1 = new DPMS.Controls.LabelControl.MoneyLabel();
            this.lblDifference = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcPymtsInChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPymtsInChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPymtsInChkDenied)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItemInCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifference.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPymtsInChk
            // 
            this.gcPymtsInChk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPymtsInChk.Location = new System.Drawing.Point(3, 4);
            this.gcPymtsInChk.MainView = this.gvPymtsInChk;
            this.gcPymtsInChk.Name = "gcPymtsInChk";
            this.gcPymtsInChk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPymtsInChkDenied,
            this.btnRemoveFromCheck,
            this.btnEditItemInCheck,
            this.chkFileSec});
            this.gcPymtsInChk.Size = new System.Drawing.Size(975, 621);
            this.gcPymtsInChk.TabIndex = 2;
            this.gcPymtsInChk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPymtsInChk});
            this.gcPymtsInChk.Load += new System.EventHandler(this.gcPymtsInChk_Load);
            // 
            // gvPymtsInChk
            // 
            this.gvPymtsInChk.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gvPymtsInChk.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvPymtsInChk.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvPymtsInChk.Appearance.FocusedRow.Options.UseFont = true;
            this.gvPymtsInChk.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gvPymtsInChk.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvPymtsInChk.Appearance.SelectedRow.BackColor = System.Drawing.Color.Yellow;
            this.gvPymtsInChk.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.gvPymtsInChk.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvPymtsInChk.Appearance.SelectedRow.Options.UseFont = true;
            this.gvPymtsInChk.Appearance.VertLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gvPymtsInChk.Appearance.VertLine.Options.UseBackColor = true;
            this.gvPymtsInChk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDenied,
            this.columnPatient,
            this.columnProcDate_B,
            this.columnProc_B,
            this.columnProv_B,
            this.columnToothSurface_B,
            this.columnAmt_B,
            this.columnFileSec,
            this.columnClaimDetail});
            this.gvPymtsInChk.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvPymtsInChk.GridControl = this.gcPymtsInChk;
            this.gvPymtsInChk.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmt", null, "c2")});
            this.gvPymtsInChk.Name = "gvPymtsInChk";
            this.gvPymtsInChk.OptionsCustomization.AllowColumnMoving = false;
            this.gvPymtsInChk.OptionsMenu.EnableColumnMenu = false;
            this.gvPymtsInChk.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPymtsInChk.OptionsSelection.MultiSelect = true;
            this.gvPymtsInChk.OptionsView.ColumnAutoWidth = false;
            this.gvPymtsInChk.OptionsView.ShowFooter = true;
            this.gvPymtsInChk.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPymtsInChk_RowClick);
            this.gvPymtsInChk.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvPymtsInChk_SelectionChanged);
            this.gvPymtsInChk.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPymtsInChk_FocusedRowChanged);
            // 
            // columnDenied
            // 
            this.columnDenied.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDenied.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDenied.Caption = "Denied";
            this.columnDenied.ColumnEdit = this.chkPymtsInChkDenied;
            this.columnDenied.FieldName = "ClaimDenied";
            this.columnDenied.Name = "columnDenied";
            this.columnDenied.OptionsColumn.AllowEdit = false;
            this.columnDenied.OptionsColumn.ReadOnly = true;
            this.columnDenied.Visible = true;
            this.columnDenied.VisibleIndex = 0;
            this.columnDenied.Width = 45;
            // 
            // chkPymtsInChkDenied
            // 
            this.chkPymtsInChkDenied.AutoHeight = false;
            this.chkPymtsInChkDenied.Name = "chkPymtsInChkDenied";
            // 
            // columnPatient
            // 
            this.columnPatient.Caption = "Patient";
            this.columnPatient.FieldName = "PatientName";
            this.columnPatient.Name = "columnPatient";
            this.columnPatient.OptionsColumn.AllowEdit = false;
            this.columnPatient.OptionsColumn.ReadOnly = true;
            this.columnPatient.Visible = true;
            this.columnPatient.VisibleIndex = 1;
            this.columnPatient.Width = 135;
            // 
            // columnProcDate_B
            // 
            this.columnProcDate_B.Caption = "Date";
            this.columnProcDate_B.DisplayFormat.FormatString = "d";
            this.columnProcDate_B.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnProcDate_B.FieldName = "TreatmentDate";
            this.columnProcDate_B.Name = "columnProcDate_B";
            this.columnProcDate_B.OptionsColumn.AllowEdit = false;
            this.columnProcDate_B.OptionsColumn.ReadOnly = true;
            this.columnProcDate_B.Visible = true;
            this.columnProcDate_B.VisibleIndex = 2;
            this.columnProcDate_B.Width = 92;
            // 
            // columnProc_B
            // 
            this.columnProc_B.Caption = "Proc.";
            this.columnProc_B.FieldName = "Procedure";
            this.columnProc_B.Name = "columnProc_B";
            this.columnProc_B.OptionsColumn.AllowEdit = false;
            this.columnProc_B.OptionsColumn.ReadOnly = true;
            this.columnProc_B.Visible = true;
            this.columnProc_B.VisibleIndex = 3;
            this.columnProc_B.Width = 92;
            // 
            // columnProv_B
            // 
            this.columnProv_B.Caption = "Prov.";
            this.columnProv_B.FieldName = "ProviderInitName";
            this.columnProv_B.Name = "columnProv_B";
            this.columnProv_B.OptionsColumn.AllowEdit = false;
            this.columnProv_B.OptionsColumn.ReadOnly = true;
            this.columnProv_B.Visible = true;
            this.columnProv_B.VisibleIndex = 4;
            // 
            // columnToothSurface_B
            // 
            this.columnToothSurface_B.Caption = "Tooth/Surface";
            this.columnToothSurface_B.FieldName = "ToothSurface";
            this.columnToothSurface_B.Name = "columnToothSurface_B";
            this.columnToothSurface_B.OptionsColumn.AllowEdit = false;
            this.columnToothSurface_B.OptionsColumn.ReadOnly = true;
            this.columnToothSurface_B.Visible = true;
            this.columnToothSurface_B.VisibleIndex = 5;
            this.columnToothSurface_B.Width = 80;
            // 
            // columnAmt_B
            // 
            this.columnAmt_B.Caption = "Amount";
            this.columnAmt_B.DisplayFormat.FormatString = "c2";
            this.columnAmt_B.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmt_B.FieldName = "PaymentAmt";
            this.columnAmt_B.Name = "columnAmt_B";
            this.columnAmt_B.OptionsColumn.AllowEdit = false;
            this.columnAmt_B.OptionsColumn.ReadOnly = true;
            this.columnAmt_B.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmt", "{0:0.00;[0.00];\"-\"}")});
            this.columnAmt_B.Visible = true;
            this.columnAmt_B.VisibleIndex = 6;
            // 
            // columnFileSec
            // 
            this.columnFileSec.Caption = "File Sec.";
            this.columnFileSec.ColumnEdit = this.chkFileSec;
            this.columnFileSec.FieldName = "CanFileSecondary";
            this.columnFileSec.Name = "columnFileSec";
            this.columnFileSec.OptionsColumn.AllowEdit = false;
            this.columnFileSec.OptionsColumn.ReadOnly = true;
            this.columnFileSec.Visible = true;
            this.columnFileSec.VisibleIndex = 7;
            this.columnFileSec.Width = 50;
            // 
            // chkFileSec
            // 
            this.chkFileSec.AutoHeight = false;
            this.chkFileSec.Name = "chkFileSec";
            // 
            // columnClaimDetail
            // 
            this.columnClaimDetail.FieldName = "ClaimDetailID";
            this.columnClaimDetail.Name = "columnClaimDetail";
            // 
            // btnRemoveFromCheck
            // 
            this.btnRemoveFromCheck.AutoHeight = false;
            this.btnRemoveFromCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Remove", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.btnRemoveFromCheck.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveFromCheck.Name = "btnRemoveFromCheck";
            this.btnRemoveFromCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnEditItemInCheck
            // 
            this.btnEditItemInCheck.AutoHeight = false;
            this.btnEditItemInCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.btnEditItemInCheck.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEditItemInCheck.Name = "btnEditItemInCheck";
            this.btnEditItemInCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(526, 604);
            this.lblTotal.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(4, 13);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "-";
            // 
            // txtSelectedTotal
            // 
            this.txtSelectedTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSelectedTotal.Location = new System.Drawing.Point(418, 600);
            this.txtSelectedTotal.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSelectedTotal.Name = "txtSelectedTotal";
            this.txtSelectedTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSelectedTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSelectedTotal.Properties.DisplayFormat.FormatString = "c2";
            this.txtSelectedTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSelectedTotal.Size = new System.Drawing.Size(100, 20);
            this.txtSelectedTotal.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(285, 603);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(127, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Selected Check Total:  ";
            // 
            // txtDifference
            // 
            this.txtDifference.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDifference.Location = new System.Drawing.Point(644, 600);
            this.txtDifference.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDifference.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDifference.Properties.DisplayFormat.FormatString = "c2";
            this.txtDifference.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDifference.Size = new System.Drawing.Size(100, 20);
            this.txtDifference.TabIndex = 7;
            // 
            // moneyLabel1
            // 
            this.moneyLabel1.Location = new System.Drawing.Point(626, 603);
            this.moneyLabel1.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.moneyLabel1.Name = "moneyLabel1";
            this.moneyLabel1.Size = new System.Drawing.Size(8, 13);
            this.moneyLabel1.TabIndex = 8;
            this.moneyLabel1.Text = "=";
            // 
            // lblDifference
            // 
            this.lblDifference.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDifference.Location = new System.Drawing.Point(756, 603);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(58, 13);
            this.lblDifference.TabIndex = 9;
            this.lblDifference.Text = "Difference";
            // 
            // frmInsViewCheckDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 669);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.moneyLabel1);
            this.Controls.Add(this.txtDifference);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSelectedTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gcPymtsInChk);
            this.Name = "frmInsViewCheckDetails";
            this.Text = "Insurance Check Details";
            ((System.ComponentModel.ISupportInitialize)(this.gcPymtsInChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPymtsInChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPymtsInChkDenied)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItemInCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifference.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
