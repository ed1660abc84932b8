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
            this.Picture1.Location = new System.Drawing.Point(8, 8);
            this.Picture1.Size = new System.Drawing.Size(100, 100);
            this.Picture1.Name = "Picture1";
            this.Picture1.TabIndex = 1;
            // 
            // _lblTitle_1
            // 
            this._lblTitle_1.Location = new System.Drawing.Point(116, 8);
            this._lblTitle_1.Size = new System.Drawing.Size(120, 13);
            this._lblTitle_1.Name = "_lblTitle_1";
            this._lblTitle_1.TabIndex = 2;
            this._lblTitle_1.Text = "Title 1";
            // 
            // frameBalanceFix
            // 
            this.frameBalanceFix.Controls.Add(this.cmbNewPayment);
            this.frameBalanceFix.Controls.Add(this.cmbCancelBalanceHelper);
            this.frameBalanceFix.Controls.Add(this.cmbBackBalanceHelper);
            this.frameBalanceFix.Controls.Add(this.cmbNextBalanceHelper);
            this.frameBalanceFix.Controls.Add(this.cmbPostAnyway);
            this.frameBalanceFix.Controls.Add(this.cmdPrint);
            this.frameBalanceFix.Controls.Add(this.lblFixBalanceType);
            this.frameBalanceFix.Controls.Add(this._lblLabels_0);
            this.frameBalanceFix.Controls.Add(this._lblLabels_6);
            this.frameBalanceFix.Controls.Add(this._lblLabels_13);
            this.frameBalanceFix.Controls.Add(this._lblInstructions_3);
            this.frameBalanceFix.Location = new System.Drawing.Point(8, 114);
            this.frameBalanceFix.Size = new System.Drawing.Size(980, 58);
            this.frameBalanceFix.Name = "frameBalanceFix";
            // 
            // cmbNewPayment
            // 
            this.cmbNewPayment.Location = new System.Drawing.Point(8, 8);
            this.cmbNewPayment.Size = new System.Drawing.Size(90, 23);
            this.cmbNewPayment.Name = "cmbNewPayment";
            this.cmbNewPayment.TabIndex = 4;
            this.cmbNewPayment.Text = "New Payment";
            // 
            // cmbCancelBalanceHelper
            // 
            this.cmbCancelBalanceHelper.Location = new System.Drawing.Point(106, 8);
            this.cmbCancelBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelBalanceHelper.Name = "cmbCancelBalanceHelper";
            this.cmbCancelBalanceHelper.TabIndex = 5;
            this.cmbCancelBalanceHelper.Text = "Cancel Balance Helper";
            this.cmbCancelBalanceHelper.Click += new System.EventHandler(this.cmbCancelBalanceHelper_Click);
            // 
            // cmbBackBalanceHelper
            // 
            this.cmbBackBalanceHelper.Location = new System.Drawing.Point(204, 8);
            this.cmbBackBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbBackBalanceHelper.Name = "cmbBackBalanceHelper";
            this.cmbBackBalanceHelper.TabIndex = 6;
            this.cmbBackBalanceHelper.Text = "Back Balance Helper";
            this.cmbBackBalanceHelper.Click += new System.EventHandler(this.cmbBackBalanceHelper_Click);
            // 
            // cmbNextBalanceHelper
            // 
            this.cmbNextBalanceHelper.Location = new System.Drawing.Point(302, 8);
            this.cmbNextBalanceHelper.Size = new System.Drawing.Size(90, 23);
            this.cmbNextBalanceHelper.Name = "cmbNextBalanceHelper";
            this.cmbNextBalanceHelper.TabIndex = 7;
            this.cmbNextBalanceHelper.Text = "Next Balance Helper";
            this.cmbNextBalanceHelper.Click += new System.EventHandler(this.cmbNextBalanceHelper_Click);
            // 
            // cmbPostAnyway
            // 
            this.cmbPostAnyway.Location = new System.Drawing.Point(400, 8);
            this.cmbPostAnyway.Size = new System.Drawing.Size(90, 23);
            this.cmbPostAnyway.Name = "cmbPostAnyway";
            this.cmbPostAnyway.TabIndex = 8;
            this.cmbPostAnyway.Text = "Post Anyway";
            this.cmbPostAnyway.Click += new System.EventHandler(this.cmbPostAnyway_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(498, 8);
            this.cmdPrint.Size = new System.Drawing.Size(90, 23);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.TabIndex = 9;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // lblFixBalanceType
            // 
            this.lblFixBalanceType.Location = new System.Drawing.Point(596, 8);
            this.lblFixBalanceType.Size = new System.Drawing.Size(120, 13);
            this.lblFixBalanceType.Name = "lblFixBalanceType";
            this.lblFixBalanceType.TabIndex = 10;
            this.lblFixBalanceType.Text = "Fix Balance Type";
            // 
            // _lblLabels_0
            // 
            this._lblLabels_0.Location = new System.Drawing.Point(724, 8);
            this._lblLabels_0.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_0.Name = "_lblLabels_0";
            this._lblLabels_0.TabIndex = 11;
            this._lblLabels_0.Text = "Labels 0";
            // 
            // _lblLabels_6
            // 
            this._lblLabels_6.Location = new System.Drawing.Point(852, 8);
            this._lblLabels_6.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_6.Name = "_lblLabels_6";
            this._lblLabels_6.TabIndex = 12;
            this._lblLabels_6.Text = "Labels 6";
            // 
            // _lblLabels_13
            // 
            this._lblLabels_13.Location = new System.Drawing.Point(8, 37);
            this._lblLabels_13.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_13.Name = "_lblLabels_13";
            this._lblLabels_13.TabIndex = 13;
            this._lblLabels_13.Text = "Labels 13";
            // 
            // _lblInstructions_3
            // 
            this._lblInstructions_3.Location = new System.Drawing.Point(136, 37);
            this._lblInstructions_3.Size = new System.Drawing.Size(120, 13);
            this._lblInstructions_3.Name = "_lblInstructions_3";
            this._lblInstructions_3.TabIndex = 14;
            this._lblInstructions_3.Text = "Instructions 3";
            // 
            // framePost
            // 
            this.framePost.Controls.Add(this.cmbCancelPost);
            this.framePost.Controls.Add(this.cmbFinishPost);
            this.framePost.Controls.Add(this.lblDescPost);
            this.framePost.Location = new System.Drawing.Point(8, 178);
            this.framePost.Size = new System.Drawing.Size(332, 56);
            this.framePost.Name = "framePost";
            this.framePost.Text = "Frame Post";
            // 
            // cmbCancelPost
            // 
            this.cmbCancelPost.Location = new System.Drawing.Point(8, 25);
            this.cmbCancelPost.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelPost.Name = "cmbCancelPost";
            this.cmbCancelPost.TabIndex = 16;
            this.cmbCancelPost.Text = "Cancel Post";
            this.cmbCancelPost.Click += new System.EventHandler(this.cmbCancelPost_Click);
            // 
            // cmbFinishPost
            // 
            this.cmbFinishPost.Location = new System.Drawing.Point(106, 25);
            this.cmbFinishPost.Size = new System.Drawing.Size(90, 23);
            this.cmbFinishPost.Name = "cmbFinishPost";
            this.cmbFinishPost.TabIndex = 17;
            this.cmbFinishPost.Text = "Finish Post";
            this.cmbFinishPost.Click += new System.EventHandler(this.cmbFinishPost_Click);
            // 
            // lblDescPost
            // 
            this.lblDescPost.Location = new System.Drawing.Point(204, 25);
            this.lblDescPost.Size = new System.Drawing.Size(120, 13);
            this.lblDescPost.Name = "lblDescPost";
            this.lblDescPost.TabIndex = 18;
            this.lblDescPost.Text = "Desc Post";
            // 
            // frameDeposit
            // 
            this.frameDeposit.Controls.Add(this.cmbNextBalance);
            this.frameDeposit.Controls.Add(this.cmbCancelBalance);
            this.frameDeposit.Controls.Add(this.chkWillMakeDeposit);
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_4);
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_3);
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_2);
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_1);
            this.frameDeposit.Controls.Add(this._lblTotalIndicators_0);
            this.frameDeposit.Controls.Add(this._lblLabels_1);
            this.frameDeposit.Controls.Add(this._lblLabels_2);
            this.frameDeposit.Controls.Add(this._lblLabels_3);
            this.frameDeposit.Controls.Add(this._lblLabels_4);
            this.frameDeposit.Controls.Add(this._lblLabels_5);
            this.frameDeposit.Controls.Add(this.lblBankCharge);
            this.frameDeposit.Location = new System.Drawing.Point(8, 240);
            this.frameDeposit.Size = new System.Drawing.Size(904, 58);
            this.frameDeposit.Name = "frameDeposit";
            // 
            // cmbNextBalance
            // 
            this.cmbNextBalance.Location = new System.Drawing.Point(8, 8);
            this.cmbNextBalance.Size = new System.Drawing.Size(90, 23);
            this.cmbNextBalance.Name = "cmbNextBalance";
            this.cmbNextBalance.TabIndex = 20;
            this.cmbNextBalance.Text = "Next Balance";
            this.cmbNextBalance.Click += new System.EventHandler(this.cmbNextBalance_Click);
            // 
            // cmbCancelBalance
            // 
            this.cmbCancelBalance.Location = new System.Drawing.Point(106, 8);
            this.cmbCancelBalance.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelBalance.Name = "cmbCancelBalance";
            this.cmbCancelBalance.TabIndex = 21;
            this.cmbCancelBalance.Text = "Cancel Balance";
            this.cmbCancelBalance.Click += new System.EventHandler(this.cmbCancelBalance_Click);
            // 
            // chkWillMakeDeposit
            // 
            this.chkWillMakeDeposit.Location = new System.Drawing.Point(204, 8);
            this.chkWillMakeDeposit.Size = new System.Drawing.Size(150, 19);
            this.chkWillMakeDeposit.Name = "chkWillMakeDeposit";
            this.chkWillMakeDeposit.TabIndex = 22;
            this.chkWillMakeDeposit.Text = "Will Make Deposit";
            this.chkWillMakeDeposit.Click += new System.EventHandler(this.chkWillMakeDeposit_Click);
            // 
            // _lblTotalIndicators_4
            // 
            this._lblTotalIndicators_4.Location = new System.Drawing.Point(362, 8);
            this._lblTotalIndicators_4.Size = new System.Drawing.Size(120, 13);
            this._lblTotalIndicators_4.Name = "_lblTotalIndicators_4";
            this._lblTotalIndicators_4.TabIndex = 23;
            this._lblTotalIndicators_4.Text = "Total Indicators 4";
            // 
            // _lblTotalIndicators_3
            // 
            this._lblTotalIndicators_3.Location = new System.Drawing.Point(490, 8);
            this._lblTotalIndicators_3.Size = new System.Drawing.Size(120, 13);
            this._lblTotalIndicators_3.Name = "_lblTotalIndicators_3";
            this._lblTotalIndicators_3.TabIndex = 24;
            this._lblTotalIndicators_3.Text = "Total Indicators 3";
            // 
            // _lblTotalIndicators_2
            // 
            this._lblTotalIndicators_2.Location = new System.Drawing.Point(618, 8);
            this._lblTotalIndicators_2.Size = new System.Drawing.Size(120, 13);
            this._lblTotalIndicators_2.Name = "_lblTotalIndicators_2";
            this._lblTotalIndicators_2.TabIndex = 25;
            this._lblTotalIndicators_2.Text = "Total Indicators 2";
            // 
            // _lblTotalIndicators_1
            // 
            this._lblTotalIndicators_1.Location = new System.Drawing.Point(746, 8);
            this._lblTotalIndicators_1.Size = new System.Drawing.Size(120, 13);
            this._lblTotalIndicators_1.Name = "_lblTotalIndicators_1";
            this._lblTotalIndicators_1.TabIndex = 26;
            this._lblTotalIndicators_1.Text = "Total Indicators 1";
            // 
            // _lblTotalIndicators_0
            // 
            this._lblTotalIndicators_0.Location = new System.Drawing.Point(8, 37);
            this._lblTotalIndicators_0.Size = new System.Drawing.Size(120, 13);
            this._lblTotalIndicators_0.Name = "_lblTotalIndicators_0";
            this._lblTotalIndicators_0.TabIndex = 27;
            this._lblTotalIndicators_0.Text = "Total Indicators 0";
            // 
            // _lblLabels_1
            // 
            this._lblLabels_1.Location = new System.Drawing.Point(136, 37);
            this._lblLabels_1.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_1.Name = "_lblLabels_1";
            this._lblLabels_1.TabIndex = 28;
            this._lblLabels_1.Text = "Labels 1";
            // 
            // _lblLabels_2
            // 
            this._lblLabels_2.Location = new System.Drawing.Point(264, 37);
            this._lblLabels_2.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_2.Name = "_lblLabels_2";
            this._lblLabels_2.TabIndex = 29;
            this._lblLabels_2.Text = "Labels 2";
            // 
            // _lblLabels_3
            // 
            this._lblLabels_3.Location = new System.Drawing.Point(392, 37);
            this._lblLabels_3.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_3.Name = "_lblLabels_3";
            this._lblLabels_3.TabIndex = 30;
            this._lblLabels_3.Text = "Labels 3";
            // 
            // _lblLabels_4
            // 
            this._lblLabels_4.Location = new System.Drawing.Point(520, 37);
            this._lblLabels_4.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_4.Name = "_lblLabels_4";
            this._lblLabels_4.TabIndex = 31;
            this._lblLabels_4.Text = "Labels 4";
            // 
            // _lblLabels_5
            // 
            this._lblLabels_5.Location = new System.Drawing.Point(648, 37);
            this._lblLabels_5.Size = new System.Drawing.Size(120, 13);
            this._lblLabels_5.Name = "_lblLabels_5";
            this._lblLabels_5.TabIndex = 32;
            this._lblLabels_5.Text = "Labels 5";
            // 
            // lblBankCharge
            // 
            this.lblBankCharge.Location = new System.Drawing.Point(776, 37);
            this.lblBankCharge.Size = new System.Drawing.Size(120, 13);
            this.lblBankCharge.Name = "lblBankCharge";
            this.lblBankCharge.TabIndex = 33;
            this.lblBankCharge.Text = "Bank Charge";
            // 
            // frameDaysheet
            // 
            this.frameDaysheet.Controls.Add(this.cmbCancelDaysheet);
            this.frameDaysheet.Controls.Add(this.cmbPrintDaysheet);
            this.frameDaysheet.Controls.Add(this.cmbNextDaysheet);
            this.frameDaysheet.Controls.Add(this.lblAssistBreakdown);
            this.frameDaysheet.Controls.Add(this.Label2);
            this.frameDaysheet.Controls.Add(this.xtraTabControl1);
            this.frameDaysheet.Location = new System.Drawing.Point(8, 304);
            this.frameDaysheet.Size = new System.Drawing.Size(980, 827);
            this.frameDaysheet.Name = "frameDaysheet";
            this.frameDaysheet.Text = "Frame Daysheet";
            // 
            // cmbCancelDaysheet
            // 
            this.cmbCancelDaysheet.Location = new System.Drawing.Point(8, 25);
            this.cmbCancelDaysheet.Size = new System.Drawing.Size(90, 23);
            this.cmbCancelDaysheet.Name = "cmbCancelDaysheet";
            this.cmbCancelDaysheet.TabIndex = 35;
            this.cmbCancelDaysheet.Text = "Cancel Daysheet";
            this.cmbCancelDaysheet.Click += new System.EventHandler(this.cmbCancelDaysheet_Click);
            // 
            // cmbPrintDaysheet
            // 
            this.cmbPrintDaysheet.Location = new System.Drawing.Point(106, 25);
            this.cmbPrintDaysheet.Size = new System.Drawing.Size(90, 23);
            this.cmbPrintDaysheet.Name = "cmbPrintDaysheet";
            this.cmbPrintDaysheet.TabIndex = 36;
            this.cmbPrintDaysheet.Text = "Print Daysheet";
            this.cmbPrintDaysheet.Click += new System.EventHandler(this.cmbPrintDaysheet_Click);
            // 
            // cmbNextDaysheet
            // 
            this.cmbNextDaysheet.Location = new System.Drawing.Point(204, 25);
            this.cmbNextDaysheet.Size = new System.Drawing.Size(90, 23);
            this.cmbNextDaysheet.Name = "cmbNextDaysheet";
            this.cmbNextDaysheet.TabIndex = 37;
            this.cmbNextDaysheet.Text = "Next Daysheet";
            this.cmbNextDaysheet.Click += new System.EventHandler(this.cmbNextDaysheet_Click);
            // 
            // lblAssistBreakdown
            // 
            this.lblAssistBreakdown.Location = new System.Drawing.Point(302, 25);
            this.lblAssistBreakdown.Size = new System.Drawing.Size(120, 13);
            this.lblAssistBreakdown.Name = "lblAssistBreakdown";
            this.lblAssistBreakdown.TabIndex = 38;
            this.lblAssistBreakdown.Text = "Assist Breakdown";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(430, 25);
            this.Label2.Size = new System.Drawing.Size(120, 13);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 39;
            this.Label2.Text = "Label2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabCash, this.checkTab, this.tabCreditCard, this.tabThirdPartyFinancing});
            this.xtraTabControl1.SelectedTabPage = this.tabCash;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 54);
            this.xtraTabControl1.Size = new System.Drawing.Size(964, 765);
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
            this.tabCreditCard.Controls.Add(this.gcChecks);
            this.tabCreditCard.Controls.Add(this.gridControlCash);
            this.tabCreditCard.Controls.Add(this.gridControlCC);
            this.tabCreditCard.Controls.Add(this.txtCashTotalCleared);
            this.tabCreditCard.Controls.Add(this.txtCheckTotalCleared);
            this.tabCreditCard.Controls.Add(this.txtCreditCardTotalCleared);
            this.tabCreditCard.Controls.Add(this.txtDifferenceCash);
            this.tabCreditCard.Controls.Add(this.txtDifferenceCreditCards);
            this.tabCreditCard.Controls.Add(this.txtDifferenceChecks);
            this.tabCreditCard.Controls.Add(this.txtCopyTotalCreditCard);
            this.tabCreditCard.Controls.Add(this.txtCopyTotalCash);
            this.tabCreditCard.Controls.Add(this.txtCopyTotalChecks);
            this.tabCreditCard.Controls.Add(this.moneyTotalChecks);
            this.tabCreditCard.Controls.Add(this.moneyTotalCreditCard);
            this.tabCreditCard.Controls.Add(this.moneyTotalReceived);
            this.tabCreditCard.Controls.Add(this.moneyBankDeposit);
            this.tabCreditCard.Controls.Add(this.moneyBankCharge);
            this.tabCreditCard.Controls.Add(this.moneyTotalCash);
            this.tabCreditCard.Controls.Add(this.btnSelectAll);
            this.tabCreditCard.Controls.Add(this.labelControl2);
            this.tabCreditCard.Controls.Add(this.labelControl1);
            this.tabCreditCard.Controls.Add(this.btnCreditCardTotals);
            this.tabCreditCard.Controls.Add(this.txtDifferenceThirdPartyFinancing);
            this.tabCreditCard.Controls.Add(this.moneyTotalThirdPartyFinancing);
            this.tabCreditCard.Controls.Add(this.labelControl3);
            this.tabCreditCard.Controls.Add(this.labelControl4);
            this.tabCreditCard.Controls.Add(this.txtThirdPartyFinancingTotalCleared);
            this.tabCreditCard.Controls.Add(this.txtCopyTotalThirdPartyFinancing);
            this.tabCreditCard.Name = "tabCreditCard";
            this.tabCreditCard.Text = "Credit Card";
            // 
            // gcChecks
            // 
            this.gcChecks.MainView = this.gvChecks;
            this.gcChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvChecks});
            this.gcChecks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit2});
            this.gcChecks.Location = new System.Drawing.Point(8, 8);
            this.gcChecks.Size = new System.Drawing.Size(600, 200);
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
            this.gridControlCash.Location = new System.Drawing.Point(8, 214);
            this.gridControlCash.Size = new System.Drawing.Size(600, 200);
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
            this.gridControlCC.Location = new System.Drawing.Point(8, 420);
            this.gridControlCC.Size = new System.Drawing.Size(600, 200);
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
            this.txtCashTotalCleared.Location = new System.Drawing.Point(616, 420);
            this.txtCashTotalCleared.Size = new System.Drawing.Size(150, 20);
            this.txtCashTotalCleared.Name = "txtCashTotalCleared";
            this.txtCashTotalCleared.TabIndex = 81;
            // 
            // txtCheckTotalCleared
            // 
            this.txtCheckTotalCleared.Location = new System.Drawing.Point(774, 420);
            this.txtCheckTotalCleared.Size = new System.Drawing.Size(150, 20);
            this.txtCheckTotalCleared.Name = "txtCheckTotalCleared";
            this.txtCheckTotalCleared.TabIndex = 82;
            // 
            // txtCreditCardTotalCleared
            // 
            this.txtCreditCardTotalCleared.Location = new System.Drawing.Point(8, 626);
            this.txtCreditCardTotalCleared.Size = new System.Drawing.Size(150, 20);
            this.txtCreditCardTotalCleared.Name = "txtCreditCardTotalCleared";
            this.txtCreditCardTotalCleared.TabIndex = 83;
            // 
            // txtDifferenceCash
            // 
            this.txtDifferenceCash.Location = new System.Drawing.Point(166, 626);
            this.txtDifferenceCash.Size = new System.Drawing.Size(150, 20);
            this.txtDifferenceCash.Name = "txtDifferenceCash";
            this.txtDifferenceCash.TabIndex = 84;
            // 
            // txtDifferenceCreditCards
            // 
            this.txtDifferenceCreditCards.Location = new System.Drawing.Point(324, 626);
            this.txtDifferenceCreditCards.Size = new System.Drawing.Size(150, 20);
            this.txtDifferenceCreditCards.Name = "txtDifferenceCreditCards";
            this.txtDifferenceCreditCards.TabIndex = 85;
            // 
            // txtDifferenceChecks
            // 
            this.txtDifferenceChecks.Location = new System.Drawing.Point(482, 626);
            this.txtDifferenceChecks.Size = new System.Drawing.Size(150, 20);
            this.txtDifferenceChecks.Name = "txtDifferenceChecks";
            this.txtDifferenceChecks.TabIndex = 86;
            // 
            // txtCopyTotalCreditCard
            // 
            this.txtCopyTotalCreditCard.Location = new System.Drawing.Point(640, 626);
            this.txtCopyTotalCreditCard.Size = new System.Drawing.Size(150, 20);
            this.txtCopyTotalCreditCard.Name = "txtCopyTotalCreditCard";
            this.txtCopyTotalCreditCard.TabIndex = 87;
            // 
            // txtCopyTotalCash
            // 
            this.txtCopyTotalCash.Location = new System.Drawing.Point(798, 626);
            this.txtCopyTotalCash.Size = new System.Drawing.Size(150, 20);
            this.txtCopyTotalCash.Name = "txtCopyTotalCash";
            this.txtCopyTotalCash.TabIndex = 88;
            // 
            // txtCopyTotalChecks
            // 
            this.txtCopyTotalChecks.Location = new System.Drawing.Point(8, 652);
            this.txtCopyTotalChecks.Size = new System.Drawing.Size(150, 20);
            this.txtCopyTotalChecks.Name = "txtCopyTotalChecks";
            this.txtCopyTotalChecks.TabIndex = 89;
            // 
            // moneyTotalChecks
            // 
            this.moneyTotalChecks.Location = new System.Drawing.Point(166, 652);
            this.moneyTotalChecks.Size = new System.Drawing.Size(150, 20);
            this.moneyTotalChecks.Name = "moneyTotalChecks";
            this.moneyTotalChecks.TabIndex = 90;
            this.moneyTotalChecks.TextChanged += new System.EventHandler(this.moneyTotalChecks_Change);
            this.moneyTotalChecks.Enter += new System.EventHandler(this.moneyTotalChecks_Enter);
            this.moneyTotalChecks.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalChecks_MouseUp);
            this.moneyTotalChecks.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalChecks_MouseDown);
            // 
            // moneyTotalCreditCard
            // 
            this.moneyTotalCreditCard.Location = new System.Drawing.Point(324, 652);
            this.moneyTotalCreditCard.Size = new System.Drawing.Size(150, 20);
            this.moneyTotalCreditCard.Name = "moneyTotalCreditCard";
            this.moneyTotalCreditCard.TabIndex = 91;
            this.moneyTotalCreditCard.TextChanged += new System.EventHandler(this.moneyTotalCreditCard_Change);
            this.moneyTotalCreditCard.Enter += new System.EventHandler(this.moneyTotalCreditCard_Enter);
            this.moneyTotalCreditCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCreditCard_MouseUp);
            this.moneyTotalCreditCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalCreditCard_MouseDown);
            // 
            // moneyTotalReceived
            // 
            this.moneyTotalReceived.Location = new System.Drawing.Point(482, 652);
            this.moneyTotalReceived.Size = new System.Drawing.Size(150, 20);
            this.moneyTotalReceived.Name = "moneyTotalReceived";
            this.moneyTotalReceived.TabIndex = 92;
            // 
            // moneyBankDeposit
            // 
            this.moneyBankDeposit.Location = new System.Drawing.Point(640, 652);
            this.moneyBankDeposit.Size = new System.Drawing.Size(150, 20);
            this.moneyBankDeposit.Name = "moneyBankDeposit";
            this.moneyBankDeposit.TabIndex = 93;
            // 
            // moneyBankCharge
            // 
            this.moneyBankCharge.Location = new System.Drawing.Point(798, 652);
            this.moneyBankCharge.Size = new System.Drawing.Size(150, 20);
            this.moneyBankCharge.Name = "moneyBankCharge";
            this.moneyBankCharge.TabIndex = 94;
            // 
            // moneyTotalCash
            // 
            this.moneyTotalCash.Location = new System.Drawing.Point(8, 678);
            this.moneyTotalCash.Size = new System.Drawing.Size(150, 20);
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
            this.btnSelectAll.Location = new System.Drawing.Point(166, 678);
            this.btnSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.TabIndex = 99;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(264, 678);
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "Control2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(392, 678);
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "Control1";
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
            this.btnCreditCardTotals.Location = new System.Drawing.Point(520, 678);
            this.btnCreditCardTotals.Size = new System.Drawing.Size(90, 23);
            this.btnCreditCardTotals.Name = "btnCreditCardTotals";
            this.btnCreditCardTotals.TabIndex = 107;
            this.btnCreditCardTotals.Text = "Credit Card Totals";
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
            this.txtDifferenceThirdPartyFinancing.Location = new System.Drawing.Point(618, 678);
            this.txtDifferenceThirdPartyFinancing.Size = new System.Drawing.Size(150, 20);
            this.txtDifferenceThirdPartyFinancing.Name = "txtDifferenceThirdPartyFinancing";
            this.txtDifferenceThirdPartyFinancing.TabIndex = 110;
            // 
            // moneyTotalThirdPartyFinancing
            // 
            this.moneyTotalThirdPartyFinancing.Location = new System.Drawing.Point(776, 678);
            this.moneyTotalThirdPartyFinancing.Size = new System.Drawing.Size(150, 20);
            this.moneyTotalThirdPartyFinancing.Name = "moneyTotalThirdPartyFinancing";
            this.moneyTotalThirdPartyFinancing.TabIndex = 111;
            this.moneyTotalThirdPartyFinancing.TextChanged += new System.EventHandler(this.moneyTotalThirdPartyFinancing_Change);
            this.moneyTotalThirdPartyFinancing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moneyTotalThirdPartyFinancing_MouseUp);
            this.moneyTotalThirdPartyFinancing.Enter += new System.EventHandler(this.moneyTotalThirdPartyFinancing_Enter);
            this.moneyTotalThirdPartyFinancing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moneyTotalThirdPartyFinancing_MouseDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 707);
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 112;
            this.labelControl3.Text = "Control3";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(136, 707);
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "Control4";
            // 
            // txtThirdPartyFinancingTotalCleared
            // 
            this.txtThirdPartyFinancingTotalCleared.Location = new System.Drawing.Point(264, 707);
            this.txtThirdPartyFinancingTotalCleared.Size = new System.Drawing.Size(150, 20);
            this.txtThirdPartyFinancingTotalCleared.Name = "txtThirdPartyFinancingTotalCleared";
            this.txtThirdPartyFinancingTotalCleared.TabIndex = 114;
            // 
            // txtCopyTotalThirdPartyFinancing
            // 
            this.txtCopyTotalThirdPartyFinancing.Location = new System.Drawing.Point(422, 707);
            this.txtCopyTotalThirdPartyFinancing.Size = new System.Drawing.Size(150, 20);
            this.txtCopyTotalThirdPartyFinancing.Name = "txtCopyTotalThirdPartyFinancing";
            this.txtCopyTotalThirdPartyFinancing.TabIndex = 115;
            // 
            // tabThirdPartyFinancing
            // 
            this.tabThirdPartyFinancing.Controls.Add(this.gcThirdPartyFinancing);
            this.tabThirdPartyFinancing.Name = "tabThirdPartyFinancing";
            this.tabThirdPartyFinancing.Text = "Third Party Financing";
            // 
            // gcThirdPartyFinancing
            // 
            this.gcThirdPartyFinancing.MainView = this.gvThirdPartyFinancing;
            this.gcThirdPartyFinancing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvThirdPartyFinancing});
            this.gcThirdPartyFinancing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit4});
            this.gcThirdPartyFinancing.Location = new System.Drawing.Point(8, 8);
            this.gcThirdPartyFinancing.Size = new System.Drawing.Size(600, 200);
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
            // frmEODBalanceDay
            // 
            this.ClientSize = new System.Drawing.Size(996, 740);
            this.Controls.Add(this.Picture1);
            this.Controls.Add(this._lblTitle_1);
            this.Controls.Add(this.frameBalanceFix);
            this.Controls.Add(this.framePost);
            this.Controls.Add(this.frameDeposit);
            this.Controls.Add(this.frameDaysheet);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "frmEODBalanceDay";
            this.Text = "Frm EOD Balance Day";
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
