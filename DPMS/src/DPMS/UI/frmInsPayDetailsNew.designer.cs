using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;

namespace DPMS.UI
{
    public partial class frmInsPayDetailsNew : XtraForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblFeeSchedule = new DevExpress.XtraEditors.LabelControl();
            this.lblPolicy = new DevExpress.XtraEditors.LabelControl();
            this.lblPatient = new DevExpress.XtraEditors.LabelControl();
            this.txtPatient = new DevExpress.XtraEditors.TextEdit();
            this.tPatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.btnPostCheck = new DevExpress.XtraEditors.SimpleButton();
            this.lblCheckNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.insuranceCheckBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.pnlShowAllTx = new DevExpress.XtraEditors.PanelControl();
            this.dteFrom = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.dteTo = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.btnShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.chkOtherInsMonies = new DevExpress.XtraEditors.CheckEdit();
            this.grpcPatientProcedures = new DevExpress.XtraEditors.GroupControl();
            this.grpCntrlNotPayReason = new DevExpress.XtraEditors.GroupControl();
            this.btnCloseNP = new DevExpress.XtraEditors.SimpleButton();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.lblNPComment = new DevExpress.XtraEditors.LabelControl();
            this.btnOKNotPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelNotPay = new DevExpress.XtraEditors.SimpleButton();
            this.txtComment = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.cboNPReasons = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControlInsCheckDetails = new DevExpress.XtraGrid.GridControl();
            this.searchResultsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvInsCheckDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnInclude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInclude = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnToothSurf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnStdFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnInsuranceFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFeeSched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFeeSched = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnInsDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInsDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnInsCovered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInsCov = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnNotPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNotPayable = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnPtDeduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPatDeduct = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnBenPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBenPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnInsPortion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInsurancePortion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnRemPatPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRemPatPor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPayment = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnOverride = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOverride = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnDeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDeny = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnTxStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpcPaymentsInCheck = new DevExpress.XtraEditors.GroupControl();
            this.gcPymtsInChk = new DevExpress.XtraGrid.GridControl();
            this.detailsAddedToChkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvPymtsInChk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnDenied = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPymtsInChkDenied = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProcDate_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProc_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnProv_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnToothSurface_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAmt_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnHasSecIns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnFileSec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemoveFromCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditItemInCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.columnClaimDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkFileSec = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txtHasSecIns = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnAddToCheck = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblClearedAmt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAllPayments = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tInsuranceCarrierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cboPolicyID = new DevExpress.XtraEditors.LookUpEdit();
            this.policiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtFeeSchedule = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.grpCheck = new DevExpress.XtraEditors.GroupControl();
            this.txtAmount = new DPMS.Controls.TextEdits.MoneyEdit();
            this.dteDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.grpSearch = new DevExpress.XtraEditors.GroupControl();
            this.cboFeeSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIncChkTot = new DevExpress.XtraEditors.LabelControl();
            this.txtOtherInsMonies = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtClearedAmt = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtAmountPaid = new DPMS.Controls.TextEdits.MoneyEdit();
            this.lblIncInCheck = new DPMS.Controls.LabelControl.MoneyLabel();
            this.btnViewEntireCheck = new DevExpress.XtraEditors.SimpleButton();
            this.txtCarrierID = new DevExpress.XtraEditors.TextEdit();
            this.lblErrorMsg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.moneyEdit1 = new DPMS.Controls.TextEdits.MoneyEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cboCarrierInsOtherMonies = new DevExpress.XtraEditors.LookUpEdit();
            this.chkInsOtherMonies = new DevExpress.XtraEditors.CheckEdit();
            this.lblRemPatPorSum = new DPMS.Controls.LabelControl.MoneyLabel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblInsDiscSum = new DPMS.Controls.LabelControl.MoneyLabel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCheckBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShowAllTx)).BeginInit();
            this.pnlShowAllTx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherInsMonies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpcPatientProcedures)).BeginInit();
            this.grpcPatientProcedures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCntrlNotPayReason)).BeginInit();
            this.grpCntrlNotPayReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNPReasons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsCheckDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInsCheckDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeeSched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsCov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotPayable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatDeduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBenPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurancePortion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemPatPor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverride)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpcPaymentsInCheck)).BeginInit();
            this.grpcPaymentsInCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPymtsInChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsAddedToChkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPymtsInChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPymtsInChkDenied)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItemInCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasSecIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllPayments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInsuranceCarrierBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolicyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.policiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCheck)).BeginInit();
            this.grpCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).BeginInit();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFeeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInsMonies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearedAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrierInsOtherMonies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsOtherMonies.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFeeSchedule
            // 
            this.lblFeeSchedule.Location = new System.Drawing.Point(8, 78);
            this.lblFeeSchedule.Name = "lblFeeSchedule";
            this.lblFeeSchedule.Size = new System.Drawing.Size(68, 13);
            this.lblFeeSchedule.TabIndex = 6;
            this.lblFeeSchedule.Text = "Fee Schedule:";
            // 
            // lblPolicy
            // 
            this.lblPolicy.Location = new System.Drawing.Point(45, 52);
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Size = new System.Drawing.Size(31, 13);
            this.lblPolicy.TabIndex = 7;
            this.lblPolicy.Text = "Policy:";
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(38, 26);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(38, 13);
            this.lblPatient.TabIndex = 8;
            this.lblPatient.Text = "Patient:";
            // 
            // txtPatient
            // 
            this.txtPatient.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tPatBindingSource, "NameFL", true));
            this.txtPatient.Location = new System.Drawing.Point(82, 24);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(235, 20);
            this.txtPatient.TabIndex = 11;
            // 
            // tPatBindingSource
            // 
            this.tPatBindingSource.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(49, 34);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(27, 13);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "Date:";
            // 
            // btnPostCheck
            // 
            this.btnPostCheck.Location = new System.Drawing.Point(809, 714);
            this.btnPostCheck.Name = "btnPostCheck";
            this.btnPostCheck.Size = new System.Drawing.Size(77, 23);
            this.btnPostCheck.TabIndex = 14;
            this.btnPostCheck.Text = "Post Check";
            this.btnPostCheck.Click += new System.EventHandler(this.btnPostCheck_Click);
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.Location = new System.Drawing.Point(359, 34);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(44, 13);
            this.lblCheckNumber.TabIndex = 15;
            this.lblCheckNumber.Text = "Check #:";
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "CheckNumber", true));
            this.txtCheckNumber.Location = new System.Drawing.Point(409, 31);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new System.Drawing.Size(219, 20);
            this.txtCheckNumber.TabIndex = 1;
            this.txtCheckNumber.EditValueChanged += new System.EventHandler(this.txtCheckNumber_EditValueChanged);
            this.txtCheckNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCheckNumber_KeyUp);
            // 
            // insuranceCheckBindingSource
            // 
            this.insuranceCheckBindingSource.DataSource = typeof(DPMS.Business.Insurance.InsuranceCheck);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(804, 34);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(41, 13);
            this.lblAmount.TabIndex = 17;
            this.lblAmount.Text = "Amount:";
            // 
            // chkShowAll
            // 
            this.chkShowAll.Location = new System.Drawing.Point(567, 25);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Properties.Caption = "Show All";
            this.chkShowAll.Size = new System.Drawing.Size(75, 17);
            this.chkShowAll.TabIndex = 19;
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // pnlShowAllTx
            // 
            this.pnlShowAllTx.Controls.Add(this.dteFrom);
            this.pnlShowAllTx.Controls.Add(this.dteTo);
            this.pnlShowAllTx.Controls.Add(this.btnShowAll);
            this.pnlShowAllTx.Controls.Add(this.lblTo);
            this.pnlShowAllTx.Controls.Add(this.lblFrom);
            this.pnlShowAllTx.Location = new System.Drawing.Point(577, 36);
            this.pnlShowAllTx.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnlShowAllTx.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlShowAllTx.Name = "pnlShowAllTx";
            this.pnlShowAllTx.Size = new System.Drawing.Size(374, 43);
            this.pnlShowAllTx.TabIndex = 20;
            this.pnlShowAllTx.Visible = false;
            // 
            // dteFrom
            // 
            this.dteFrom.DateValue = null;
            this.dteFrom.Location = new System.Drawing.Point(35, 11);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Properties.NullValuePrompt = "__/__/____";
            this.dteFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.dteFrom.Size = new System.Drawing.Size(120, 20);
            this.dteFrom.TabIndex = 0;
            // 
            // dteTo
            // 
            this.dteTo.DateValue = null;
            this.dteTo.Location = new System.Drawing.Point(181, 11);
            this.dteTo.Name = "dteTo";
            this.dteTo.Properties.NullValuePrompt = "__/__/____";
            this.dteTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.dteTo.Size = new System.Drawing.Size(116, 20);
            this.dteTo.TabIndex = 1;
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(304, 10);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(58, 23);
            this.btnShowAll.TabIndex = 2;
            this.btnShowAll.Text = "Show";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(161, 15);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(10, 13);
            this.lblTo.TabIndex = 21;
            this.lblTo.Text = "to";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(7, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(22, 13);
            this.lblFrom.TabIndex = 22;
            this.lblFrom.Text = "from";
            // 
            // chkOtherInsMonies
            // 
            this.chkOtherInsMonies.Location = new System.Drawing.Point(319, 52);
            this.chkOtherInsMonies.Name = "chkOtherInsMonies";
            this.chkOtherInsMonies.Properties.Caption = "Other Ins. Monies Only";
            this.chkOtherInsMonies.Size = new System.Drawing.Size(167, 17);
            this.chkOtherInsMonies.TabIndex = 21;
            this.chkOtherInsMonies.Visible = false;
            this.chkOtherInsMonies.CheckedChanged += new System.EventHandler(this.chkOtherInsMonies_CheckedChanged);
            // 
            // grpcPatientProcedures
            // 
            this.grpcPatientProcedures.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.grpcPatientProcedures.Appearance.Options.UseFont = true;
            this.grpcPatientProcedures.Controls.Add(this.grpCntrlNotPayReason);
            this.grpcPatientProcedures.Controls.Add(this.gridControlInsCheckDetails);
            this.grpcPatientProcedures.Location = new System.Drawing.Point(12, 191);
            this.grpcPatientProcedures.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpcPatientProcedures.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpcPatientProcedures.Name = "grpcPatientProcedures";
            this.grpcPatientProcedures.Size = new System.Drawing.Size(968, 215);
            this.grpcPatientProcedures.TabIndex = 22;
            this.grpcPatientProcedures.Text = "Patient Procedures";
            // 
            // grpCntrlNotPayReason
            // 
            this.grpCntrlNotPayReason.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.grpCntrlNotPayReason.Appearance.Options.UseFont = true;
            this.grpCntrlNotPayReason.Controls.Add(this.btnCloseNP);
            this.grpCntrlNotPayReason.Controls.Add(this.lblReason);
            this.grpCntrlNotPayReason.Controls.Add(this.lblNPComment);
            this.grpCntrlNotPayReason.Controls.Add(this.btnOKNotPay);
            this.grpCntrlNotPayReason.Controls.Add(this.btnCancelNotPay);
            this.grpCntrlNotPayReason.Controls.Add(this.txtComment);
            this.grpCntrlNotPayReason.Controls.Add(this.cboNPReasons);
            this.grpCntrlNotPayReason.Location = new System.Drawing.Point(345, 54);
            this.grpCntrlNotPayReason.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpCntrlNotPayReason.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpCntrlNotPayReason.Name = "grpCntrlNotPayReason";
            this.grpCntrlNotPayReason.Size = new System.Drawing.Size(325, 110);
            this.grpCntrlNotPayReason.TabIndex = 49;
            this.grpCntrlNotPayReason.Text = "Not Payable Reason";
            this.grpCntrlNotPayReason.Visible = false;
            // 
            // btnCloseNP
            // 
            this.btnCloseNP.Location = new System.Drawing.Point(294, 22);
            this.btnCloseNP.Name = "btnCloseNP";
            this.btnCloseNP.Size = new System.Drawing.Size(26, 23);
            this.btnCloseNP.TabIndex = 56;
            this.btnCloseNP.Text = "X";
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(9, 32);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(40, 13);
            this.lblReason.TabIndex = 55;
            this.lblReason.Text = "Reason:";
            // 
            // lblNPComment
            // 
            this.lblNPComment.Location = new System.Drawing.Point(9, 50);
            this.lblNPComment.Name = "lblNPComment";
            this.lblNPComment.Size = new System.Drawing.Size(54, 13);
            this.lblNPComment.TabIndex = 54;
            this.lblNPComment.Text = "Comments:";
            this.lblNPComment.Visible = false;
            // 
            // btnOKNotPay
            // 
            this.btnOKNotPay.Location = new System.Drawing.Point(267, 58);
            this.btnOKNotPay.Name = "btnOKNotPay";
            this.btnOKNotPay.Size = new System.Drawing.Size(45, 23);
            this.btnOKNotPay.TabIndex = 52;
            this.btnOKNotPay.Text = "OK";
            this.btnOKNotPay.Click += new System.EventHandler(this.btnOKNotPay_Click);
            // 
            // btnCancelNotPay
            // 
            this.btnCancelNotPay.Location = new System.Drawing.Point(267, 82);
            this.btnCancelNotPay.Name = "btnCancelNotPay";
            this.btnCancelNotPay.Size = new System.Drawing.Size(45, 23);
            this.btnCancelNotPay.TabIndex = 51;
            this.btnCancelNotPay.Text = "Cancel";
            this.btnCancelNotPay.Click += new System.EventHandler(this.btnCancelNotPay_Click);
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(8, 65);
            this.txtComment.Name = "txtComment";
            this.txtComment.Properties.MaxLength = 50;
            this.txtComment.Size = new System.Drawing.Size(245, 37);
            this.txtComment.TabIndex = 53;
            this.txtComment.TemplateCategory = null;
            this.txtComment.UseTemplates = true;
            this.txtComment.Visible = false;
            // 
            // cboNPReasons
            // 
            this.cboNPReasons.Location = new System.Drawing.Point(56, 29);
            this.cboNPReasons.Name = "cboNPReasons";
            this.cboNPReasons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNPReasons.Properties.DisplayFormat.FormatString = "d";
            this.cboNPReasons.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboNPReasons.Properties.EditFormat.FormatString = "d";
            this.cboNPReasons.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.cboNPReasons.Properties.NullText = "0";
            this.cboNPReasons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboNPReasons.Size = new System.Drawing.Size(197, 20);
            this.cboNPReasons.TabIndex = 50;
            this.cboNPReasons.EditValueChanged += new System.EventHandler(this.cboNPReasons_EditValueChanged);
            // 
            // gridControlInsCheckDetails
            // 
            this.gridControlInsCheckDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlInsCheckDetails.DataSource = this.searchResultsBindingSource;
            this.gridControlInsCheckDetails.Location = new System.Drawing.Point(5, 24);
            this.gridControlInsCheckDetails.MainView = this.gvInsCheckDetails;
            this.gridControlInsCheckDetails.Name = "gridControlInsCheckDetails";
            this.gridControlInsCheckDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDeny,
            this.chkOverride,
            this.chkFeeSched,
            this.chkInclude,
            this.txtPayment,
            this.txtInsurancePortion,
            this.txtNotPayable,
            this.txtInsCov,
            this.txtBenPercent,
            this.txtInsDiscount,
            this.txtPatDeduct,
            this.txtRemPatPor});
            this.gridControlInsCheckDetails.Size = new System.Drawing.Size(957, 185);
            this.gridControlInsCheckDetails.TabIndex = 0;
            this.gridControlInsCheckDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInsCheckDetails});
            // 
            // searchResultsBindingSource
            // 
            this.searchResultsBindingSource.DataMember = "SearchResults";
            this.searchResultsBindingSource.DataSource = this.insuranceCheckBindingSource;
            // 
            // gvInsCheckDetails
            // 
            this.gvInsCheckDetails.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvInsCheckDetails.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvInsCheckDetails.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gvInsCheckDetails.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvInsCheckDetails.ColumnPanelRowHeight = 35;
            this.gvInsCheckDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnInclude,
            this.columnDate,
            this.columnProc,
            this.columnToothSurf,
            this.columnStdFee,
            this.columnInsuranceFee,
            this.columnFeeSched,
            this.columnInsDisc,
            this.columnInsCovered,
            this.columnNotPayable,
            this.columnPtDeduct,
            this.columnBenPercent,
            this.columnInsPortion,
            this.columnRemPatPor,
            this.columnPayment,
            this.columnOverride,
            this.columnDeny,
            this.columnTxStatus});
            this.gvInsCheckDetails.FooterPanelHeight = 10;
            this.gvInsCheckDetails.GridControl = this.gridControlInsCheckDetails;
            this.gvInsCheckDetails.Name = "gvInsCheckDetails";
            this.gvInsCheckDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gvInsCheckDetails.OptionsCustomization.AllowColumnResizing = false;
            this.gvInsCheckDetails.OptionsCustomization.AllowFilter = false;
            this.gvInsCheckDetails.OptionsCustomization.AllowGroup = false;
            this.gvInsCheckDetails.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvInsCheckDetails.OptionsCustomization.AllowSort = false;
            this.gvInsCheckDetails.OptionsMenu.EnableColumnMenu = false;
            this.gvInsCheckDetails.OptionsView.ShowDetailButtons = false;
            this.gvInsCheckDetails.OptionsView.ShowGroupPanel = false;
            this.gvInsCheckDetails.OptionsView.ShowIndicator = false;
            this.gvInsCheckDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvInsCheckDetails_RowCellStyle);
            this.gvInsCheckDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvInsCheckDetails_RowStyle);
            this.gvInsCheckDetails.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvInsCheckDetails_ValidateRow);
            // 
            // columnInclude
            // 
            this.columnInclude.AppearanceHeader.Options.UseTextOptions = true;
            this.columnInclude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnInclude.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.columnInclude.Caption = "Inc.";
            this.columnInclude.ColumnEdit = this.chkInclude;
            this.columnInclude.FieldName = "Included";
            this.columnInclude.Name = "columnInclude";
            this.columnInclude.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.columnInclude.Visible = true;
            this.columnInclude.VisibleIndex = 0;
            this.columnInclude.Width = 27;
            // 
            // chkInclude
            // 
            this.chkInclude.AutoHeight = false;
            this.chkInclude.Caption = "Check";
            this.chkInclude.Name = "chkInclude";
            this.chkInclude.CheckedChanged += new System.EventHandler(this.chkInclude_CheckedChanged);
            // 
            // columnDate
            // 
            this.columnDate.Caption = "Date";
            this.columnDate.DisplayFormat.FormatString = "d";
            this.columnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDate.FieldName = "TreatmentDate";
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.AllowEdit = false;
            this.columnDate.OptionsColumn.ReadOnly = true;
            this.columnDate.Visible = true;
            this.columnDate.VisibleIndex = 1;
            this.columnDate.Width = 74;
            // 
            // columnProc
            // 
            this.columnProc.Caption = "Proc.";
            this.columnProc.FieldName = "Procedure";
            this.columnProc.Name = "columnProc";
            this.columnProc.OptionsColumn.AllowEdit = false;
            this.columnProc.Visible = true;
            this.columnProc.VisibleIndex = 2;
            this.columnProc.Width = 54;
            // 
            // columnToothSurf
            // 
            this.columnToothSurf.Caption = "Tooth/Surf.";
            this.columnToothSurf.FieldName = "ToothSurface";
            this.columnToothSurf.Name = "columnToothSurf";
            this.columnToothSurf.OptionsColumn.AllowEdit = false;
            this.columnToothSurf.OptionsColumn.ReadOnly = true;
            this.columnToothSurf.Visible = true;
            this.columnToothSurf.VisibleIndex = 3;
            this.columnToothSurf.Width = 69;
            // 
            // columnStdFee
            // 
            this.columnStdFee.Caption = "Std. Fee.";
            this.columnStdFee.DisplayFormat.FormatString = "c2";
            this.columnStdFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnStdFee.FieldName = "StandardFee";
            this.columnStdFee.Name = "columnStdFee";
            this.columnStdFee.OptionsColumn.AllowEdit = false;
            this.columnStdFee.OptionsColumn.ReadOnly = true;
            this.columnStdFee.Visible = true;
            this.columnStdFee.VisibleIndex = 4;
            this.columnStdFee.Width = 58;
            // 
            // columnInsuranceFee
            // 
            this.columnInsuranceFee.Caption = "Ins. Fee.";
            this.columnInsuranceFee.DisplayFormat.FormatString = "c2";
            this.columnInsuranceFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnInsuranceFee.FieldName = "InsuranceFee";
            this.columnInsuranceFee.Name = "columnInsuranceFee";
            this.columnInsuranceFee.OptionsColumn.AllowEdit = false;
            this.columnInsuranceFee.OptionsColumn.ReadOnly = true;
            this.columnInsuranceFee.Visible = true;
            this.columnInsuranceFee.VisibleIndex = 5;
            this.columnInsuranceFee.Width = 58;
            // 
            // columnFeeSched
            // 
            this.columnFeeSched.AppearanceCell.Options.UseTextOptions = true;
            this.columnFeeSched.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.columnFeeSched.Caption = "Fee Schedule";
            this.columnFeeSched.ColumnEdit = this.chkFeeSched;
            this.columnFeeSched.FieldName = "FeeSchedule";
            this.columnFeeSched.Name = "columnFeeSched";
            this.columnFeeSched.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.columnFeeSched.Visible = true;
            this.columnFeeSched.VisibleIndex = 6;
            this.columnFeeSched.Width = 60;
            // 
            // chkFeeSched
            // 
            this.chkFeeSched.AutoHeight = false;
            this.chkFeeSched.Caption = "Check";
            this.chkFeeSched.Name = "chkFeeSched";
            this.chkFeeSched.CheckedChanged += new System.EventHandler(this.chkFeeSched_CheckedChanged);
            this.chkFeeSched.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkFeeSched_EditValueChanging);
            // 
            // columnInsDisc
            // 
            this.columnInsDisc.Caption = "Ins. Disc.";
            this.columnInsDisc.ColumnEdit = this.txtInsDiscount;
            this.columnInsDisc.DisplayFormat.FormatString = "c2";
            this.columnInsDisc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnInsDisc.FieldName = "InsuranceDiscount";
            this.columnInsDisc.Name = "columnInsDisc";
            this.columnInsDisc.OptionsColumn.AllowEdit = false;
            this.columnInsDisc.OptionsColumn.ReadOnly = true;
            this.columnInsDisc.Visible = true;
            this.columnInsDisc.VisibleIndex = 7;
            this.columnInsDisc.Width = 57;
            // 
            // txtInsDiscount
            // 
            this.txtInsDiscount.AutoHeight = false;
            this.txtInsDiscount.DisplayFormat.FormatString = "c2";
            this.txtInsDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInsDiscount.Mask.EditMask = "c2";
            this.txtInsDiscount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInsDiscount.Mask.UseMaskAsDisplayFormat = true;
            this.txtInsDiscount.Name = "txtInsDiscount";
            this.txtInsDiscount.Click += new System.EventHandler(this.txtInsDiscount_Click);
            // 
            // columnInsCovered
            // 
            this.columnInsCovered.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnInsCovered.AppearanceCell.Options.UseFont = true;
            this.columnInsCovered.Caption = "Ins. Cov.";
            this.columnInsCovered.ColumnEdit = this.txtInsCov;
            this.columnInsCovered.DisplayFormat.FormatString = "c2";
            this.columnInsCovered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnInsCovered.FieldName = "InsCoveredAmount";
            this.columnInsCovered.Name = "columnInsCovered";
            this.columnInsCovered.Visible = true;
            this.columnInsCovered.VisibleIndex = 8;
            this.columnInsCovered.Width = 57;
            // 
            // txtInsCov
            // 
            this.txtInsCov.AutoHeight = false;
            this.txtInsCov.DisplayFormat.FormatString = "c2";
            this.txtInsCov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInsCov.Mask.EditMask = "c2";
            this.txtInsCov.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInsCov.Mask.UseMaskAsDisplayFormat = true;
            this.txtInsCov.Name = "txtInsCov";
            this.txtInsCov.Click += new System.EventHandler(this.txtInsCov_Click);
            // 
            // columnNotPayable
            // 
            this.columnNotPayable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnNotPayable.AppearanceCell.Options.UseFont = true;
            this.columnNotPayable.Caption = "Not Payable/Copay";
            this.columnNotPayable.ColumnEdit = this.txtNotPayable;
            this.columnNotPayable.DisplayFormat.FormatString = "c2";
            this.columnNotPayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnNotPayable.FieldName = "NotPayable";
            this.columnNotPayable.Name = "columnNotPayable";
            this.columnNotPayable.Visible = true;
            this.columnNotPayable.VisibleIndex = 9;
            this.columnNotPayable.Width = 57;
            // 
            // txtNotPayable
            // 
            this.txtNotPayable.AutoHeight = false;
            this.txtNotPayable.DisplayFormat.FormatString = "c2";
            this.txtNotPayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNotPayable.Mask.EditMask = "c2";
            this.txtNotPayable.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNotPayable.Mask.UseMaskAsDisplayFormat = true;
            this.txtNotPayable.Name = "txtNotPayable";
            this.txtNotPayable.Click += new System.EventHandler(this.txtNotPayable_Click);
            this.txtNotPayable.Leave += new System.EventHandler(this.txtNotPayable_Leave);
            // 
            // columnPtDeduct
            // 
            this.columnPtDeduct.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnPtDeduct.AppearanceCell.Options.UseFont = true;
            this.columnPtDeduct.Caption = "Pt. Deduct.";
            this.columnPtDeduct.ColumnEdit = this.txtPatDeduct;
            this.columnPtDeduct.DisplayFormat.FormatString = "c2";
            this.columnPtDeduct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPtDeduct.FieldName = "PatsDeductible";
            this.columnPtDeduct.Name = "columnPtDeduct";
            this.columnPtDeduct.Visible = true;
            this.columnPtDeduct.VisibleIndex = 10;
            this.columnPtDeduct.Width = 57;
            // 
            // txtPatDeduct
            // 
            this.txtPatDeduct.AutoHeight = false;
            this.txtPatDeduct.Mask.EditMask = "c2";
            this.txtPatDeduct.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPatDeduct.Mask.UseMaskAsDisplayFormat = true;
            this.txtPatDeduct.Name = "txtPatDeduct";
            this.txtPatDeduct.Click += new System.EventHandler(this.txtPatDeduct_Click);
            // 
            // columnBenPercent
            // 
            this.columnBenPercent.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnBenPercent.AppearanceCell.Options.UseFont = true;
            this.columnBenPercent.Caption = "Ben. %";
            this.columnBenPercent.ColumnEdit = this.txtBenPercent;
            this.columnBenPercent.FieldName = "BenefitPercent";
            this.columnBenPercent.Name = "columnBenPercent";
            this.columnBenPercent.Visible = true;
            this.columnBenPercent.VisibleIndex = 11;
            this.columnBenPercent.Width = 57;
            // 
            // txtBenPercent
            // 
            this.txtBenPercent.AutoHeight = false;
            this.txtBenPercent.EditFormat.FormatString = "n0";
            this.txtBenPercent.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBenPercent.Mask.EditMask = "P0";
            this.txtBenPercent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBenPercent.Mask.UseMaskAsDisplayFormat = true;
            this.txtBenPercent.Name = "txtBenPercent";
            this.txtBenPercent.Click += new System.EventHandler(this.txtBenPercent_Click);
            // 
            // columnInsPortion
            // 
            this.columnInsPortion.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnInsPortion.AppearanceCell.Options.UseFont = true;
            this.columnInsPortion.Caption = "Ins. Por.";
            this.columnInsPortion.ColumnEdit = this.txtInsurancePortion;
            this.columnInsPortion.DisplayFormat.FormatString = "c2";
            this.columnInsPortion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnInsPortion.FieldName = "InsurancePortion";
            this.columnInsPortion.Name = "columnInsPortion";
            this.columnInsPortion.Visible = true;
            this.columnInsPortion.VisibleIndex = 12;
            this.columnInsPortion.Width = 57;
            // 
            // txtInsurancePortion
            // 
            this.txtInsurancePortion.AutoHeight = false;
            this.txtInsurancePortion.DisplayFormat.FormatString = "c2";
            this.txtInsurancePortion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInsurancePortion.Mask.EditMask = "c2";
            this.txtInsurancePortion.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInsurancePortion.Mask.UseMaskAsDisplayFormat = true;
            this.txtInsurancePortion.Name = "txtInsurancePortion";
            this.txtInsurancePortion.Click += new System.EventHandler(this.txtInsurancePortion_Click);
            // 
            // columnRemPatPor
            // 
            this.columnRemPatPor.Caption = "Rem. Pat. Por.";
            this.columnRemPatPor.ColumnEdit = this.txtRemPatPor;
            this.columnRemPatPor.DisplayFormat.FormatString = "c2";
            this.columnRemPatPor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnRemPatPor.FieldName = "RemainingPatientPortion";
            this.columnRemPatPor.Name = "columnRemPatPor";
            this.columnRemPatPor.OptionsColumn.AllowEdit = false;
            this.columnRemPatPor.OptionsColumn.ReadOnly = true;
            this.columnRemPatPor.Visible = true;
            this.columnRemPatPor.VisibleIndex = 13;
            this.columnRemPatPor.Width = 57;
            // 
            // txtRemPatPor
            // 
            this.txtRemPatPor.AutoHeight = false;
            this.txtRemPatPor.DisplayFormat.FormatString = "c2";
            this.txtRemPatPor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRemPatPor.Mask.EditMask = "c2";
            this.txtRemPatPor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRemPatPor.Mask.UseMaskAsDisplayFormat = true;
            this.txtRemPatPor.Name = "txtRemPatPor";
            this.txtRemPatPor.Click += new System.EventHandler(this.txtRemPatPor_Click);
            // 
            // columnPayment
            // 
            this.columnPayment.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.columnPayment.AppearanceCell.Options.UseFont = true;
            this.columnPayment.Caption = "Payment";
            this.columnPayment.ColumnEdit = this.txtPayment;
            this.columnPayment.DisplayFormat.FormatString = "c2";
            this.columnPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPayment.FieldName = "PaymentAmt";
            this.columnPayment.Name = "columnPayment";
            this.columnPayment.Visible = true;
            this.columnPayment.VisibleIndex = 14;
            this.columnPayment.Width = 57;
            // 
            // txtPayment
            // 
            this.txtPayment.AutoHeight = false;
            this.txtPayment.DisplayFormat.FormatString = "c2";
            this.txtPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPayment.Mask.EditMask = "c2";
            this.txtPayment.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPayment.Mask.UseMaskAsDisplayFormat = true;
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Click += new System.EventHandler(this.txtPayment_Click);
            // 
            // columnOverride
            // 
            this.columnOverride.AppearanceHeader.Options.UseTextOptions = true;
            this.columnOverride.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnOverride.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.columnOverride.Caption = "Override";
            this.columnOverride.ColumnEdit = this.chkOverride;
            this.columnOverride.FieldName = "Override";
            this.columnOverride.Name = "columnOverride";
            this.columnOverride.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.columnOverride.Visible = true;
            this.columnOverride.VisibleIndex = 15;
            this.columnOverride.Width = 57;
            // 
            // chkOverride
            // 
            this.chkOverride.AutoHeight = false;
            this.chkOverride.Caption = "Check";
            this.chkOverride.Name = "chkOverride";
            // 
            // columnDeny
            // 
            this.columnDeny.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDeny.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDeny.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.columnDeny.Caption = "Deny";
            this.columnDeny.ColumnEdit = this.chkDeny;
            this.columnDeny.FieldName = "ClaimDenied";
            this.columnDeny.Name = "columnDeny";
            this.columnDeny.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.columnDeny.Visible = true;
            this.columnDeny.VisibleIndex = 16;
            this.columnDeny.Width = 42;
            // 
            // chkDeny
            // 
            this.chkDeny.AutoHeight = false;
            this.chkDeny.Caption = "Check";
            this.chkDeny.Name = "chkDeny";
            this.chkDeny.CheckedChanged += new System.EventHandler(this.chkDeny_CheckedChanged);
            this.chkDeny.EditValueChanged += new System.EventHandler(this.chkDeny_EditValueChanged);
            // 
            // columnTxStatus
            // 
            this.columnTxStatus.Caption = "TxStatus";
            this.columnTxStatus.FieldName = "TxStatus";
            this.columnTxStatus.Name = "columnTxStatus";
            // 
            // grpcPaymentsInCheck
            // 
            this.grpcPaymentsInCheck.Controls.Add(this.gcPymtsInChk);
            this.grpcPaymentsInCheck.Location = new System.Drawing.Point(12, 438);
            this.grpcPaymentsInCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpcPaymentsInCheck.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpcPaymentsInCheck.Name = "grpcPaymentsInCheck";
            this.grpcPaymentsInCheck.Size = new System.Drawing.Size(968, 215);
            this.grpcPaymentsInCheck.TabIndex = 23;
            this.grpcPaymentsInCheck.Text = "Payments In Check";
            // 
            // gcPymtsInChk
            // 
            this.gcPymtsInChk.DataSource = this.detailsAddedToChkBindingSource;
            this.gcPymtsInChk.Location = new System.Drawing.Point(6, 24);
            this.gcPymtsInChk.MainView = this.gvPymtsInChk;
            this.gcPymtsInChk.Name = "gcPymtsInChk";
            this.gcPymtsInChk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkPymtsInChkDenied,
            this.btnRemoveFromCheck,
            this.btnEditItemInCheck,
            this.chkFileSec,
            this.txtHasSecIns});
            this.gcPymtsInChk.Size = new System.Drawing.Size(957, 185);
            this.gcPymtsInChk.TabIndex = 1;
            this.gcPymtsInChk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPymtsInChk});
            // 
            // detailsAddedToChkBindingSource
            // 
            this.detailsAddedToChkBindingSource.DataMember = "DetailsAddedToChk";
            this.detailsAddedToChkBindingSource.DataSource = this.insuranceCheckBindingSource;
            // 
            // gvPymtsInChk
            // 
            this.gvPymtsInChk.Appearance.FixedLine.Options.UseTextOptions = true;
            this.gvPymtsInChk.Appearance.FixedLine.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Hide;
            this.gvPymtsInChk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDenied,
            this.columnPatient,
            this.columnProcDate_B,
            this.columnProc_B,
            this.columnProv_B,
            this.columnToothSurface_B,
            this.columnAmt_B,
            this.columnHasSecIns,
            this.columnFileSec,
            this.columnRemove,
            this.columnEdit,
            this.columnClaimDetail});
            this.gvPymtsInChk.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvPymtsInChk.GridControl = this.gcPymtsInChk;
            this.gvPymtsInChk.Name = "gvPymtsInChk";
            this.gvPymtsInChk.OptionsCustomization.AllowColumnMoving = false;
            this.gvPymtsInChk.OptionsCustomization.AllowColumnResizing = false;
            this.gvPymtsInChk.OptionsCustomization.AllowFilter = false;
            this.gvPymtsInChk.OptionsCustomization.AllowGroup = false;
            this.gvPymtsInChk.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPymtsInChk.OptionsView.ColumnAutoWidth = false;
            this.gvPymtsInChk.OptionsView.ShowGroupPanel = false;
            this.gvPymtsInChk.OptionsView.ShowIndicator = false;
            this.gvPymtsInChk.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvPymtsInChk_CustomColumnDisplayText);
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
            this.chkPymtsInChkDenied.Caption = "Check";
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
            this.columnAmt_B.Visible = true;
            this.columnAmt_B.VisibleIndex = 6;
            // 
            // columnHasSecIns
            // 
            this.columnHasSecIns.AppearanceCell.Options.UseTextOptions = true;
            this.columnHasSecIns.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnHasSecIns.Caption = "Has Sec. Ins.";
            this.columnHasSecIns.Name = "columnHasSecIns";
            this.columnHasSecIns.Visible = true;
            this.columnHasSecIns.VisibleIndex = 7;
            // 
            // columnFileSec
            // 
            this.columnFileSec.Caption = "File Sec.";
            this.columnFileSec.FieldName = "CanFileSecondary";
            this.columnFileSec.Name = "columnFileSec";
            this.columnFileSec.OptionsColumn.AllowEdit = false;
            this.columnFileSec.OptionsColumn.ReadOnly = true;
            this.columnFileSec.Width = 50;
            // 
            // columnRemove
            // 
            this.columnRemove.ColumnEdit = this.btnRemoveFromCheck;
            this.columnRemove.Name = "columnRemove";
            this.columnRemove.Visible = true;
            this.columnRemove.VisibleIndex = 8;
            this.columnRemove.Width = 65;
            // 
            // btnRemoveFromCheck
            // 
            this.btnRemoveFromCheck.AutoHeight = false;
            this.btnRemoveFromCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Remove", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRemoveFromCheck.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRemoveFromCheck.Name = "btnRemoveFromCheck";
            this.btnRemoveFromCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnRemoveFromCheck.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRemoveFromCheck_ButtonClick);
            // 
            // columnEdit
            // 
            this.columnEdit.ColumnEdit = this.btnEditItemInCheck;
            this.columnEdit.Name = "columnEdit";
            this.columnEdit.Visible = true;
            this.columnEdit.VisibleIndex = 9;
            this.columnEdit.Width = 55;
            // 
            // btnEditItemInCheck
            // 
            this.btnEditItemInCheck.AutoHeight = false;
            this.btnEditItemInCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnEditItemInCheck.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEditItemInCheck.Name = "btnEditItemInCheck";
            this.btnEditItemInCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEditItemInCheck.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditItemInCheck_ButtonClick);
            // 
            // columnClaimDetail
            // 
            this.columnClaimDetail.FieldName = "ClaimDetailID";
            this.columnClaimDetail.Name = "columnClaimDetail";
            // 
            // chkFileSec
            // 
            this.chkFileSec.AutoHeight = false;
            this.chkFileSec.Caption = "Check";
            this.chkFileSec.Name = "chkFileSec";
            // 
            // txtHasSecIns
            // 
            this.txtHasSecIns.AutoHeight = false;
            this.txtHasSecIns.Name = "txtHasSecIns";
            // 
            // btnAddToCheck
            // 
            this.btnAddToCheck.Location = new System.Drawing.Point(856, 411);
            this.btnAddToCheck.Name = "btnAddToCheck";
            this.btnAddToCheck.Size = new System.Drawing.Size(124, 23);
            this.btnAddToCheck.TabIndex = 24;
            this.btnAddToCheck.Text = "Add To Check";
            this.btnAddToCheck.Click += new System.EventHandler(this.btnAddToCheck_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(13, 720);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "User Name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(76, 717);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(125, 20);
            this.txtUserName.TabIndex = 28;
            // 
            // lblClearedAmt
            // 
            this.lblClearedAmt.Location = new System.Drawing.Point(912, 664);
            this.lblClearedAmt.Name = "lblClearedAmt";
            this.lblClearedAmt.Size = new System.Drawing.Size(77, 13);
            this.lblClearedAmt.TabIndex = 32;
            this.lblClearedAmt.Text = "Cleared Amount";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(827, 664);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Interest";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(712, 664);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "Amount Paid";
            // 
            // chkShowAllPayments
            // 
            this.chkShowAllPayments.Location = new System.Drawing.Point(579, 718);
            this.chkShowAllPayments.Name = "chkShowAllPayments";
            this.chkShowAllPayments.Properties.Caption = "Show All Payments";
            this.chkShowAllPayments.Size = new System.Drawing.Size(127, 19);
            this.chkShowAllPayments.TabIndex = 35;
            this.chkShowAllPayments.Visible = false;
            this.chkShowAllPayments.CheckStateChanged += new System.EventHandler(this.chkShowAllPayments_CheckStateChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(897, 714);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tInsuranceCarrierBindingSource
            // 
            this.tInsuranceCarrierBindingSource.DataSource = typeof(DPMS.Business.Insurance.TInsuranceCarrier);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(321, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "&Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboPolicyID
            // 
            this.cboPolicyID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "SelectedPatientPolicy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboPolicyID.Location = new System.Drawing.Point(82, 49);
            this.cboPolicyID.Name = "cboPolicyID";
            this.cboPolicyID.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboPolicyID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPolicyID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomDisplayMember", "Custom Display Member", 137, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolicyStatus", "Policy Status", 71, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolCoverage", "Pol Coverage", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsActive", "Is Active", 52, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReinstateDate", "Reinstate Date", 82, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TerminationDate", "Termination Date", 92, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReasonID", "Reason ID", 60, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OtherReason", "Other Reason", 77, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TerminateUserID", "Terminate User ID", 97, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReinstateUserID", "Reinstate User ID", 95, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolicyID", "Policy ID", 51, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolPatientID", "Pol Patient ID", 75, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolCarrierID", "Pol Carrier ID", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployerID", "Pol Employer ID", 85, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolCoverageID", "Pol Coverage ID", 88, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolStatus", "Pol Status", 58, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolLocation", "Pol Location", 67, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolBillingFrequency", "Pol Billing Frequency", 107, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolBillingMonths", "Pol Billing Months", 91, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolFormsRemaining", "Pol Forms Remaining", 108, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolTotalForms", "Pol Total Forms", 83, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolAcceptAssignment", "Pol Accept Assignment", 118, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolICFiled", "Pol IC Filed", 63, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBOverride", "Pol EOB Override", 92, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBReceived", "Pol EOB Received", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBPercent", "Pol EOB Percent", 87, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBLimit", "Pol EOB Limit", 71, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeFirstName", "Pol Employee First Name", 127, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeMiddleInit", "Pol Employee Middle Init", 125, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeLastName", "Pol Employee Last Name", 126, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeAddress1", "Pol Employee Address1", 121, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeAddress2", "Pol Employee Address2", 121, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeCity", "Pol Employee City", 95, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeState", "Pol Employee State", 102, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeZIP", "Pol Employee ZIP", 92, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeePhone", "Pol Employee Phone", 106, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeePhoneExt", "Pol Employee Phone Ext", 125, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeSSN", "PolicyID", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeGender", "Pol Employee Gender", 111, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeRelationship", "Pol Employee Relationship", 134, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeBirthDate", "Pol Employee Birth Date", 124, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeStatus", "Pol Employee Status", 107, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEmployeeMaritalStatus", "Pol Employee Marital Status", 142, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolInitClaimDate", "Pol Init Claim Date", 97, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolPrimary", "Pol Primary", 63, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolMedicalDental", "Pol Medical Dental", 96, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolADAFilingCode", "Pol ADA Filing Code", 103, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolTerminatedDate", "Pol Terminated Date", 107, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolTerminatedUser", "Pol Terminated User", 106, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dtmodfd", "Dtmodfd", 51, DevExpress.Utils.FormatType.DateTime, "M/d/yyyy", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolSubscriberID", "Pol Subscriber ID", 91, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolPrimSecType", "Pol Prim Sec Type", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolTermPrimaryID", "Pol Term Primary ID", 104, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolPreAuthCode", "Pol Pre Auth Code", 97, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEffectiveDate", "Pol Effective Date", 96, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBDefault", "Pol EOB Default", 85, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolTerminateReason", "Pol Terminate Reason", 114, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolReasonOther", "Pol Reason Other", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolReinstateDate", "Pol Reinstate Date", 99, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolReinstateUser", "Pol Reinstate User", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolEOBEffectiveDate", "Pol EOB Effective Date", 119, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolSystemTerminated", "Pol System Terminated", 119, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PolOrigTerminatedDate", "Pol Orig Terminated Date", 130, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OfficeID", "Office ID", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployeeNameFL", "Employee"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IsPrimary", "Info")});
            this.cboPolicyID.Properties.DataSource = this.policiesBindingSource;
            this.cboPolicyID.Properties.DisplayMember = "CustomDisplayMember";
            this.cboPolicyID.Properties.NullText = "0";
            this.cboPolicyID.Properties.PopupSizeable = false;
            this.cboPolicyID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboPolicyID.Size = new System.Drawing.Size(171, 20);
            this.cboPolicyID.TabIndex = 10;
            this.cboPolicyID.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.cboPolicyID_GetNotInListValue);
            this.cboPolicyID.EditValueChanged += new System.EventHandler(this.cboPolicyID_EditValueChanged);
            // 
            // policiesBindingSource
            // 
            this.policiesBindingSource.DataMember = "Policies";
            this.policiesBindingSource.DataSource = this.insuranceCheckBindingSource;
            // 
            // txtFeeSchedule
            // 
            this.txtFeeSchedule.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "FeeScheduleName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFeeSchedule.Location = new System.Drawing.Point(82, 75);
            this.txtFeeSchedule.Name = "txtFeeSchedule";
            this.txtFeeSchedule.Properties.ReadOnly = true;
            this.txtFeeSchedule.Size = new System.Drawing.Size(171, 20);
            this.txtFeeSchedule.TabIndex = 39;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(791, 684);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 14);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "+";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(894, 685);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(10, 14);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "=";
            // 
            // grpCheck
            // 
            this.grpCheck.Controls.Add(this.txtAmount);
            this.grpCheck.Controls.Add(this.dteDate);
            this.grpCheck.Controls.Add(this.lblDate);
            this.grpCheck.Controls.Add(this.lblCheckNumber);
            this.grpCheck.Controls.Add(this.txtCheckNumber);
            this.grpCheck.Controls.Add(this.lblAmount);
            this.grpCheck.Location = new System.Drawing.Point(12, 7);
            this.grpCheck.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpCheck.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpCheck.Name = "grpCheck";
            this.grpCheck.Size = new System.Drawing.Size(969, 63);
            this.grpCheck.TabIndex = 50;
            this.grpCheck.Text = "Insurance Check";
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "CheckAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.Location = new System.Drawing.Point(851, 31);
            this.txtAmount.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount.Properties.DisplayFormat.FormatString = "c2";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            // 
            // dteDate
            // 
            this.dteDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "CheckDate", true));
            this.dteDate.DateValue = null;
            this.dteDate.Location = new System.Drawing.Point(83, 31);
            this.dteDate.Name = "dteDate";
            this.dteDate.Properties.NullValuePrompt = "__/__/____";
            this.dteDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.dteDate.Size = new System.Drawing.Size(157, 20);
            this.dteDate.TabIndex = 0;
            this.dteDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dteDate_KeyUp);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.chkShowAll);
            this.grpSearch.Controls.Add(this.lblPatient);
            this.grpSearch.Controls.Add(this.cboPolicyID);
            this.grpSearch.Controls.Add(this.lblFeeSchedule);
            this.grpSearch.Controls.Add(this.txtFeeSchedule);
            this.grpSearch.Controls.Add(this.lblPolicy);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Controls.Add(this.txtPatient);
            this.grpSearch.Controls.Add(this.pnlShowAllTx);
            this.grpSearch.Controls.Add(this.chkOtherInsMonies);
            this.grpSearch.Controls.Add(this.cboFeeSchedule);
            this.grpSearch.Location = new System.Drawing.Point(12, 79);
            this.grpSearch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grpSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(969, 102);
            this.grpSearch.TabIndex = 51;
            this.grpSearch.Text = "Search";
            // 
            // cboFeeSchedule
            // 
            this.cboFeeSchedule.Location = new System.Drawing.Point(82, 75);
            this.cboFeeSchedule.Name = "cboFeeSchedule";
            this.cboFeeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFeeSchedule.Properties.NullText = "0";
            this.cboFeeSchedule.Properties.PopupSizeable = false;
            this.cboFeeSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboFeeSchedule.Size = new System.Drawing.Size(171, 20);
            this.cboFeeSchedule.TabIndex = 40;
            // 
            // lblIncChkTot
            // 
            this.lblIncChkTot.Location = new System.Drawing.Point(678, 416);
            this.lblIncChkTot.Name = "lblIncChkTot";
            this.lblIncChkTot.Size = new System.Drawing.Size(104, 13);
            this.lblIncChkTot.TabIndex = 19;
            this.lblIncChkTot.Text = "Included Check Total:";
            // 
            // txtOtherInsMonies
            // 
            this.txtOtherInsMonies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "InterestCheckAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtOtherInsMonies.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOtherInsMonies.Location = new System.Drawing.Point(814, 682);
            this.txtOtherInsMonies.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOtherInsMonies.Name = "txtOtherInsMonies";
            this.txtOtherInsMonies.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOtherInsMonies.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOtherInsMonies.Properties.DisplayFormat.FormatString = "c2";
            this.txtOtherInsMonies.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOtherInsMonies.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOtherInsMonies.Properties.NullText = "0";
            this.txtOtherInsMonies.Size = new System.Drawing.Size(65, 20);
            this.txtOtherInsMonies.TabIndex = 61;
            this.txtOtherInsMonies.TextChanged += new System.EventHandler(this.txtOtherInsMonies_TextChanged);
            this.txtOtherInsMonies.Click += new System.EventHandler(this.txtOtherInsMonies_Click);
            // 
            // txtClearedAmt
            // 
            this.txtClearedAmt.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtClearedAmt.Location = new System.Drawing.Point(915, 682);
            this.txtClearedAmt.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtClearedAmt.Name = "txtClearedAmt";
            this.txtClearedAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtClearedAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtClearedAmt.Properties.DisplayFormat.FormatString = "c2";
            this.txtClearedAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtClearedAmt.Properties.EditFormat.FormatString = "c2";
            this.txtClearedAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtClearedAmt.Properties.NullText = "0";
            this.txtClearedAmt.Properties.ReadOnly = true;
            this.txtClearedAmt.Size = new System.Drawing.Size(65, 20);
            this.txtClearedAmt.TabIndex = 31;
            this.txtClearedAmt.TextChanged += new System.EventHandler(this.txtClearedAmt_TextChanged);
            // 
            // txtAmountPaid
            // 
            this.txtAmountPaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountPaid.Location = new System.Drawing.Point(709, 682);
            this.txtAmountPaid.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountPaid.Name = "txtAmountPaid";
            this.txtAmountPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmountPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmountPaid.Properties.DisplayFormat.FormatString = "c2";
            this.txtAmountPaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmountPaid.Properties.EditFormat.FormatString = "c2";
            this.txtAmountPaid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmountPaid.Properties.NullText = "0";
            this.txtAmountPaid.Properties.ReadOnly = true;
            this.txtAmountPaid.Size = new System.Drawing.Size(65, 20);
            this.txtAmountPaid.TabIndex = 29;
            // 
            // lblIncInCheck
            // 
            this.lblIncInCheck.Location = new System.Drawing.Point(788, 416);
            this.lblIncInCheck.MoneyValue = new decimal(new int[] {
            10000000,
            0,
            0,
            131072});
            this.lblIncInCheck.Name = "lblIncInCheck";
            this.lblIncInCheck.Size = new System.Drawing.Size(28, 13);
            this.lblIncInCheck.TabIndex = 53;
            this.lblIncInCheck.Text = "$0.00";
            // 
            // btnViewEntireCheck
            // 
            this.btnViewEntireCheck.Location = new System.Drawing.Point(12, 411);
            this.btnViewEntireCheck.Name = "btnViewEntireCheck";
            this.btnViewEntireCheck.Size = new System.Drawing.Size(111, 23);
            this.btnViewEntireCheck.TabIndex = 54;
            this.btnViewEntireCheck.Text = "Open Check Details";
            this.btnViewEntireCheck.Click += new System.EventHandler(this.btnViewEntireCheck_Click);
            // 
            // txtCarrierID
            // 
            this.txtCarrierID.Location = new System.Drawing.Point(0, 0);
            this.txtCarrierID.Name = "txtCarrierID";
            this.txtCarrierID.Size = new System.Drawing.Size(100, 20);
            this.txtCarrierID.TabIndex = 55;
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblErrorMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMsg.Appearance.Options.UseFont = true;
            this.lblErrorMsg.Appearance.Options.UseForeColor = true;
            this.lblErrorMsg.Location = new System.Drawing.Point(129, 414);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(0, 16);
            this.lblErrorMsg.TabIndex = 56;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(57, 664);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 58;
            this.labelControl6.Text = "Capitation";
            this.labelControl6.Visible = false;
            // 
            // moneyEdit1
            // 
            this.moneyEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "CapitationAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.moneyEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit1.Location = new System.Drawing.Point(48, 682);
            this.moneyEdit1.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.moneyEdit1.Name = "moneyEdit1";
            this.moneyEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.moneyEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.moneyEdit1.Properties.DisplayFormat.FormatString = "c2";
            this.moneyEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moneyEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.moneyEdit1.Properties.NullText = "0";
            this.moneyEdit1.Size = new System.Drawing.Size(65, 20);
            this.moneyEdit1.TabIndex = 62;
            this.moneyEdit1.Visible = false;
            this.moneyEdit1.TextChanged += new System.EventHandler(this.moneyEdit1_TextChanged);
            this.moneyEdit1.Click += new System.EventHandler(this.moneyEdit1_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(25, 684);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(10, 14);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "+";
            this.labelControl7.Visible = false;
            // 
            // cboCarrierInsOtherMonies
            // 
            this.cboCarrierInsOtherMonies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.insuranceCheckBindingSource, "CarrierID", true));
            this.cboCarrierInsOtherMonies.Enabled = false;
            this.cboCarrierInsOtherMonies.Location = new System.Drawing.Point(355, 681);
            this.cboCarrierInsOtherMonies.Name = "cboCarrierInsOtherMonies";
            this.cboCarrierInsOtherMonies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCarrierInsOtherMonies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierID", "Carrier ID", 5, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierName", "Carrier Name", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierAddress1", "Address", 45, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierCity", "City", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierState", "State", 25, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierZIP", "Zip", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboCarrierInsOtherMonies.Properties.DataSource = this.tInsuranceCarrierBindingSource;
            this.cboCarrierInsOtherMonies.Properties.DisplayMember = "CarrierName";
            this.cboCarrierInsOtherMonies.Properties.NullText = "0";
            this.cboCarrierInsOtherMonies.Properties.PopupWidth = 565;
            this.cboCarrierInsOtherMonies.Properties.ReadOnly = true;
            this.cboCarrierInsOtherMonies.Properties.SortColumnIndex = 1;
            this.cboCarrierInsOtherMonies.Properties.ValueMember = "CarrierID";
            this.cboCarrierInsOtherMonies.Size = new System.Drawing.Size(322, 20);
            this.cboCarrierInsOtherMonies.TabIndex = 0;
            this.cboCarrierInsOtherMonies.TabStop = false;
            this.cboCarrierInsOtherMonies.EditValueChanged += new System.EventHandler(this.cboCarrierInsOtherMonies_EditValueChanged);
            // 
            // chkInsOtherMonies
            // 
            this.chkInsOtherMonies.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.insuranceCheckBindingSource, "OtherInsMoniesEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInsOtherMonies.Location = new System.Drawing.Point(186, 681);
            this.chkInsOtherMonies.Name = "chkInsOtherMonies";
            this.chkInsOtherMonies.Properties.Caption = "Other Insurance Money Only";
            this.chkInsOtherMonies.Size = new System.Drawing.Size(165, 19);
            this.chkInsOtherMonies.TabIndex = 61;
            this.chkInsOtherMonies.CheckedChanged += new System.EventHandler(this.chkInsOtherMonies_CheckedChanged);
            this.chkInsOtherMonies.EditValueChanged += new System.EventHandler(this.chkInsOtherMonies_EditValueChanged);
            // 
            // lblRemPatPorSum
            // 
            this.lblRemPatPorSum.Location = new System.Drawing.Point(616, 416);
            this.lblRemPatPorSum.MoneyValue = new decimal(new int[] {
            1000000,
            0,
            0,
            131072});
            this.lblRemPatPorSum.Name = "lblRemPatPorSum";
            this.lblRemPatPorSum.Size = new System.Drawing.Size(28, 13);
            this.lblRemPatPorSum.TabIndex = 64;
            this.lblRemPatPorSum.Text = "$0.00";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(507, 416);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(103, 13);
            this.labelControl8.TabIndex = 63;
            this.labelControl8.Text = "Rem. Patient Portion:";
            // 
            // lblInsDiscSum
            // 
            this.lblInsDiscSum.Location = new System.Drawing.Point(445, 416);
            this.lblInsDiscSum.MoneyValue = new decimal(new int[] {
            1000000,
            0,
            0,
            131072});
            this.lblInsDiscSum.Name = "lblInsDiscSum";
            this.lblInsDiscSum.Size = new System.Drawing.Size(28, 13);
            this.lblInsDiscSum.TabIndex = 66;
            this.lblInsDiscSum.Text = "$0.00";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(372, 416);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(67, 13);
            this.labelControl9.TabIndex = 65;
            this.labelControl9.Text = "Ins. Discount:";
            // 
            // frmInsPayDetailsNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1001, 746);
            this.Controls.Add(this.lblInsDiscSum);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lblRemPatPorSum);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.chkInsOtherMonies);
            this.Controls.Add(this.cboCarrierInsOtherMonies);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.moneyEdit1);
            this.Controls.Add(this.lblErrorMsg);
            this.Controls.Add(this.btnViewEntireCheck);
            this.Controls.Add(this.lblIncInCheck);
            this.Controls.Add(this.lblIncChkTot);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.grpCheck);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkShowAllPayments);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblClearedAmt);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnAddToCheck);
            this.Controls.Add(this.grpcPaymentsInCheck);
            this.Controls.Add(this.grpcPatientProcedures);
            this.Controls.Add(this.btnPostCheck);
            this.Controls.Add(this.txtOtherInsMonies);
            this.Controls.Add(this.txtClearedAmt);
            this.Controls.Add(this.txtAmountPaid);
            this.Controls.Add(this.txtCarrierID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsPayDetailsNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insurance Payment Details";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInsPayDetailsNew_FormClosed);
            this.Load += new System.EventHandler(this.frmInsPayDetailsNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCheckBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlShowAllTx)).EndInit();
            this.pnlShowAllTx.ResumeLayout(false);
            this.pnlShowAllTx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherInsMonies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpcPatientProcedures)).EndInit();
            this.grpcPatientProcedures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCntrlNotPayReason)).EndInit();
            this.grpCntrlNotPayReason.ResumeLayout(false);
            this.grpCntrlNotPayReason.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNPReasons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInsCheckDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInsCheckDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFeeSched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsCov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotPayable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatDeduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBenPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurancePortion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemPatPor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverride)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpcPaymentsInCheck)).EndInit();
            this.grpcPaymentsInCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPymtsInChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsAddedToChkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPymtsInChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPymtsInChkDenied)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItemInCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHasSecIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllPayments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInsuranceCarrierBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolicyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.policiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCheck)).EndInit();
            this.grpCheck.ResumeLayout(false);
            this.grpCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearch)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFeeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInsMonies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearedAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moneyEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrierInsOtherMonies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsOtherMonies.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }                
    }
}
