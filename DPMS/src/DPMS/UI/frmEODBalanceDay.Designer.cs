namespace DPMS.UI
{
    partial class frmEODBalanceDay
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Picture1 = new System.Windows.Forms.PictureBox();
            this._lblTitle_1 = new DevExpress.XtraEditors.LabelControl();
            this.frameBalanceFix = new System.Windows.Forms.Panel();
            this.cmbNewPayment = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCancelBalanceHelper = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBackBalanceHelper = new DevExpress.XtraEditors.SimpleButton();
            this.cmbNextBalanceHelper = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPostAnyway = new DevExpress.XtraEditors.SimpleButton();
            this.cmdPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblFixBalanceType = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_0 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_6 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_13 = new DevExpress.XtraEditors.LabelControl();
            this._lblInstructions_3 = new DevExpress.XtraEditors.LabelControl();
            this.framePost = new System.Windows.Forms.GroupBox();
            this.cmbCancelPost = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFinishPost = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescPost = new DevExpress.XtraEditors.LabelControl();
            this.frameDeposit = new System.Windows.Forms.Panel();
            this.cmbNextBalance = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCancelBalance = new DevExpress.XtraEditors.SimpleButton();
            this.chkWillMakeDeposit = new System.Windows.Forms.CheckBox();
            this._lblTotalIndicators_4 = new DevExpress.XtraEditors.LabelControl();
            this._lblTotalIndicators_3 = new DevExpress.XtraEditors.LabelControl();
            this._lblTotalIndicators_2 = new DevExpress.XtraEditors.LabelControl();
            this._lblTotalIndicators_1 = new DevExpress.XtraEditors.LabelControl();
            this._lblTotalIndicators_0 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_1 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_2 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_3 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_4 = new DevExpress.XtraEditors.LabelControl();
            this._lblLabels_5 = new DevExpress.XtraEditors.LabelControl();
            this.lblBankCharge = new DevExpress.XtraEditors.LabelControl();
            this.frameDaysheet = new System.Windows.Forms.GroupBox();
            this.cmbCancelDaysheet = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPrintDaysheet = new DevExpress.XtraEditors.SimpleButton();
            this.cmbNextDaysheet = new DevExpress.XtraEditors.SimpleButton();
            this.lblAssistBreakdown = new DevExpress.XtraEditors.LabelControl();
            this.Label2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabCash = new DevExpress.XtraTab.XtraTabPage();
            this.checkTab = new DevExpress.XtraTab.XtraTabPage();
            this.tabCreditCard = new DevExpress.XtraTab.XtraTabPage();
            this.gcChecks = new DevExpress.XtraGrid.GridControl();
            this.gvChecks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnChecksDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChecksPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChecksReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChecksPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChecksCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.gridControlCash = new DevExpress.XtraGrid.GridControl();
            this.gvCash = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCashCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlCC = new DevExpress.XtraGrid.GridControl();
            this.gvCreditCard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCreditCardCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.mnuEdit = new DevExpress.XtraBars.BarStaticItem();
            this.mnuDelete = new DevExpress.XtraBars.BarStaticItem();
            this.txtCashTotalCleared = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCheckTotalCleared = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCreditCardTotalCleared = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtDifferenceCash = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtDifferenceCreditCards = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtDifferenceChecks = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCopyTotalCreditCard = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCopyTotalCash = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCopyTotalChecks = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyTotalChecks = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyTotalCreditCard = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyTotalReceived = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyBankDeposit = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyBankCharge = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyTotalCash = new DPMS.Controls.TextEdits.MoneyEdit();
            this.columnArTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCashArTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCreditCardArTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tPatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.columnPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCashPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCreditCardTotals = new DevExpress.XtraEditors.SimpleButton();
            this.creditCardPatsNumColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txtDifferenceThirdPartyFinancing = new DPMS.Controls.TextEdits.MoneyEdit();
            this.moneyTotalThirdPartyFinancing = new DPMS.Controls.TextEdits.MoneyEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtThirdPartyFinancingTotalCleared = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCopyTotalThirdPartyFinancing = new DPMS.Controls.TextEdits.MoneyEdit();
            this.tabThirdPartyFinancing = new DevExpress.XtraTab.XtraTabPage();
            this.gcThirdPartyFinancing = new DevExpress.XtraGrid.GridControl();
            this.gvThirdPartyFinancing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnThirdPartyFinancingCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colARTransNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frameBalanceFix.SuspendLayout();
            this.framePost.SuspendLayout();
            this.frameDeposit.SuspendLayout();
            this.frameDaysheet.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.tabCash.SuspendLayout();
            this.checkTab.SuspendLayout();
            this.tabCreditCard.SuspendLayout();
            this.tabThirdPartyFinancing.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip1
            // 
            // 
            // Picture1
            // 
            this.Picture1.Name = "Picture1";
            this.Picture1.TabIndex = 1;
            // 
            // _lblTitle_1
            // 
            this._lblTitle_1.Name = "_lblTitle_1";
            this._lblTitle_1.TabIndex = 2;
            // 
            // frameBalanceFix
            // 
            this.frameBalanceFix.Name = "frameBalanceFix";
            // 
            // cmbNewPayment
            // 
            this.cmbNewPayment.Name = "cmbNewPayment";
            this.cmbNewPayment.TabIndex = 4;
            // 
            // cmbCancelBalanceHelper
            // 
            this.cmbCancelBalanceHelper.Name = "cmbCancelBalanceHelper";
            this.cmbCancelBalanceHelper.TabIndex = 5;
            this.cmbCancelBalanceHelper.Click += new System.EventHandler(this.cmbCancelBalanceHelper_Click);
            // 
            // cmbBackBalanceHelper
            // 
            this.cmbBackBalanceHelper.Name = "cmbBackBalanceHelper";
            this.cmbBackBalanceHelper.TabIndex = 6;
            this.cmbBackBalanceHelper.Click += new System.EventHandler(this.cmbBackBalanceHelper_Click);
            // 
            // cmbNextBalanceHelper
            // 
            this.cmbNextBalanceHelper.Name = "cmbNextBalanceHelper";
            this.cmbNextBalanceHelper.TabIndex = 7;
            this.cmbNextBalanceHelper.Click += new System.EventHandler(this.cmbNextBalanceHelper_Click);
            // 
            // cmbPostAnyway
            // 
            this.cmbPostAnyway.Name = "cmbPostAnyway";
            this.cmbPostAnyway.TabIndex = 8;
            this.cmbPostAnyway.Click += new System.EventHandler(this.cmbPostAnyway_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.TabIndex = 9;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // lblFixBalanceType
            // 
            this.lblFixBalanceType.Name = "lblFixBalanceType";
            this.lblFixBalanceType.TabIndex = 10;
            // 
            // _lblLabels_0
            // 
            this._lblLabels_0.Name = "_lblLabels_0";
            this._lblLabels_0.TabIndex = 11;
            // 
            // _lblLabels_6
            // 
            this._lblLabels_6.Name = "_lblLabels_6";
            this._lblLabels_6.TabIndex = 12;
            // 
            // _lblLabels_13
            // 
            this._lblLabels_13.Name = "_lblLabels_13";
            this._lblLabels_13.TabIndex = 13;
            // 
            // _lblInstructions_3
            // 
            this._lblInstructions_3.Name = "_lblInstructions_3";
            this._lblInstructions_3.TabIndex = 14;
            // 
            // framePost
            // 
            this.framePost.Name = "framePost";
            // 
            // cmbCancelPost
            // 
            this.cmbCancelPost.Name = "cmbCancelPost";
            this.cmbCancelPost.TabIndex = 16;
            this.cmbCancelPost.Click += new System.EventHandler(this.cmbCancelPost_Click);
            // 
            // cmbFinishPost
            // 
            this.cmbFinishPost.Name = "cmbFinishPost";
            this.cmbFinishPost.TabIndex = 17;
            this.cmbFinishPost.Click += new System.EventHandler(this.cmbFinishPost_Click);
            // 
            // lblDescPost
            // 
            this.lblDescPost.Name = "lblDescPost";
            this.lblDescPost.TabIndex = 18;
            // 
            // frameDeposit
            // 
            this.frameDeposit.Name = "frameDeposit";
            // 
            // cmbNextBalance
            // 
            this.cmbNextBalance.Name = "cmbNextBalance";
            this.cmbNextBalance.TabIndex = 20;
            this.cmbNextBalance.Click += new System.EventHandler(this.cmbNextBalance_Click);
            // 
            // cmbCancelBalance
            // 
            this.cmbCancelBalance.Name = "cmbCancelBalance";
            this.cmbCancelBalance.TabIndex = 21;
            this.cmbCancelBalance.Click += new System.EventHandler(this.cmbCancelBalance_Click);
            // 
            // chkWillMakeDeposit
            // 
            this.chkWillMakeDeposit.Name = "chkWillMakeDeposit";
            this.chkWillMakeDeposit.TabIndex = 22;
            this.chkWillMakeDeposit.Click += new System.EventHandler(this.chkWillMakeDeposit_Click);
            // 
            // _lblTotalIndicators_4
            // 
            this._lblTotalIndicators_4.Name = "_lblTotalIndicators_4";
            this._lblTotalIndicators_4.TabIndex = 23;
            // 
            // _lblTotalIndicators_3
            // 
            this._lblTotalIndicators_3.Name = "_lblTotalIndicators_3";
            this._lblTotalIndicators_3.TabIndex = 24;
            // 
            // _lblTotalIndicators_2
            // 
            this._lblTotalIndicators_2.Name = "_lblTotalIndicators_2";
            this._lblTotalIndicators_2.TabIndex = 25;
            // 
            // _lblTotalIndicators_1
            // 
            this._lblTotalIndicators_1.Name = "_lblTotalIndicators_1";
            this._lblTotalIndicators_1.TabIndex = 26;
            // 
            // _lblTotalIndicators_0
            // 
            this._lblTotalIndicators_0.Name = "_lblTotalIndicators_0";
            this._lblTotalIndicators_0.TabIndex = 27;
            // 
            // _lblLabels_1
            // 
            this._lblLabels_1.Name = "_lblLabels_1";
            this._lblLabels_1.TabIndex = 28;
            // 
            // _lblLabels_2
            // 
            this._lblLabels_2.Name = "_lblLabels_2";
            this._lblLabels_2.TabIndex = 29;
            // 
            // _lblLabels_3
            // 
            this._lblLabels_3.Name = "_lblLabels_3";
            this._lblLabels_3.TabIndex = 30;
            // 
            // _lblLabels_4
            // 
            this._lblLabels_4.Name = "_lblLabels_4";
            this._lblLabels_4.TabIndex = 31;
            // 
            // _lblLabels_5
            // 
            this._lblLabels_5.Name = "_lblLabels_5";
            this._lblLabels_5.TabIndex = 32;
            // 
            // lblBankCharge
            // 
            this.lblBankCharge.Name = "lblBankCharge";
            this.lblBankCharge.TabIndex = 33;
            // 
            // frameDaysheet
            // 
            this.frameDaysheet.Name = "frameDaysheet";
            // 
            // cmbCancelDaysheet
            // 
            this.cmbCancelDaysheet.Name = "cmbCancelDaysheet";
            this.cmbCancelDaysheet.TabIndex = 35;
            this.cmbCancelDaysheet.Click += new System.EventHandler(this.cmbCancelDaysheet_Click);
            // 
            // cmbPrintDaysheet
            // 
            this.cmbPrintDaysheet.Name = "cmbPrintDaysheet";
            this.cmbPrintDaysheet.TabIndex = 36;
            this.cmbPrintDaysheet.Click += new System.EventHandler(this.cmbPrintDaysheet_Click);
            // 
            // cmbNextDaysheet
            // 
            this.cmbNextDaysheet.Name = "cmbNextDaysheet";
            this.cmbNextDaysheet.TabIndex = 37;
            this.cmbNextDaysheet.Click += new System.EventHandler(this.cmbNextDaysheet_Click);
            // 
            // lblAssistBreakdown
            // 
            this.lblAssistBreakdown.Name = "lblAssistBreakdown";
            this.lblAssistBreakdown.TabIndex = 38;
            // 
            // Label2
            // 
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 39;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabCash, this.checkTab, this.tabCreditCard, this.tabThirdPartyFinancing});
            this.xtraTabControl1.SelectedTabPage = this.tabCash;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanging += this.xtraTabControl1_SelectedPageChanging;
            // 
            // tabCash
            // 
            this.tabCash.Name = "tabCash";
            this.tabCash.Text = "Cash";
            // 
            // checkTab
            // 
            this.checkTab.Name = "checkTab";
            this.checkTab.Text = "Check Tab";
            // 
            // tabCreditCard
            // 
            this.tabCreditCard.Name = "tabCreditCard";
            this.tabCreditCard.Text = "Credit Card";
            // 
            // gcChecks
            // 
            this.gcChecks.MainView = this.gvChecks;
            this.gcChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvChecks});
            this.gcChecks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit2});
            this.gcChecks.Name = "gcChecks";
            this.gcChecks.TabIndex = 44;
            this.gcChecks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcChecks_MouseUp);
            // 
            // gvChecks
            // 
            this.gvChecks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.columnChecksDate, this.columnChecksPatient, this.columnChecksReference, this.columnChecksPayments, this.columnChecksCI});
            this.gvChecks.GridControl = this.gcChecks;
            this.gvChecks.Name = "gvChecks";
            this.gvChecks.CustomUnboundColumnData += this.gvChecks_CustomUnboundColumnData;
            this.gvChecks.CustomColumnDisplayText += this.gvChecks_CustomColumnDisplayText;
            // 
            // columnChecksDate
            // 
            this.columnChecksDate.Caption = "Checks Date";
            this.columnChecksDate.FieldName = "Date";
            this.columnChecksDate.Name = "columnChecksDate";
            this.columnChecksDate.Visible = true;
            this.columnChecksDate.VisibleIndex = 0;
            // 
            // columnChecksPatient
            // 
            this.columnChecksPatient.Caption = "Checks Patient";
            this.columnChecksPatient.FieldName = "Patient";
            this.columnChecksPatient.Name = "columnChecksPatient";
            this.columnChecksPatient.Visible = true;
            this.columnChecksPatient.VisibleIndex = 1;
            // 
            // columnChecksReference
            // 
            this.columnChecksReference.Caption = "Checks Reference";
            this.columnChecksReference.FieldName = "Reference";
            this.columnChecksReference.Name = "columnChecksReference";
            this.columnChecksReference.Visible = true;
            this.columnChecksReference.VisibleIndex = 2;
            // 
            // columnChecksPayments
            // 
            this.columnChecksPayments.Caption = "Checks Payments";
            this.columnChecksPayments.FieldName = "Payments";
            this.columnChecksPayments.Name = "columnChecksPayments";
            this.columnChecksPayments.Visible = true;
            this.columnChecksPayments.VisibleIndex = 3;
            // 
            // columnChecksCI
            // 
            this.columnChecksCI.Caption = "Checks CI";
            this.columnChecksCI.FieldName = "columnChecksCI";
            this.columnChecksCI.Name = "columnChecksCI";
            this.columnChecksCI.Visible = true;
            this.columnChecksCI.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit2_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bar1, this.bar3, this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.barButtonItem1, this.barListItem1, this.barToolbarsListItem1, this.mnuEdit, this.mnuDelete});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // gridControlCash
            // 
            this.gridControlCash.MainView = this.gvCash;
            this.gridControlCash.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvCash});
            this.gridControlCash.Name = "gridControlCash";
            this.gridControlCash.TabIndex = 58;
            // 
            // gvCash
            // 
            this.gvCash.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.columnCashCI});
            this.gvCash.GridControl = this.gridControlCash;
            this.gvCash.Name = "gvCash";
            this.gvCash.CustomUnboundColumnData += this.gvCash_CustomUnboundColumnData;
            this.gvCash.CustomColumnDisplayText += this.gvCash_CustomColumnDisplayText;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Grid Column6";
            this.gridColumn6.FieldName = "gridColumn6";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Grid Column7";
            this.gridColumn7.FieldName = "gridColumn7";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Grid Column8";
            this.gridColumn8.FieldName = "gridColumn8";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Grid Column9";
            this.gridColumn9.FieldName = "gridColumn9";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // columnCashCI
            // 
            this.columnCashCI.Caption = "Cash CI";
            this.columnCashCI.FieldName = "columnCashCI";
            this.columnCashCI.Name = "columnCashCI";
            this.columnCashCI.Visible = true;
            this.columnCashCI.VisibleIndex = 4;
            // 
            // gridControlCC
            // 
            this.gridControlCC.MainView = this.gvCreditCard;
            this.gridControlCC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvCreditCard, this.gridView1});
            this.gridControlCC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit3, this.repositoryItemCheckEdit1});
            this.gridControlCC.Name = "gridControlCC";
            this.gridControlCC.TabIndex = 65;
            // 
            // gvCreditCard
            // 
            this.gvCreditCard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.PatientName, this.gridColumn3, this.gridColumn4, this.columnCreditCardCI, this.columnArTransNumber, this.columnCashArTransNumber, this.columnCreditCardArTransNumber, this.creditCardPatsNumColumn});
            this.gvCreditCard.GridControl = this.gridControlCC;
            this.gvCreditCard.Name = "gvCreditCard";
            this.gvCreditCard.CustomUnboundColumnData += this.gvCreditCard_CustomUnboundColumnData;
            this.gvCreditCard.CustomColumnDisplayText += this.gvCreditCard_CustomColumnDisplayText;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Grid Column1";
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // PatientName
            // 
            this.PatientName.Caption = "Patient Name";
            this.PatientName.FieldName = "PatientName";
            this.PatientName.Name = "PatientName";
            this.PatientName.Visible = true;
            this.PatientName.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Grid Column3";
            this.gridColumn3.FieldName = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Grid Column4";
            this.gridColumn4.FieldName = "gridColumn4";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // columnCreditCardCI
            // 
            this.columnCreditCardCI.Caption = "Credit Card CI";
            this.columnCreditCardCI.FieldName = "columnCreditCardCI";
            this.columnCreditCardCI.Name = "columnCreditCardCI";
            this.columnCreditCardCI.Visible = true;
            this.columnCreditCardCI.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit3_EditValueChanged);
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.Text = "Bar1";
            // 
            // bar3
            // 
            this.bar3.BarName = "bar3";
            this.bar3.Text = "Bar3";
            // 
            // bar2
            // 
            this.bar2.BarName = "bar2";
            this.bar2.Text = "Bar2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Button Item1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "List Item1";
            this.barListItem1.Id = 1;
            this.barListItem1.Name = "barListItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "Toolbars List Item1";
            this.barToolbarsListItem1.Id = 2;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // mnuEdit
            // 
            this.mnuEdit.Caption = "Edit";
            this.mnuEdit.Id = 3;
            this.mnuEdit.Name = "mnuEdit";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Caption = "Delete";
            this.mnuDelete.Id = 4;
            this.mnuDelete.Name = "mnuDelete";
            // 
            // txtCashTotalCleared
            // 
            this.txtCashTotalCleared.Name = "txtCashTotalCleared";
            this.txtCashTotalCleared.TabIndex = 81;
            // 
            // txtCheckTotalCleared
            // 
            this.txtCheckTotalCleared.Name = "txtCheckTotalCleared";
            this.txtCheckTotalCleared.TabIndex = 82;
            // 
            // txtCreditCardTotalCleared
            // 
            this.txtCreditCardTotalCleared.Name = "txtCreditCardTotalCleared";
            this.txtCreditCardTotalCleared.TabIndex = 83;
            // 
            // txtDifferenceCash
            // 
            this.txtDifferenceCash.Name = "txtDifferenceCash";
            this.txtDifferenceCash.TabIndex = 84;
            // 
            // txtDifferenceCreditCards
            // 
            this.txtDifferenceCreditCards.Name = "txtDifferenceCreditCards";
            this.txtDifferenceCreditCards.TabIndex = 85;
            // 
            // txtDifferenceChecks
            // 
            this.txtDifferenceChecks.Name = "txtDifferenceChecks";
            this.txtDifferenceChecks.TabIndex = 86;
            // 
            // txtCopyTotalCreditCard
            // 
            this.txtCopyTotalCreditCard.Name = "txtCopyTotalCreditCard";
            this.txtCopyTotalCreditCard.TabIndex = 87;
            // 
            // txtCopyTotalCash
            // 
            this.txtCopyTotalCash.Name = "txtCopyTotalCash";
            this.txtCopyTotalCash.TabIndex = 88;
            // 
            // txtCopyTotalChecks
            // 
            this.txtCopyTotalChecks.Name = "txtCopyTotalChecks";
            this.txtCopyTotalChecks.TabIndex = 89;
            // 
            // moneyTotalChecks
            // 
            this.moneyTotalChecks.Name = "moneyTotalChecks";
            this.moneyTotalChecks.TabIndex = 90;
            this.moneyTotalChecks.TextChanged += new System.EventHandler(this.moneyTotalChecks_Change);
            this.moneyTotalChecks.Enter += new System.EventHandler(this.moneyTotalChecks_Enter);
            this.moneyTotalChecks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalChecks_MouseUp);
            this.moneyTotalChecks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalChecks_MouseDown);
            // 
            // moneyTotalCreditCard
            // 
            this.moneyTotalCreditCard.Name = "moneyTotalCreditCard";
            this.moneyTotalCreditCard.TabIndex = 91;
            this.moneyTotalCreditCard.TextChanged += new System.EventHandler(this.moneyTotalCreditCard_Change);
            this.moneyTotalCreditCard.Enter += new System.EventHandler(this.moneyTotalCreditCard_Enter);
            this.moneyTotalCreditCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCreditCard_MouseUp);
            this.moneyTotalCreditCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCreditCard_MouseDown);
            // 
            // moneyTotalReceived
            // 
            this.moneyTotalReceived.Name = "moneyTotalReceived";
            this.moneyTotalReceived.TabIndex = 92;
            // 
            // moneyBankDeposit
            // 
            this.moneyBankDeposit.Name = "moneyBankDeposit";
            this.moneyBankDeposit.TabIndex = 93;
            // 
            // moneyBankCharge
            // 
            this.moneyBankCharge.Name = "moneyBankCharge";
            this.moneyBankCharge.TabIndex = 94;
            // 
            // moneyTotalCash
            // 
            this.moneyTotalCash.Name = "moneyTotalCash";
            this.moneyTotalCash.TabIndex = 95;
            this.moneyTotalCash.TextChanged += new System.EventHandler(this.moneyTotalCash_Change);
            this.moneyTotalCash.Enter += new System.EventHandler(this.moneyTotalCash_Enter);
            this.moneyTotalCash.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCash_MouseUp);
            this.moneyTotalCash.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCash_MouseDown);
            // 
            // columnArTransNumber
            // 
            this.columnArTransNumber.Caption = "Ar Trans Number";
            this.columnArTransNumber.FieldName = "ArTransNumber";
            this.columnArTransNumber.Name = "columnArTransNumber";
            this.columnArTransNumber.Visible = true;
            this.columnArTransNumber.VisibleIndex = 4;
            // 
            // columnCashArTransNumber
            // 
            this.columnCashArTransNumber.Caption = "Cash Ar Trans Number";
            this.columnCashArTransNumber.FieldName = "CashArTransNumber";
            this.columnCashArTransNumber.Name = "columnCashArTransNumber";
            this.columnCashArTransNumber.Visible = true;
            this.columnCashArTransNumber.VisibleIndex = 5;
            // 
            // columnCreditCardArTransNumber
            // 
            this.columnCreditCardArTransNumber.Caption = "Credit Card Ar Trans Number";
            this.columnCreditCardArTransNumber.FieldName = "ArTransNumber";
            this.columnCreditCardArTransNumber.Name = "columnCreditCardArTransNumber";
            this.columnCreditCardArTransNumber.Visible = true;
            this.columnCreditCardArTransNumber.VisibleIndex = 6;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.TabIndex = 99;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 100;
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn1, this.gridColumn13, this.columnPatsNumber, this.columnCashPatsNumber});
            this.gridView1.GridControl = this.gridControlCC;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Grid Column13";
            this.gridColumn13.FieldName = "gridColumn13";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // tPatBindingSource
            // 
            // 
            // columnPatsNumber
            // 
            this.columnPatsNumber.Caption = "Pats Number";
            this.columnPatsNumber.FieldName = "PatsNumber";
            this.columnPatsNumber.Name = "columnPatsNumber";
            this.columnPatsNumber.Visible = true;
            this.columnPatsNumber.VisibleIndex = 2;
            // 
            // columnCashPatsNumber
            // 
            this.columnCashPatsNumber.Caption = "Cash Pats Number";
            this.columnCashPatsNumber.FieldName = "CashPatsNumber";
            this.columnCashPatsNumber.Name = "columnCashPatsNumber";
            this.columnCashPatsNumber.Visible = true;
            this.columnCashPatsNumber.VisibleIndex = 3;
            // 
            // btnCreditCardTotals
            // 
            this.btnCreditCardTotals.Name = "btnCreditCardTotals";
            this.btnCreditCardTotals.TabIndex = 107;
            this.btnCreditCardTotals.Click += new System.EventHandler(this.btnCreditCardTotals_Click_1);
            // 
            // creditCardPatsNumColumn
            // 
            this.creditCardPatsNumColumn.Caption = "Credit Card Pats Num Column";
            this.creditCardPatsNumColumn.FieldName = "PatsNumColumn";
            this.creditCardPatsNumColumn.Name = "creditCardPatsNumColumn";
            this.creditCardPatsNumColumn.Visible = true;
            this.creditCardPatsNumColumn.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // txtDifferenceThirdPartyFinancing
            // 
            this.txtDifferenceThirdPartyFinancing.Name = "txtDifferenceThirdPartyFinancing";
            this.txtDifferenceThirdPartyFinancing.TabIndex = 110;
            // 
            // moneyTotalThirdPartyFinancing
            // 
            this.moneyTotalThirdPartyFinancing.Name = "moneyTotalThirdPartyFinancing";
            this.moneyTotalThirdPartyFinancing.TabIndex = 111;
            this.moneyTotalThirdPartyFinancing.TextChanged += new System.EventHandler(this.moneyTotalThirdPartyFinancing_Change);
            this.moneyTotalThirdPartyFinancing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalThirdPartyFinancing_MouseUp);
            this.moneyTotalThirdPartyFinancing.Enter += new System.EventHandler(this.moneyTotalThirdPartyFinancing_Enter);
            this.moneyTotalThirdPartyFinancing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalThirdPartyFinancing_MouseDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 112;
            // 
            // labelControl4
            // 
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 113;
            // 
            // txtThirdPartyFinancingTotalCleared
            // 
            this.txtThirdPartyFinancingTotalCleared.Name = "txtThirdPartyFinancingTotalCleared";
            this.txtThirdPartyFinancingTotalCleared.TabIndex = 114;
            // 
            // txtCopyTotalThirdPartyFinancing
            // 
            this.txtCopyTotalThirdPartyFinancing.Name = "txtCopyTotalThirdPartyFinancing";
            this.txtCopyTotalThirdPartyFinancing.TabIndex = 115;
            // 
            // tabThirdPartyFinancing
            // 
            this.tabThirdPartyFinancing.Name = "tabThirdPartyFinancing";
            this.tabThirdPartyFinancing.Text = "Third Party Financing";
            // 
            // gcThirdPartyFinancing
            // 
            this.gcThirdPartyFinancing.MainView = this.gvThirdPartyFinancing;
            this.gcThirdPartyFinancing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvThirdPartyFinancing});
            this.gcThirdPartyFinancing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit4});
            this.gcThirdPartyFinancing.Name = "gcThirdPartyFinancing";
            this.gcThirdPartyFinancing.TabIndex = 117;
            // 
            // gvThirdPartyFinancing
            // 
            this.gvThirdPartyFinancing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colArRecordDate, this.colPatientName, this.colARReference, this.colARAmount, this.columnThirdPartyFinancingCI, this.colARTransNumber, this.colARPatsNumber});
            this.gvThirdPartyFinancing.GridControl = this.gcThirdPartyFinancing;
            this.gvThirdPartyFinancing.Name = "gvThirdPartyFinancing";
            this.gvThirdPartyFinancing.CustomUnboundColumnData += this.gvThirdPartyFinancing_CustomUnboundColumnData;
            this.gvThirdPartyFinancing.CustomColumnDisplayText += this.gvThirdPartyFinancing_CustomColumnDisplayText;
            // 
            // colArRecordDate
            // 
            this.colArRecordDate.Caption = "Ar Record Date";
            this.colArRecordDate.FieldName = "ArRecordDate";
            this.colArRecordDate.Name = "colArRecordDate";
            this.colArRecordDate.Visible = true;
            this.colArRecordDate.VisibleIndex = 0;
            // 
            // colPatientName
            // 
            this.colPatientName.Caption = "Patient Name";
            this.colPatientName.FieldName = "PatientName";
            this.colPatientName.Name = "colPatientName";
            this.colPatientName.Visible = true;
            this.colPatientName.VisibleIndex = 1;
            // 
            // colARReference
            // 
            this.colARReference.Caption = "AR Reference";
            this.colARReference.FieldName = "ARReference";
            this.colARReference.Name = "colARReference";
            this.colARReference.Visible = true;
            this.colARReference.VisibleIndex = 2;
            // 
            // colARAmount
            // 
            this.colARAmount.Caption = "AR Amount";
            this.colARAmount.FieldName = "ARAmount";
            this.colARAmount.Name = "colARAmount";
            this.colARAmount.Visible = true;
            this.colARAmount.VisibleIndex = 3;
            // 
            // columnThirdPartyFinancingCI
            // 
            this.columnThirdPartyFinancingCI.Caption = "Third Party Financing CI";
            this.columnThirdPartyFinancingCI.FieldName = "columnThirdPartyFinancingCI";
            this.columnThirdPartyFinancingCI.Name = "columnThirdPartyFinancingCI";
            this.columnThirdPartyFinancingCI.Visible = true;
            this.columnThirdPartyFinancingCI.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit4_EditValueChanged);
            // 
            // colARTransNumber
            // 
            this.colARTransNumber.Caption = "AR Trans Number";
            this.colARTransNumber.FieldName = "ARTransNumber";
            this.colARTransNumber.Name = "colARTransNumber";
            this.colARTransNumber.Visible = true;
            this.colARTransNumber.VisibleIndex = 5;
            // 
            // colARPatsNumber
            // 
            this.colARPatsNumber.Caption = "AR Pats Number";
            this.colARPatsNumber.FieldName = "ARPatsNumber";
            this.colARPatsNumber.Name = "colARPatsNumber";
            this.colARPatsNumber.Visible = true;
            this.colARPatsNumber.VisibleIndex = 6;
            // 
            // layout of the steps: one frame a step, each with its buttons
            // 
            this.Controls.Add(this.Picture1);
            this.Picture1.Location = new System.Drawing.Point(8, 8);
            this.Picture1.Size = new System.Drawing.Size(40, 40);
            this.Controls.Add(this._lblTitle_1);
            this._lblTitle_1.Location = new System.Drawing.Point(56, 18);
            this._lblTitle_1.Size = new System.Drawing.Size(400, 20);
            this._lblTitle_1.Text = "Title";
            this._lblTitle_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._lblTitle_1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this._lblTitle_1.Size = new System.Drawing.Size(400, 22);
            this.Controls.Add(this.frameDaysheet);
            this.frameDaysheet.Location = new System.Drawing.Point(8, 56);
            this.frameDaysheet.Size = new System.Drawing.Size(984, 580);
            this.frameDaysheet.Text = "Day Sheet";
            this.Controls.Add(this.frameDeposit);
            this.frameDeposit.Location = new System.Drawing.Point(8, 56);
            this.frameDeposit.Size = new System.Drawing.Size(984, 580);
            this.frameDeposit.Text = "Balance Day";
            this.Controls.Add(this.frameBalanceFix);
            this.frameBalanceFix.Location = new System.Drawing.Point(8, 56);
            this.frameBalanceFix.Size = new System.Drawing.Size(984, 580);
            this.frameBalanceFix.Text = "Balance Helper";
            this.Controls.Add(this.framePost);
            this.framePost.Location = new System.Drawing.Point(8, 56);
            this.framePost.Size = new System.Drawing.Size(984, 580);
            this.framePost.Text = "Post";
            this.frameDaysheet.Controls.Add(this.Label2);
            this.Label2.Location = new System.Drawing.Point(12, 30);
            this.Label2.Size = new System.Drawing.Size(900, 13);
            this.Label2.Text = "Print the day sheet of the transactions not yet posted and check it, then press Next to balance the day.";
            this.Label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDaysheet.Controls.Add(this.lblAssistBreakdown);
            this.lblAssistBreakdown.Location = new System.Drawing.Point(12, 52);
            this.lblAssistBreakdown.Size = new System.Drawing.Size(900, 13);
            this.lblAssistBreakdown.Text = "The day sheet shows the production of each provider and assistant.";
            this.lblAssistBreakdown.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDaysheet.Controls.Add(this.cmbPrintDaysheet);
            this.cmbPrintDaysheet.Location = new System.Drawing.Point(12, 76);
            this.cmbPrintDaysheet.Size = new System.Drawing.Size(130, 23);
            this.cmbPrintDaysheet.Text = "Print Day Sheet";
            this.frameDaysheet.Controls.Add(this.cmbNextDaysheet);
            this.cmbNextDaysheet.Location = new System.Drawing.Point(790, 544);
            this.cmbNextDaysheet.Size = new System.Drawing.Size(90, 23);
            this.cmbNextDaysheet.Text = "Next >";
            this.frameDaysheet.Controls.Add(this.cmbCancelDaysheet);
            this.cmbCancelDaysheet.Location = new System.Drawing.Point(886, 544);
            this.cmbCancelDaysheet.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelDaysheet.Text = "Cancel";
            this.frameDeposit.Controls.Add(this._lblLabels_1);
            this._lblLabels_1.Location = new System.Drawing.Point(12, 30);
            this._lblLabels_1.Size = new System.Drawing.Size(600, 13);
            this._lblLabels_1.Text = "Enter the totals you counted for the day:";
            this._lblLabels_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblLabels_2);
            this._lblLabels_2.Location = new System.Drawing.Point(40, 61);
            this._lblLabels_2.Size = new System.Drawing.Size(150, 13);
            this._lblLabels_2.Text = "Cash";
            this._lblLabels_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyTotalCash);
            this.moneyTotalCash.Location = new System.Drawing.Point(196, 58);
            this.moneyTotalCash.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this._lblLabels_3);
            this._lblLabels_3.Location = new System.Drawing.Point(40, 89);
            this._lblLabels_3.Size = new System.Drawing.Size(150, 13);
            this._lblLabels_3.Text = "Checks";
            this._lblLabels_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_1);
            this._lblTotalIndicators_1.Location = new System.Drawing.Point(20, 89);
            this._lblTotalIndicators_1.Size = new System.Drawing.Size(14, 13);
            this._lblTotalIndicators_1.Text = "+";
            this._lblTotalIndicators_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyTotalChecks);
            this.moneyTotalChecks.Location = new System.Drawing.Point(196, 86);
            this.moneyTotalChecks.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this.labelControl1);
            this.labelControl1.Location = new System.Drawing.Point(40, 117);
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Bank Deposit";
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_0);
            this._lblTotalIndicators_0.Location = new System.Drawing.Point(20, 117);
            this._lblTotalIndicators_0.Size = new System.Drawing.Size(14, 13);
            this._lblTotalIndicators_0.Text = "=";
            this._lblTotalIndicators_0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyBankDeposit);
            this.moneyBankDeposit.Location = new System.Drawing.Point(196, 114);
            this.moneyBankDeposit.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this._lblLabels_4);
            this._lblLabels_4.Location = new System.Drawing.Point(40, 145);
            this._lblLabels_4.Size = new System.Drawing.Size(150, 13);
            this._lblLabels_4.Text = "Credit Cards";
            this._lblLabels_4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_2);
            this._lblTotalIndicators_2.Location = new System.Drawing.Point(20, 145);
            this._lblTotalIndicators_2.Size = new System.Drawing.Size(14, 13);
            this._lblTotalIndicators_2.Text = "+";
            this._lblTotalIndicators_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyTotalCreditCard);
            this.moneyTotalCreditCard.Location = new System.Drawing.Point(196, 142);
            this.moneyTotalCreditCard.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this._lblLabels_5);
            this._lblLabels_5.Location = new System.Drawing.Point(40, 173);
            this._lblLabels_5.Size = new System.Drawing.Size(150, 13);
            this._lblLabels_5.Text = "Third Party Financing";
            this._lblLabels_5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_3);
            this._lblTotalIndicators_3.Location = new System.Drawing.Point(20, 173);
            this._lblTotalIndicators_3.Size = new System.Drawing.Size(14, 13);
            this._lblTotalIndicators_3.Text = "+";
            this._lblTotalIndicators_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyTotalThirdPartyFinancing);
            this.moneyTotalThirdPartyFinancing.Location = new System.Drawing.Point(196, 170);
            this.moneyTotalThirdPartyFinancing.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this.labelControl2);
            this.labelControl2.Location = new System.Drawing.Point(40, 201);
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Total Received";
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_4);
            this._lblTotalIndicators_4.Location = new System.Drawing.Point(20, 201);
            this._lblTotalIndicators_4.Size = new System.Drawing.Size(14, 13);
            this._lblTotalIndicators_4.Text = "=";
            this._lblTotalIndicators_4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyTotalReceived);
            this.moneyTotalReceived.Location = new System.Drawing.Point(196, 198);
            this.moneyTotalReceived.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this.lblBankCharge);
            this.lblBankCharge.Location = new System.Drawing.Point(40, 229);
            this.lblBankCharge.Size = new System.Drawing.Size(150, 13);
            this.lblBankCharge.Text = "Bank Charge";
            this.lblBankCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameDeposit.Controls.Add(this.moneyBankCharge);
            this.moneyBankCharge.Location = new System.Drawing.Point(196, 226);
            this.moneyBankCharge.Size = new System.Drawing.Size(120, 20);
            this.frameDeposit.Controls.Add(this.btnCreditCardTotals);
            this.btnCreditCardTotals.Location = new System.Drawing.Point(324, 140);
            this.btnCreditCardTotals.Size = new System.Drawing.Size(130, 23);
            this.btnCreditCardTotals.Text = "Credit Card Totals";
            this.frameDeposit.Controls.Add(this.chkWillMakeDeposit);
            this.chkWillMakeDeposit.Location = new System.Drawing.Point(40, 258);
            this.chkWillMakeDeposit.Size = new System.Drawing.Size(250, 19);
            this.chkWillMakeDeposit.Text = "A deposit will be made today";
            this.frameDeposit.Controls.Add(this.cmbNextBalance);
            this.cmbNextBalance.Location = new System.Drawing.Point(790, 544);
            this.cmbNextBalance.Size = new System.Drawing.Size(90, 23);
            this.cmbNextBalance.Text = "Next >";
            this.frameDeposit.Controls.Add(this.cmbCancelBalance);
            this.cmbCancelBalance.Location = new System.Drawing.Point(886, 544);
            this.cmbCancelBalance.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelBalance.Text = "Cancel";
            this.frameBalanceFix.Controls.Add(this._lblInstructions_3);
            this._lblInstructions_3.Location = new System.Drawing.Point(12, 26);
            this._lblInstructions_3.Size = new System.Drawing.Size(960, 13);
            this._lblInstructions_3.Text = "The counted totals do not match the payments entered. Tick each payment you counted, or enter a missing payment.";
            this._lblInstructions_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this.xtraTabControl1);
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 46);
            this.xtraTabControl1.Size = new System.Drawing.Size(960, 360);
            this.frameBalanceFix.Controls.Add(this.lblFixBalanceType);
            this.lblFixBalanceType.Location = new System.Drawing.Point(12, 416);
            this.lblFixBalanceType.Size = new System.Drawing.Size(200, 13);
            this.lblFixBalanceType.Text = "Cash";
            this.lblFixBalanceType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this._lblLabels_0);
            this._lblLabels_0.Location = new System.Drawing.Point(12, 440);
            this._lblLabels_0.Size = new System.Drawing.Size(110, 13);
            this._lblLabels_0.Text = "Counted";
            this._lblLabels_0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this._lblLabels_6);
            this._lblLabels_6.Location = new System.Drawing.Point(12, 466);
            this._lblLabels_6.Size = new System.Drawing.Size(110, 13);
            this._lblLabels_6.Text = "Ticked payments";
            this._lblLabels_6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this._lblLabels_13);
            this._lblLabels_13.Location = new System.Drawing.Point(12, 492);
            this._lblLabels_13.Size = new System.Drawing.Size(110, 13);
            this._lblLabels_13.Text = "Difference";
            this._lblLabels_13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this.txtCopyTotalCash);
            this.txtCopyTotalCash.Location = new System.Drawing.Point(128, 437);
            this.txtCopyTotalCash.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCopyTotalChecks);
            this.txtCopyTotalChecks.Location = new System.Drawing.Point(128, 437);
            this.txtCopyTotalChecks.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCopyTotalCreditCard);
            this.txtCopyTotalCreditCard.Location = new System.Drawing.Point(128, 437);
            this.txtCopyTotalCreditCard.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCopyTotalThirdPartyFinancing);
            this.txtCopyTotalThirdPartyFinancing.Location = new System.Drawing.Point(128, 437);
            this.txtCopyTotalThirdPartyFinancing.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCashTotalCleared);
            this.txtCashTotalCleared.Location = new System.Drawing.Point(128, 463);
            this.txtCashTotalCleared.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCheckTotalCleared);
            this.txtCheckTotalCleared.Location = new System.Drawing.Point(128, 463);
            this.txtCheckTotalCleared.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtCreditCardTotalCleared);
            this.txtCreditCardTotalCleared.Location = new System.Drawing.Point(128, 463);
            this.txtCreditCardTotalCleared.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtThirdPartyFinancingTotalCleared);
            this.txtThirdPartyFinancingTotalCleared.Location = new System.Drawing.Point(128, 463);
            this.txtThirdPartyFinancingTotalCleared.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtDifferenceCash);
            this.txtDifferenceCash.Location = new System.Drawing.Point(128, 489);
            this.txtDifferenceCash.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtDifferenceChecks);
            this.txtDifferenceChecks.Location = new System.Drawing.Point(128, 489);
            this.txtDifferenceChecks.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtDifferenceCreditCards);
            this.txtDifferenceCreditCards.Location = new System.Drawing.Point(128, 489);
            this.txtDifferenceCreditCards.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.txtDifferenceThirdPartyFinancing);
            this.txtDifferenceThirdPartyFinancing.Location = new System.Drawing.Point(128, 489);
            this.txtDifferenceThirdPartyFinancing.Size = new System.Drawing.Size(120, 20);
            this.frameBalanceFix.Controls.Add(this.labelControl3);
            this.labelControl3.Location = new System.Drawing.Point(270, 440);
            this.labelControl3.Size = new System.Drawing.Size(400, 13);
            this.labelControl3.Text = "Tick the payments of this kind that are in your count.";
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this.labelControl4);
            this.labelControl4.Location = new System.Drawing.Point(270, 466);
            this.labelControl4.Size = new System.Drawing.Size(400, 13);
            this.labelControl4.Text = "Right-click a payment to edit or delete it.";
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.frameBalanceFix.Controls.Add(this.btnSelectAll);
            this.btnSelectAll.Location = new System.Drawing.Point(270, 487);
            this.btnSelectAll.Size = new System.Drawing.Size(100, 23);
            this.btnSelectAll.Text = "Select All";
            this.frameBalanceFix.Controls.Add(this.cmdPrint);
            this.cmdPrint.Location = new System.Drawing.Point(12, 544);
            this.cmdPrint.Size = new System.Drawing.Size(90, 23);
            this.cmdPrint.Text = "Print";
            this.frameBalanceFix.Controls.Add(this.cmbNewPayment);
            this.cmbNewPayment.Location = new System.Drawing.Point(108, 544);
            this.cmbNewPayment.Size = new System.Drawing.Size(110, 23);
            this.cmbNewPayment.Text = "New Payment";
            this.frameBalanceFix.Controls.Add(this.cmbPostAnyway);
            this.cmbPostAnyway.Location = new System.Drawing.Point(598, 544);
            this.cmbPostAnyway.Size = new System.Drawing.Size(90, 23);
            this.cmbPostAnyway.Text = "Post Anyway";
            this.frameBalanceFix.Controls.Add(this.cmbBackBalanceHelper);
            this.cmbBackBalanceHelper.Location = new System.Drawing.Point(694, 544);
            this.cmbBackBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbBackBalanceHelper.Text = "< Back";
            this.frameBalanceFix.Controls.Add(this.cmbNextBalanceHelper);
            this.cmbNextBalanceHelper.Location = new System.Drawing.Point(790, 544);
            this.cmbNextBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbNextBalanceHelper.Text = "Next >";
            this.frameBalanceFix.Controls.Add(this.cmbCancelBalanceHelper);
            this.cmbCancelBalanceHelper.Location = new System.Drawing.Point(886, 544);
            this.cmbCancelBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelBalanceHelper.Text = "Cancel";
            this.framePost.Controls.Add(this.lblDescPost);
            this.lblDescPost.Location = new System.Drawing.Point(12, 30);
            this.lblDescPost.Size = new System.Drawing.Size(900, 13);
            this.lblDescPost.Text = "This will post all un-posted transactions.";
            this.lblDescPost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.framePost.Controls.Add(this.cmbFinishPost);
            this.cmbFinishPost.Location = new System.Drawing.Point(790, 544);
            this.cmbFinishPost.Size = new System.Drawing.Size(90, 23);
            this.cmbFinishPost.Text = "Finish";
            this.framePost.Controls.Add(this.cmbCancelPost);
            this.cmbCancelPost.Location = new System.Drawing.Point(886, 544);
            this.cmbCancelPost.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelPost.Text = "Cancel";
            this.tabCash.Controls.Add(this.gridControlCash);
            this.gridControlCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkTab.Controls.Add(this.gcChecks);
            this.gcChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCreditCard.Controls.Add(this.gridControlCC);
            this.gridControlCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabThirdPartyFinancing.Controls.Add(this.gcThirdPartyFinancing);
            this.gcThirdPartyFinancing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.Visible = false;
            this.bar2.Visible = false;
            this.bar3.Visible = false;
            this.tabCash.Text = "Cash";
            this.checkTab.Text = "Checks";
            this.tabCreditCard.Text = "Credit Cards";
            this.tabThirdPartyFinancing.Text = "Third Party Financing";
            this.columnChecksDate.Caption = "Date";
            this.columnChecksDate.FieldName = "ARRecordDate";
            this.columnChecksPatient.Caption = "Patient";
            this.columnChecksPatient.FieldName = "ARPatsNumber";
            this.columnChecksReference.Caption = "Reference";
            this.columnChecksReference.FieldName = "ARReference";
            this.columnChecksPayments.Caption = "Amount";
            this.columnChecksPayments.FieldName = "ARAmount";
            this.gridColumn6.Caption = "Date";
            this.gridColumn6.FieldName = "ARRecordDate";
            this.gridColumn7.Caption = "Patient";
            this.gridColumn7.FieldName = "ARPatsNumber";
            this.gridColumn8.Caption = "Reference";
            this.gridColumn8.FieldName = "ARReference";
            this.gridColumn9.Caption = "Amount";
            this.gridColumn9.FieldName = "ARAmount";
            this.PatientName.Caption = "Patient";
            this.PatientName.FieldName = "ARPatsNumber";
            this.gridColumn3.Caption = "Reference";
            this.gridColumn3.FieldName = "ARReference";
            this.gridColumn4.Caption = "Amount";
            this.gridColumn4.FieldName = "ARAmount";
            this.colArRecordDate.Caption = "Date";
            this.colArRecordDate.FieldName = "ARRecordDate";
            this.colPatientName.Caption = "Patient";
            this.colPatientName.FieldName = "ARPatsNumber";
            this.colARReference.Caption = "Reference";
            this.colARReference.FieldName = "ARReference";
            this.colARAmount.Caption = "Amount";
            this.colARAmount.FieldName = "ARAmount";
            this.columnChecksCI.Caption = "Counted";
            this.columnChecksCI.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.columnCashCI.Caption = "Counted";
            this.columnCashCI.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.columnCreditCardCI.Caption = "Counted";
            this.columnCreditCardCI.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.columnThirdPartyFinancingCI.Caption = "Counted";
            this.columnThirdPartyFinancingCI.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.columnArTransNumber.Visible = false;
            this.columnCashArTransNumber.Visible = false;
            this.columnCreditCardArTransNumber.Visible = false;
            this.creditCardPatsNumColumn.Visible = false;
            this.colARTransNumber.Visible = false;
            this.colARPatsNumber.Visible = false;
            // 
            // frmEODBalanceDay
            // 
            this.ClientSize = new System.Drawing.Size(1000, 644);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "frmEODBalanceDay";
            this.Text = "End Of Day Wizard";
            this.Load += new System.EventHandler(this.Form_Load);
            this.tabThirdPartyFinancing.ResumeLayout(false);
            this.tabCreditCard.ResumeLayout(false);
            this.checkTab.ResumeLayout(false);
            this.tabCash.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.frameDaysheet.ResumeLayout(false);
            this.frameDeposit.ResumeLayout(false);
            this.framePost.ResumeLayout(false);
            this.frameBalanceFix.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
