/*
 * Runs the dialog that turns a patient's past-due charges over to collections, or edits, views or
 * deletes such an entry. NewEntry, EditEntry and ViewEntry load FinLine rows into the grid and
 * read the fee settings from TConfig. SetupControlsText then works out the collection fee and the
 * amount to post, and it runs again after every checkbox, fee-option or include-fee change. Post
 * checks the amount and the login, then calls Collector to create the entry; an edit first deletes
 * the old entry and its letters. Both Post and Cancel dispose the form, so DefInstance hands out a
 * fresh one the next time it is used.
 */
using DevExpress.XtraEditors.Mask;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Letters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.UI
{
	public class frmTurnOverToCollections : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set by each entry method and switched on in cmdPost_Click. Only NEW_COLLECTION and
		/// EDIT_COLLECTION write data when posting; DeleteEntry does its work at once, without
		/// showing the form.
		/// </summary>
		public enum CollectionFormMode
		{

			NEW_COLLECTION,

			EDIT_COLLECTION,

			VIEW_COLLECTION,

			DELETE_COLLECTION
		}

		private enum WarningColors
		{

			WarningColor = 255,

			AlertColor = 16777215,

			NormalColor = -2147483643
		}

		/// <summary>
		/// Backing field for DefInstance, which rebuilds it after disposal. The constructor also
		/// fills it with the first form that is built.
		/// </summary>
		private static frmTurnOverToCollections m_vb6FormDefInstance;

		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.ToolTip ToolTip1;

		private System.Collections.Generic.SortedList<int, System.Windows.Forms.RadioButton> optCollectionFee;

		private System.Windows.Forms.RadioButton _optCollectionFee_0;

		private System.Windows.Forms.RadioButton _optCollectionFee_1;

		private System.Windows.Forms.TextBox txtComments;

		/// <summary>
		/// The amount to post. SetupControlsText writes the charges total, or the total plus the
		/// fee, as text. CheckControls rejects zero, and cmdPost_Click reads its EditValue.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtAmount;

		private DevExpress.XtraEditors.LabelControl _lblCharges_1;

		private DevExpress.XtraEditors.LabelControl _lblCharges_0;

		private DevExpress.XtraEditors.LabelControl lblAccount;

		private DevExpress.XtraEditors.LabelControl lblComments;

		private DevExpress.XtraEditors.LabelControl lblAmount;

		private DevExpress.XtraEditors.LabelControl lblTitle;

		private DevExpress.XtraGrid.GridControl scCharges;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn Date;

		private DevExpress.XtraGrid.Columns.GridColumn Description;

		private DevExpress.XtraGrid.Columns.GridColumn Type;

		private DevExpress.XtraGrid.Columns.GridColumn Reference;

		private DevExpress.XtraGrid.Columns.GridColumn BilledForService;

		private DevExpress.XtraGrid.Columns.GridColumn FamilyRem;

		private DevExpress.XtraGrid.Columns.GridColumn InsuranceRem;

		private DevExpress.XtraGrid.Columns.GridColumn TransactionBal;

		private DevExpress.XtraGrid.Columns.GridColumn ChgBalance;

		private DevExpress.XtraGrid.Columns.GridColumn IsSelected;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraEditors.SimpleButton cmdAddUnpaidCharges;

		private DPMS.Security.LoginUserControl loginControl;

		/// <summary>
		/// Holds the flat collection fee from TConfig.CollectionFee, written by SetDefaults. Its
		/// MoneyValue is the fee when the "Amount" option is checked.
		/// </summary>
		private DPMS.Controls.TextEdits.MoneyEdit TOCAmount;

		private DevExpress.XtraEditors.SimpleButton btnPost;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		/// <summary>
		/// Read-only box that holds the percentage fee worked out in SetupControlsText.
		/// cmdPost_Click parses its EditValue when the percent option is checked.
		/// </summary>
		private DPMS.Controls.TextEdits.MoneyEdit RemoveMe;

		private DevExpress.XtraEditors.CheckEdit chkIncludeFeeToAgency;

        private DevExpress.XtraEditors.LabelControl lblPaymentBreakDown;

        private DPMS.UI.frmTurnOverToCollections.CollectionFormMode mcurMode;

		/// <summary>
		/// Patient number kept as text and parsed back with int.Parse when posting or adding unpaid
		/// charges. It is empty until an entry method sets it.
		/// </summary>
		private string mstrPatsNumber = "";

		/// <summary>
		/// Cleared by Cancel and set after a post, just before the form is disposed.
		/// </summary>
		private bool mblnSaved;

		/// <summary>
		/// The existing collection entry given to EditEntry or DeleteEntry. An edit post deletes
		/// this entry and its letters before creating the new one.
		/// </summary>
		private DPMS.Business.Financial.Ledger.FinLine financialSelectedFinLine;

		/// <summary>
		/// Keeps the user from the last login check in CheckControls that passed. The post calls
		/// pass loginControl.CurrentValidatedUser instead.
		/// </summary>
		private DPMS.Business.Security.Credential _User;

		private decimal mTotalUnPaidAmount = 0.00m;

        public static frmTurnOverToCollections DefInstance
        {
            get
            {
                // A disposed form is replaced, because Cancel and Post both dispose the instance.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmTurnOverToCollections();
                return m_vb6FormDefInstance;
            }
            set => m_vb6FormDefInstance = value;
        }

        /// <summary>
        /// Each grid column is bound by FieldName to a FinLine property, and only the IsSelected
        /// checkbox column can be edited. The checkbox, the include-fee check and both fee radio
        /// buttons all lead to SetupControlsText, and KeyUp lets Escape cancel.
        /// </summary>
        private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTurnOverToCollections));
			ToolTip1 = new System.Windows.Forms.ToolTip(components);
			_optCollectionFee_0 = new System.Windows.Forms.RadioButton();
			_optCollectionFee_1 = new System.Windows.Forms.RadioButton();
			txtComments = new System.Windows.Forms.TextBox();
			txtAmount = new DevExpress.XtraEditors.TextEdit();
			_lblCharges_1 = new DevExpress.XtraEditors.LabelControl();
			_lblCharges_0 = new DevExpress.XtraEditors.LabelControl();
			lblAccount = new DevExpress.XtraEditors.LabelControl();
			lblComments = new DevExpress.XtraEditors.LabelControl();
			lblAmount = new DevExpress.XtraEditors.LabelControl();
			lblTitle = new DevExpress.XtraEditors.LabelControl();
			scCharges = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			IsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			Date = new DevExpress.XtraGrid.Columns.GridColumn();
			Description = new DevExpress.XtraGrid.Columns.GridColumn();
			Type = new DevExpress.XtraGrid.Columns.GridColumn();
			Reference = new DevExpress.XtraGrid.Columns.GridColumn();
			BilledForService = new DevExpress.XtraGrid.Columns.GridColumn();
			FamilyRem = new DevExpress.XtraGrid.Columns.GridColumn();
			InsuranceRem = new DevExpress.XtraGrid.Columns.GridColumn();
			TransactionBal = new DevExpress.XtraGrid.Columns.GridColumn();
			ChgBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			cmdAddUnpaidCharges = new DevExpress.XtraEditors.SimpleButton();
			loginControl = new DPMS.Security.LoginUserControl();
			TOCAmount = new DPMS.Controls.TextEdits.MoneyEdit();
			btnPost = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			RemoveMe = new DPMS.Controls.TextEdits.MoneyEdit();
			chkIncludeFeeToAgency = new DevExpress.XtraEditors.CheckEdit();
			lblPaymentBreakDown = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(txtAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(scCharges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(TOCAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(RemoveMe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(chkIncludeFeeToAgency.Properties)).BeginInit();
			SuspendLayout();
			_optCollectionFee_0.Checked = true;
			_optCollectionFee_0.Cursor = System.Windows.Forms.Cursors.Default;
			_optCollectionFee_0.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_optCollectionFee_0.ForeColor = System.Drawing.SystemColors.ControlText;
			_optCollectionFee_0.Location = new System.Drawing.Point(966, 10);
			_optCollectionFee_0.Name = "_optCollectionFee_0";
			_optCollectionFee_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_optCollectionFee_0.Size = new System.Drawing.Size(69, 20);
			_optCollectionFee_0.TabIndex = 30;
			_optCollectionFee_0.TabStop = true;
			_optCollectionFee_0.Tag = "419";
			_optCollectionFee_0.Text = "%";
			_optCollectionFee_0.UseVisualStyleBackColor = false;
			_optCollectionFee_0.CheckedChanged += new System.EventHandler(_optCollectionFee_0_CheckedChanged);
			_optCollectionFee_1.Cursor = System.Windows.Forms.Cursors.Default;
			_optCollectionFee_1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_optCollectionFee_1.ForeColor = System.Drawing.SystemColors.ControlText;
			_optCollectionFee_1.Location = new System.Drawing.Point(966, 35);
			_optCollectionFee_1.Name = "_optCollectionFee_1";
			_optCollectionFee_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_optCollectionFee_1.Size = new System.Drawing.Size(69, 18);
			_optCollectionFee_1.TabIndex = 16;
			_optCollectionFee_1.TabStop = true;
			_optCollectionFee_1.Tag = "12";
			_optCollectionFee_1.Text = "Amount";
			_optCollectionFee_1.UseVisualStyleBackColor = false;
			_optCollectionFee_1.CheckedChanged += new System.EventHandler(_optCollectionFee_1_CheckedChanged);
			txtComments.AcceptsReturn = true;
			txtComments.BackColor = System.Drawing.SystemColors.Window;
			txtComments.Cursor = System.Windows.Forms.Cursors.IBeam;
			txtComments.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtComments.ForeColor = System.Drawing.SystemColors.WindowText;
			txtComments.Location = new System.Drawing.Point(12, 390);
			txtComments.MaxLength = 0;
			txtComments.Multiline = true;
			txtComments.Name = "txtComments";
			txtComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
			txtComments.Size = new System.Drawing.Size(465, 85);
			txtComments.TabIndex = 0;
			txtAmount.EditValue = 0m;
			txtAmount.Enabled = false;
			txtAmount.Location = new System.Drawing.Point(973, 389);
			txtAmount.Name = "txtAmount";
			txtAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
			txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
			txtAmount.Properties.Appearance.Options.UseBackColor = true;
			txtAmount.Properties.Appearance.Options.UseFont = true;
			txtAmount.Properties.Appearance.Options.UseForeColor = true;
			txtAmount.Properties.Appearance.Options.UseTextOptions = true;
			txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txtAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			txtAmount.Properties.Mask.EditMask = "c";
			txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtAmount.Size = new System.Drawing.Size(73, 22);
			txtAmount.TabIndex = 9;
			txtAmount.TabStop = false;
			_lblCharges_1.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_lblCharges_1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			_lblCharges_1.Cursor = System.Windows.Forms.Cursors.Default;
			_lblCharges_1.Location = new System.Drawing.Point(774, 11);
			_lblCharges_1.Name = "_lblCharges_1";
			_lblCharges_1.Size = new System.Drawing.Size(84, 14);
			_lblCharges_1.TabIndex = 19;
			_lblCharges_1.Text = "Collection Charge";
			_lblCharges_0.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_lblCharges_0.Cursor = System.Windows.Forms.Cursors.Default;
			_lblCharges_0.Location = new System.Drawing.Point(8, 32);
			_lblCharges_0.Name = "_lblCharges_0";
			_lblCharges_0.Size = new System.Drawing.Size(74, 14);
			_lblCharges_0.TabIndex = 13;
			_lblCharges_0.Text = "Family Charges";
			lblAccount.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblAccount.Cursor = System.Windows.Forms.Cursors.Default;
			lblAccount.Location = new System.Drawing.Point(128, 32);
			lblAccount.Name = "lblAccount";
			lblAccount.Size = new System.Drawing.Size(48, 14);
			lblAccount.TabIndex = 12;
			lblAccount.Text = "Account:";
			lblComments.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblComments.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			lblComments.Cursor = System.Windows.Forms.Cursors.Default;
			lblComments.Location = new System.Drawing.Point(12, 374);
			lblComments.Name = "lblComments";
			lblComments.Size = new System.Drawing.Size(53, 14);
			lblComments.TabIndex = 11;
			lblComments.Text = "Comments:";
			lblAmount.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			lblAmount.Location = new System.Drawing.Point(850, 393);
			lblAmount.Name = "lblAmount";
			lblAmount.Size = new System.Drawing.Size(110, 13);
			lblAmount.TabIndex = 10;
			lblAmount.Text = "Amount To Collections:";
			lblTitle.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
			lblTitle.Location = new System.Drawing.Point(8, 8);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new System.Drawing.Size(214, 19);
			lblTitle.TabIndex = 8;
			lblTitle.Text = "Collection Account Charges";
			scCharges.Location = new System.Drawing.Point(5, 64);
			scCharges.MainView = gridView1;
			scCharges.Name = "scCharges";
			scCharges.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
			scCharges.Size = new System.Drawing.Size(1041, 307);
			scCharges.TabIndex = 20;
			scCharges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IsSelected, Date, Description, Type, Reference, BilledForService, FamilyRem, InsuranceRem, TransactionBal, ChgBalance });
			gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			gridView1.GridControl = scCharges;
			gridView1.Name = "gridView1";
			gridView1.OptionsCustomization.AllowColumnMoving = false;
			gridView1.OptionsCustomization.AllowColumnResizing = false;
			gridView1.OptionsCustomization.AllowFilter = false;
			gridView1.OptionsCustomization.AllowGroup = false;
			gridView1.OptionsCustomization.AllowSort = false;
			gridView1.OptionsMenu.EnableColumnMenu = false;
			gridView1.OptionsMenu.EnableFooterMenu = false;
			gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			gridView1.OptionsView.ShowIndicator = false;
			IsSelected.ColumnEdit = repositoryItemCheckEdit1;
			IsSelected.FieldName = "IsSelected";
			IsSelected.Name = "IsSelected";
			IsSelected.OptionsColumn.TabStop = false;
			IsSelected.Visible = true;
			IsSelected.VisibleIndex = 0;
			IsSelected.Width = 25;
			repositoryItemCheckEdit1.AutoHeight = false;
			repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(repositoryItemCheckEdit1_EditValueChanged);
			Date.Caption = "Date";
			Date.FieldName = "ArRecordDate";
			Date.Name = "Date";
			Date.OptionsColumn.AllowEdit = false;
			Date.OptionsColumn.TabStop = false;
			Date.Visible = true;
			Date.VisibleIndex = 1;
			Date.Width = 110;
			Description.Caption = "Description";
			Description.FieldName = "CodeDesc";
			Description.Name = "Description";
			Description.OptionsColumn.AllowEdit = false;
			Description.OptionsColumn.TabStop = false;
			Description.Visible = true;
			Description.VisibleIndex = 2;
			Description.Width = 110;
			Type.Caption = "Type";
			Type.FieldName = "TypeDesc";
			Type.Name = "Type";
			Type.OptionsColumn.AllowEdit = false;
			Type.OptionsColumn.TabStop = false;
			Type.Visible = true;
			Type.VisibleIndex = 3;
			Type.Width = 110;
			Reference.Caption = "Reference";
			Reference.FieldName = "PatName";
			Reference.Name = "Reference";
			Reference.OptionsColumn.AllowEdit = false;
			Reference.OptionsColumn.TabStop = false;
			Reference.Visible = true;
			Reference.VisibleIndex = 4;
			Reference.Width = 110;
			BilledForService.Caption = "Billed For Service";
			BilledForService.DisplayFormat.FormatString = "n2";
			BilledForService.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			BilledForService.FieldName = "BilledForService";
			BilledForService.Name = "BilledForService";
			BilledForService.OptionsColumn.AllowEdit = false;
			BilledForService.OptionsColumn.TabStop = false;
			BilledForService.Visible = true;
			BilledForService.VisibleIndex = 5;
			BilledForService.Width = 110;
			FamilyRem.Caption = "Family Rem.";
			FamilyRem.DisplayFormat.FormatString = "n2";
			FamilyRem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			FamilyRem.FieldName = "FamBalance";
			FamilyRem.Name = "FamilyRem";
			FamilyRem.OptionsColumn.AllowEdit = false;
			FamilyRem.OptionsColumn.TabStop = false;
			FamilyRem.Visible = true;
			FamilyRem.VisibleIndex = 6;
			FamilyRem.Width = 110;
			InsuranceRem.Caption = "Insurance Rem.";
			InsuranceRem.DisplayFormat.FormatString = "n2";
			InsuranceRem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			InsuranceRem.FieldName = "InsBalance";
			InsuranceRem.Name = "InsuranceRem";
			InsuranceRem.OptionsColumn.AllowEdit = false;
			InsuranceRem.OptionsColumn.TabStop = false;
			InsuranceRem.Visible = true;
			InsuranceRem.VisibleIndex = 7;
			InsuranceRem.Width = 110;
			TransactionBal.Caption = "Transaction Bal.";
			TransactionBal.DisplayFormat.FormatString = "n2";
			TransactionBal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			TransactionBal.FieldName = "BalanceAmount";
			TransactionBal.Name = "TransactionBal";
			TransactionBal.OptionsColumn.AllowEdit = false;
			TransactionBal.OptionsColumn.TabStop = false;
			TransactionBal.Visible = true;
			TransactionBal.VisibleIndex = 8;
			TransactionBal.Width = 110;
			ChgBalance.Caption = "Charge Balance";
			ChgBalance.DisplayFormat.FormatString = "n2";
			ChgBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			ChgBalance.FieldName = "ChgBalance";
			ChgBalance.Name = "ChgBalance";
			ChgBalance.OptionsColumn.AllowEdit = false;
			ChgBalance.OptionsColumn.TabStop = false;
			ChgBalance.Visible = true;
			ChgBalance.VisibleIndex = 9;
			ChgBalance.Width = 118;
			cmdAddUnpaidCharges.Location = new System.Drawing.Point(747, 450);
			cmdAddUnpaidCharges.Name = "cmdAddUnpaidCharges";
			cmdAddUnpaidCharges.Size = new System.Drawing.Size(134, 25);
			cmdAddUnpaidCharges.TabIndex = 21;
			cmdAddUnpaidCharges.Text = "Add Unpaid Charges";
			cmdAddUnpaidCharges.Click += new System.EventHandler(cmdAddUnpaidCharges_Click);
			loginControl.AutoSize = true;
			loginControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			loginControl.CurrentValidatedUser = null;
			loginControl.IsVerticalLayout = false;
			loginControl.Location = new System.Drawing.Point(566, 430);
			loginControl.Name = "loginControl";
			loginControl.RequireCloseOutAccess = false;
			loginControl.ShowLabels = true;
			loginControl.Size = new System.Drawing.Size(175, 48);
			loginControl.TabIndex = 1;
			loginControl.UserDeleted = null;
			loginControl.UserID = null;
			loginControl.UserLevel = null;
			loginControl.ValidateMode = DPMS.Security.LoginUserControl.ValidateModeTypes.CloseOut;
			TOCAmount.EditValue = 0m;
			TOCAmount.Location = new System.Drawing.Point(872, 33);
			TOCAmount.MoneyValue = 0m;
			TOCAmount.Name = "TOCAmount";
			TOCAmount.Properties.Appearance.Options.UseTextOptions = true;
			TOCAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			TOCAmount.Properties.DisplayFormat.FormatString = "c2";
			TOCAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			TOCAmount.Properties.ReadOnly = true;
			TOCAmount.Size = new System.Drawing.Size(76, 20);
			TOCAmount.TabIndex = 23;
			btnPost.Image = (System.Drawing.Image)resources.GetObject("btnPost.Image");
			btnPost.Location = new System.Drawing.Point(887, 452);
			btnPost.Name = "btnPost";
			btnPost.Size = new System.Drawing.Size(73, 23);
			btnPost.TabIndex = 2;
			btnPost.Text = "&Post";
			btnPost.Click += new System.EventHandler(cmdPost_Click);
			btnCancel.Image = (System.Drawing.Image)resources.GetObject("btnCancel.Image");
			btnCancel.Location = new System.Drawing.Point(971, 452);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "&Cancel";
			btnCancel.Click += new System.EventHandler(cmdCancel_Click);
			RemoveMe.EditValue = 0m;
			RemoveMe.Location = new System.Drawing.Point(872, 9);
			RemoveMe.MoneyValue = 0m;
			RemoveMe.Name = "RemoveMe";
			RemoveMe.Properties.Appearance.Options.UseTextOptions = true;
			RemoveMe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			RemoveMe.Properties.DisplayFormat.FormatString = "c2";
			RemoveMe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			RemoveMe.Properties.ReadOnly = true;
			RemoveMe.Size = new System.Drawing.Size(76, 20);
			RemoveMe.TabIndex = 26;
			chkIncludeFeeToAgency.Location = new System.Drawing.Point(729, 34);
			chkIncludeFeeToAgency.Name = "chkIncludeFeeToAgency";
			chkIncludeFeeToAgency.Properties.Appearance.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chkIncludeFeeToAgency.Properties.Appearance.Options.UseFont = true;
			chkIncludeFeeToAgency.Properties.Caption = "Include Fee To Agency";
			chkIncludeFeeToAgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
			chkIncludeFeeToAgency.Size = new System.Drawing.Size(137, 19);
			chkIncludeFeeToAgency.TabIndex = 65;
			chkIncludeFeeToAgency.CheckedChanged += new System.EventHandler(chkIncludeFeeToAgency_CheckedChanged);
			lblPaymentBreakDown.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			lblPaymentBreakDown.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			lblPaymentBreakDown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			lblPaymentBreakDown.Location = new System.Drawing.Point(718, 417);
			lblPaymentBreakDown.Name = "lblPaymentBreakDown";
			lblPaymentBreakDown.Size = new System.Drawing.Size(332, 15);
			lblPaymentBreakDown.TabIndex = 66;
			lblPaymentBreakDown.Text = "Amount To Collections:";
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1059, 485);
			Controls.Add(lblPaymentBreakDown);
			Controls.Add(chkIncludeFeeToAgency);
			Controls.Add(RemoveMe);
			Controls.Add(btnCancel);
			Controls.Add(btnPost);
			Controls.Add(TOCAmount);
			Controls.Add(loginControl);
			Controls.Add(cmdAddUnpaidCharges);
			Controls.Add(scCharges);
			Controls.Add(_optCollectionFee_0);
			Controls.Add(_optCollectionFee_1);
			Controls.Add(txtComments);
			Controls.Add(txtAmount);
			Controls.Add(_lblCharges_1);
			Controls.Add(_lblCharges_0);
			Controls.Add(lblAccount);
			Controls.Add(lblComments);
			Controls.Add(lblAmount);
			Controls.Add(lblTitle);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmTurnOverToCollections";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			KeyUp += new System.Windows.Forms.KeyEventHandler(Form_KeyUp);
			((System.ComponentModel.ISupportInitialize)(txtAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(scCharges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(TOCAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(RemoveMe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(chkIncludeFeeToAgency.Properties)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public frmTurnOverToCollections()
		{
			// The first form constructed becomes the shared default instance.
			if (m_vb6FormDefInstance == null)
				m_vb6FormDefInstance = this;
			InitializeComponent();
			// Index 0 is the percentage option and index 1 is the flat amount option.
			optCollectionFee = new System.Collections.Generic.SortedList<int, System.Windows.Forms.RadioButton>();
			optCollectionFee.Add(0, _optCollectionFee_0);
			optCollectionFee.Add(1, _optCollectionFee_1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		public void NewEntry(DPMS.Business.Personal.TPat pat, int billPartyNumber)
		{
			DPMS.UI.frmTurnOverToCollections _TurnOverToCollections = DefInstance;
			mstrPatsNumber = pat.PatsNumber.ToString();
			mcurMode = CollectionFormMode.NEW_COLLECTION;
			cmdAddUnpaidCharges.Visible = false;
			// SetDefaults has to run before SetupControlsText, because it loads the fee option and
			// the flat fee that the calculation reads.
			SetDefaults();
			List<FinLine> items = DPMS.Business.Financial.FinInfoFactory.GetPastDueTreatments(pat.PatsNumber);
			// The dialog opens only when past-due charges exist. Otherwise the user sees a message
			// and nothing is shown.
			if (items.Any())
			{
				var billParty = DPMS.Business.Personal.TBillParty.GetByBillPartyNumber(billPartyNumber);
				lblAccount.Text = "Account: " + billParty.BillPartyNameFL;
				scCharges.DataSource = items;
				// The first total sums ChgBalance over every loaded line. The handlers that run
				// later sum only the lines with IsSelected set.
				SetupControlsText(items.Sum(x => x.ChgBalance));
				// The dialog is shown on DefInstance, which may not be this instance. The grid and
				// labels set above belong to this instance.
				_TurnOverToCollections.MdiParent = this.MdiParent;
				_TurnOverToCollections.ShowDialog();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Only past due balances can be turned over to collections.", "TOC Adjustment", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}

			// Runs after the dialog closes or after the message box, so the input controls are
			// enabled again for the next use.
			SetControls(true);
		}

		/// <summary>
		/// Deletes the entry and its letters immediately, without showing the form or asking for a
		/// login.
		/// </summary>
		public void DeleteEntry(DPMS.Business.Financial.Ledger.FinLine finLine)
		{
			mcurMode = CollectionFormMode.DELETE_COLLECTION;
			mstrPatsNumber = finLine.PatNum.ToString() ;
			cmdAddUnpaidCharges.Visible = true;
			financialSelectedFinLine = finLine;

			DPMS.Business.Financial.Collector.DeleteTOCEntry(finLine);

			// Letters are matched on the entry's transaction number stored as the old letter name,
			// letter id 52 and the family id. Each one is deleted and then saved so the deletion
			// is persisted.
			TLetterLogCriteria crit = new TLetterLogCriteria();
			crit.LetLogOldLetterName = finLine.ArTransNumber;
			crit.LetLogLetterID = 52;
			crit.EntityID = finLine.Parent.FamilyID;
			var collectionLetters = TLetterLogList.Get(crit);
			foreach (var letter in collectionLetters)
			{
				letter.Delete();
				letter.Save();
			}

		}

		/// <summary>
		/// Loads the lines of an existing entry for editing but does not show the form itself. The
		/// old entry stays in place until Post deletes and re-creates it.
		/// </summary>
		public void EditEntry(DPMS.Business.Financial.Ledger.FinLine finLine)
		{
			var newTOC = DefInstance;
			mcurMode = CollectionFormMode.EDIT_COLLECTION;
			SetControls(true);
			mstrPatsNumber = finLine.PatNum.ToString();
			cmdAddUnpaidCharges.Visible = true;
			financialSelectedFinLine = finLine;
			System.Collections.Generic.List<DPMS.Business.Financial.Ledger.FinLine> items = DPMS.Business.Financial.Collector.EditToaEntry(finLine);

			scCharges.DataSource = items;
			// The grid is already bound here, so the checked-state changes made by SetDefaults
			// fire the handlers, which total only the selected lines. The call below then replaces
			// that result with the total of every line.
			SetDefaults();
			SetupControlsText(items.Sum(x => x.ChgBalance));
		}

		/// <summary>
		/// Read-only mode: the post button, login, comments and amount are disabled, and the
		/// selection checkbox column is locked. Post would only dispose the form in this mode
		/// anyway.
		/// </summary>
		public void ViewEntry(DPMS.Business.Financial.Ledger.FinLine finLine)
		{
			var newTOC = DefInstance;
			mcurMode = CollectionFormMode.VIEW_COLLECTION;
			cmdAddUnpaidCharges.Visible = false;
			SetControls(false);
			IsSelected.OptionsColumn.AllowEdit = false;
			var items = DPMS.Business.Financial.Collector.ViewToEntry(finLine);

			scCharges.DataSource = items;
			SetDefaults();
			SetupControlsText(items.Sum(x => x.ChgBalance));
		}

		/// <summary>
		/// Copies the collection settings from TConfig.Current into the controls: whether the fee
		/// goes to the agency, the flat fee, the fee option and the percent caption.
		/// </summary>
		private void SetDefaults()
		{
			chkIncludeFeeToAgency.Checked = DPMS.Business.Maint.TConfig.Current.SendFeeToAgency;
			TOCAmount.Text = System.Convert.ToString(DPMS.Business.Maint.TConfig.Current.CollectionFee);
			// The radio button showing the percentage is checked when the configured option is
			// Percent, and the "Amount" button when it is Amount. Any fee logic keyed on these
			// buttons depends on this pairing.
			_optCollectionFee_0.Checked = DPMS.Business.Maint.TConfig.Current.CollectionOption == DPMS.Business.Maint.TConfig.ColOption.Percent;
			_optCollectionFee_1.Checked = DPMS.Business.Maint.TConfig.Current.CollectionOption == DPMS.Business.Maint.TConfig.ColOption.Amount;
			// The percentage radio button's caption shows the configured percent, replacing the
			// "%" set in the designer.
			_optCollectionFee_0.Text = System.Convert.ToString(DPMS.Business.Maint.TConfig.Current.CollectionPercent) + " %";

		}

		/// <summary>
		/// Turns the post button, login, comments and amount boxes on or off together.
		/// </summary>
		private void SetControls(bool value)
		{
			btnPost.Enabled = value;
			loginControl.Enabled = value;
			txtComments.Enabled = value;
			txtAmount.Enabled = value;
		}

		private void SetupControlsText(decimal total)
		{
			// The breakdown label is shown only when something is selected and the fee is
			// included. Otherwise it is hidden and txtAmount holds just the total.
			lblPaymentBreakDown.Visible = total > 0;
			lblPaymentBreakDown.Text = string.Empty;
			// RemoveMe is recomputed on every call, so the percentage fee always tracks the
			// currently selected total, even when the flat amount option is active.
			RemoveMe.Text = System.Convert.ToString(DPMS.Business.Maint.TConfig.Current.CollectionPercent * .01 * System.Convert.ToDouble(total));

			// The fee is the flat TOCAmount when the "Amount" option is picked, otherwise the
			// percentage figure just written to RemoveMe. With CollectionPercent 10 and a total of
			// 250.00, RemoveMe holds 25 and the subtotal is 275.00.
			var fee = _optCollectionFee_1.Checked ? TOCAmount.MoneyValue : System.Convert.ToDecimal(RemoveMe.EditValue.ToString());
			var subTotal = fee + total;

			if (chkIncludeFeeToAgency.Checked && (total > 0))
			{
				// With the fee included, txtAmount holds the charges plus the fee. For example,
				// 250.00 in charges and a 25.00 fee give 275.00, which cmdPost_Click later splits
				// back apart.
				txtAmount.Text = subTotal.ToString();
				lblPaymentBreakDown.Text = $"{total.ToString("c2")} + {fee.ToString("c2")} (fee) = {subTotal.ToString("c2")}";
			}			
			else
			{
				txtAmount.Text = total.ToString();
				lblPaymentBreakDown.Visible = false;
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel disposes the form instead of hiding it. DefInstance creates a fresh form on
			// next access.
			mblnSaved = false;
			Dispose();
		}

		/// <summary>
		/// Posts only when CheckControls returns null. Otherwise the form stays open with the
		/// failing control marked. Amounts are rounded to two places before they reach
		/// Collector.NewTOCEntry, and the form is disposed after any successful pass, in every
		/// mode.
		/// </summary>
		private void cmdPost_Click(object sender, System.EventArgs e)
		{
			if (CheckControls() == null)
			{
				string processFee = string.Empty;
				decimal sendFeetoAgencyAmount = 0;
				decimal totalDue = new decimal();
				// txtAmount was last written by SetupControlsText, so totalDue is the charges
				// alone, or the charges plus the fee when the fee is included.
				totalDue = Math.Round(System.Convert.ToDecimal(txtAmount.EditValue), 2);
				// The fee is chosen here by the same rule as in SetupControlsText, so the posted
				// fee matches the breakdown shown to the user.
				sendFeetoAgencyAmount = Math.Round(_optCollectionFee_1.Checked ? TOCAmount.MoneyValue : System.Convert.ToDecimal(RemoveMe.EditValue.ToString()), 2);
				if (chkIncludeFeeToAgency.Checked)
				{
				    // When the fee is included, txtAmount already holds charges plus fee, so
				    // subtracting the fee recovers the charges for the breakdown text.
				    decimal	subTotal = Math.Round((System.Convert.ToDecimal(txtAmount.EditValue) - sendFeetoAgencyAmount), 2);
					processFee = $"{Convert.ToDecimal(subTotal).ToString("c2")} + {sendFeetoAgencyAmount.ToString("c2")} (fee) = {totalDue.ToString("c2")}";
				}
				else
				{
					// Without the included fee, the process text is only the posted amount in
					// currency format.
					processFee = System.Convert.ToDecimal(txtAmount.EditValue).ToString("c2");
				}
				
				string collectionFeeOption = null;
				switch (mcurMode)
				{

					case CollectionFormMode.NEW_COLLECTION:

						// "%" marks the percentage fee option, and an empty string marks the flat
						// amount.
						collectionFeeOption = (_optCollectionFee_0.Checked) ? "%" : "";

						// Only the grid rows whose checkbox is ticked go into the new entry. The
						// query is deferred and is enumerated by NewTOCEntry.
						var finLinesToEdit = (scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected);

						DPMS.Business.Financial.Collector.NewTOCEntry
						(
							int.Parse(mstrPatsNumber),
							finLinesToEdit,
							processFee,
							Math.Round(sendFeetoAgencyAmount, 2),
							collectionFeeOption,
							txtComments.Text,
							loginControl.CurrentValidatedUser,
							Math.Round(totalDue, 2)
						);

						break;

					case CollectionFormMode.EDIT_COLLECTION:
						var items = scCharges.DataSource;

						collectionFeeOption = (_optCollectionFee_0.Checked) ? "%" : "";

						// The selected lines are captured before the existing entry is deleted and
						// re-created. The query is deferred, so it is evaluated against the grid
						// list when NewTOCEntry enumerates it.
						var byReferenceList = (scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected);
						// An edit posts as a delete of the old entry, removal of its collection
						// letters, then a new entry. If NewTOCEntry fails, the old entry and its
						// letters are already gone.
						DPMS.Business.Financial.Collector.DeleteTOCEntry(financialSelectedFinLine);

						TLetterLogCriteria crit = new TLetterLogCriteria();
						crit.LetLogOldLetterName = financialSelectedFinLine.ArTransNumber;
						crit.LetLogLetterID = 52;
						crit.EntityID = financialSelectedFinLine.Parent.FamilyID;
						var collectionLetters = TLetterLogList.Get(crit);
						foreach (var letter in collectionLetters)
						{
							letter.Delete();
							letter.Save();
						}

						DPMS.Business.Financial.Collector.NewTOCEntry
						(
							int.Parse(mstrPatsNumber),
							byReferenceList,
							processFee,
							sendFeetoAgencyAmount,
							collectionFeeOption,
							txtComments.Text,
							loginControl.CurrentValidatedUser,
							totalDue
						);

						break;

					case CollectionFormMode.VIEW_COLLECTION:

						break;

					case CollectionFormMode.DELETE_COLLECTION:

						break;
				}

				// Reached for view and delete modes too, where nothing was written.
				mblnSaved = true;
				Dispose();
			}
		}

		private void Form_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int KeyAscii = e.KeyValue;
			// A key value of 27 is Escape, which cancels just like the Cancel button.
			if (KeyAscii == 27)
			{
				cmdCancel_Click(null, new System.EventArgs());
			}
		}

		/// <summary>
		/// Runs first in CheckControls, so a red mark left by an earlier failed post is cleared
		/// before the checks run again.
		/// </summary>
		private void ClearAllWarnings()
		{
			txtComments.BackColor = System.Drawing.ColorTranslator.FromOle(System.Convert.ToInt32(WarningColors.AlertColor));
			// The comments box is reset with AlertColor and the amount box with NormalColor. Both
			// are OLE color values converted through FromOle.
			txtAmount.BackColor = System.Drawing.ColorTranslator.FromOle(System.Convert.ToInt32(WarningColors.NormalColor));
		}
		/// <summary>
		/// Returns null when the form may be posted, otherwise the last control that failed
		/// validation.
		/// </summary>
		private System.Windows.Forms.Control CheckControls()
		{
			System.Windows.Forms.Control result = null;

			ClearAllWarnings();
			// A zero amount blocks posting and marks the box red. A non-zero amount passes
			// whatever its value.
			if (txtAmount.EditValue != null && decimal.Parse(txtAmount.EditValue.ToString()) == 0)
			{
				txtAmount.BackColor = System.Drawing.Color.Red;
				result = txtAmount;
			}
			else if (decimal.Parse(txtAmount.EditValue.ToString()) != mTotalUnPaidAmount)
			{
			}

			// Validating the login is required for every post. A missing or invalid user makes the
			// login control the returned failure, even when the amount is also invalid.
			var user = loginControl.GetValidatedUser();
			// Every post asks the login control to validate again, so a login that was valid
			// earlier does not carry over.
			if (user != null)
			{
				_User = user;
			}
			else
			{
				result = loginControl;
			}

			return result;
		}

		private void repositoryItemCheckEdit1_EditValueChanged(object sender, System.EventArgs e)
		{
			// Commits the checkbox edit to the bound FinLine before summing. Without this,
			// IsSelected would still hold the previous value.
			this.gridView1.PostEditor();
			SetupControlsText((scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected).Sum(x => x.ChgBalance));
		}

		/// <summary>
		/// The button is visible only after EditEntry or DeleteEntry. NewEntry and ViewEntry hide
		/// it.
		/// </summary>
		private void cmdAddUnpaidCharges_Click(object sender, System.EventArgs e)
		{
			if (cmdAddUnpaidCharges.Enabled)
			{
				var items = scCharges.DataSource as List<FinLine>;
				// Reloads every past-due line for the patient. Lines are then matched to the
				// grid's rows by ArTransNumber with Equals, so a line already in the grid is not
				// added twice.
				var finLines = DPMS.Business.Financial.FinInfoFactory.GetPastDueTreatments(int.Parse(mstrPatsNumber));
				// The new lines are appended to the existing list, skipping lines already in the
				// grid. The button disables itself after one use.
				items.AddRange(finLines.Where(f => !items.Any(i => Equals(i.ArTransNumber, f.ArTransNumber))).ToList());
				scCharges.DataSource = items;
				scCharges.RefreshDataSource();
				scCharges.Refresh();

				// The amount, fee and breakdown are recomputed from the current selection.
				SetupControlsText((scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected).Sum(x => x.ChgBalance));
				cmdAddUnpaidCharges.Enabled = false;
			}
		}

		/// <summary>
		/// Recalculates the amount and breakdown for the selected lines. The null check skips the
		/// change that SetDefaults makes before the grid is bound in NewEntry.
		/// </summary>
		private void chkIncludeFeeToAgency_CheckedChanged(object sender, System.EventArgs e)
		{
			if (scCharges.DataSource != null)
			{
				SetupControlsText((scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected).Sum(x => x.ChgBalance));
			}
		}

		/// <summary>
		/// Checking one fee option unchecks the other, so this handler and the next one both fire
		/// and the calculation runs twice. The second run sees the final state.
		/// </summary>
		private void _optCollectionFee_0_CheckedChanged(object sender, System.EventArgs e)
		{
			if (scCharges.DataSource != null)
			{
				SetupControlsText((scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected).Sum(x => x.ChgBalance));
			}
		}

		/// <summary>
		/// Same recalculation as the percent handler. After this run the fee comes from TOCAmount
		/// when this button is checked.
		/// </summary>
		private void _optCollectionFee_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (scCharges.DataSource != null)
			{
				SetupControlsText((scCharges.DataSource as List<FinLine>).Where(x => x.IsSelected).Sum(x => x.ChgBalance));
			}
		}
	}
}
