/*
 * Shows unposted credit-card payments in a read-only grid with a summed Payments footer. OpenForm
 * fetches unposted payments from TARList and passes them through
 * EndofDayHeader.UnpostedCreditCardPayments. It binds the result to the grid and shows the form
 * modally.
 */
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Maint;
using System.Windows.Forms;


namespace DPMS.UI.Forms.EOD
{
    public class frmCreditCardTotals : DevExpress.XtraEditors.XtraForm
    {
        System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlCC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCreditCard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

        public frmCreditCardTotals()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The grid is bound before ShowDialog, and the form is disposed once the dialog closes.
        /// </summary>
        public static void OpenForm()
        {
            using (var frm = new frmCreditCardTotals())
            {
                // The payments are fetched each time the dialog opens, so the grid reflects the
                // data at that moment.
                var tar = DPMS.Business.Financial.TARList.GetUnpostedPayments();
               
                // The columns look up the ARRecordDate, PatientName, StrARReference and ARAmount
                // members by name, and the footer sums ARAmount.
                frm.gridControlCC.DataSource = EndofDayHeader.UnpostedCreditCardPayments(tar);
                frm.ShowDialog();
            }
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
        /// The Payments footer format "{0:0.00;[0.00];\"-\"}" uses .NET's positive;negative;zero
        /// sections. A total of 12.5 shows as 12.50, -12.5 as [12.50], and 0 as "-". Only Date and
        /// Payments are visible; Patient and Reference stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
			gridControlCC = new DevExpress.XtraGrid.GridControl();
			gvCreditCard = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)gridControlCC).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvCreditCard).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
			base.SuspendLayout();
			// 
			// gridControlCC
			// 
			gridControlCC.Location = new System.Drawing.Point(12, 12);
			gridControlCC.MainView = gvCreditCard;
			gridControlCC.Name = "gridControlCC";
			gridControlCC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit3 });
			gridControlCC.Size = new System.Drawing.Size(752, 409);
			gridControlCC.TabIndex = 3;
			gridControlCC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCreditCard });
			// 
			// gvCreditCard
			// 
			gvCreditCard.Appearance.EvenRow.BackColor = System.Drawing.Color.Azure;
			gvCreditCard.Appearance.EvenRow.Options.UseBackColor = true;
			gvCreditCard.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			gvCreditCard.Appearance.HorzLine.Options.UseBackColor = true;
			gvCreditCard.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			gvCreditCard.Appearance.OddRow.Options.UseBackColor = true;
			gvCreditCard.Appearance.VertLine.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			gvCreditCard.Appearance.VertLine.Options.UseBackColor = true;
			gvCreditCard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4 });
			gvCreditCard.GridControl = gridControlCC;
			gvCreditCard.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ARAmount", gridColumn4, "") });
			gvCreditCard.Name = "gvCreditCard";
			gvCreditCard.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			gvCreditCard.OptionsCustomization.AllowColumnMoving = false;
			gvCreditCard.OptionsCustomization.AllowColumnResizing = false;
			gvCreditCard.OptionsCustomization.AllowFilter = false;
			gvCreditCard.OptionsCustomization.AllowGroup = false;
			gvCreditCard.OptionsMenu.EnableColumnMenu = false;
			gvCreditCard.OptionsSelection.EnableAppearanceFocusedCell = false;
			gvCreditCard.OptionsSelection.EnableAppearanceFocusedRow = false;
			gvCreditCard.OptionsView.EnableAppearanceEvenRow = true;
			gvCreditCard.OptionsView.ShowFooter = true;
			gvCreditCard.OptionsView.ShowGroupPanel = false;
			gvCreditCard.OptionsView.ShowIndicator = false;
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "Date";
			gridColumn1.FieldName = "ARRecordDate";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn1.Width = 80;
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "Patient";
			gridColumn2.FieldName = "PatientName";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Width = 158;
			// 
			// gridColumn3
			// 
			gridColumn3.Caption = "Reference";
			gridColumn3.FieldName = "StrARReference";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Width = 138;
			// 
			// gridColumn4
			// 
			gridColumn4.Caption = "Payments";
			gridColumn4.DisplayFormat.FormatString = "c2";
			gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			gridColumn4.FieldName = "ARAmount";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.OptionsColumn.AllowEdit = false;
			gridColumn4.OptionsColumn.ReadOnly = true;
			gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ARAmount", "{0:0.00;[0.00];\"-\"}") });
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 1;
			gridColumn4.Width = 78;
			// 
			// repositoryItemCheckEdit3
			// 
			repositoryItemCheckEdit3.AutoHeight = false;
			repositoryItemCheckEdit3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			repositoryItemCheckEdit3.LookAndFeel.UseDefaultLookAndFeel = false;
			repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			// 
			// frmCreditCardTotals
			// 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(786, 437);
			base.Controls.Add(gridControlCC);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmCreditCardTotals";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Credit Card Totals";
			((System.ComponentModel.ISupportInitialize)gridControlCC).EndInit();
			((System.ComponentModel.ISupportInitialize)gvCreditCard).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).EndInit();
			base.ResumeLayout(false);

        }
    }
}
