using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace DPMS.UI
{
    partial class frmMedicalHistory
    {
        private System.ComponentModel.IContainer components = null;

        #region Form Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicalHistory));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            Label1 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tMedicalHistoryListGridControl = new GridControl();
            bsYesNo = new System.Windows.Forms.BindingSource(components);
            bsMedicalHistoryController = new System.Windows.Forms.BindingSource(components);
            gvYesNoQuestions = new GridView();
            colHistoryID = new GridColumn();
            colPatsNumber = new GridColumn();
            colHistoryDate = new GridColumn();
            colQuestionID = new GridColumn();
            colDtmodfd = new GridColumn();
            colOfficeID = new GridColumn();
            colQuestionText = new GridColumn();
            colAnswer = new GridColumn();
            repositoryItemRadioGroup1 = new RepositoryItemRadioGroup();
            xtcQuestions = new XtraTabControl();
            tabYesNo = new XtraTabPage();
            cmdMarkAll = new DevExpress.XtraEditors.SimpleButton();
            tabString = new XtraTabPage();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            grdStringQuestions = new GridControl();
            bsString = new System.Windows.Forms.BindingSource(components);
            gvStringQuestions = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            cmdBack = new DevExpress.XtraEditors.SimpleButton();
            cmdNext = new DevExpress.XtraEditors.SimpleButton();
            bsPregnant = new System.Windows.Forms.BindingSource(components);
            answerDateEdit = new DevExpress.XtraEditors.DateEdit();
            answerLabel = new DevExpress.XtraEditors.LabelControl();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            butFinishIconHolder = new DevExpress.XtraEditors.SimpleButton();
            butNextIconHolder = new DevExpress.XtraEditors.SimpleButton();
            chkAddToFileCabinet = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tMedicalHistoryListGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsYesNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsMedicalHistoryController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvYesNoQuestions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtcQuestions).BeginInit();
            xtcQuestions.SuspendLayout();
            tabYesNo.SuspendLayout();
            tabString.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdStringQuestions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsString).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvStringQuestions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsPregnant).BeginInit();
            ((System.ComponentModel.ISupportInitialize)answerDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)answerDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAddToFileCabinet.Properties).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Appearance.BackColor = System.Drawing.Color.Transparent;
            Label1.Appearance.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.Location = new System.Drawing.Point(12, 16);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(264, 16);
            Label1.TabIndex = 0;
            Label1.Tag = "3054";
            Label1.Text = "Please have patient answer all questions:";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(tMedicalHistoryListGridControl);
            groupControl1.Location = new System.Drawing.Point(3, 32);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(597, 511);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Illness History (Yes or No)";
            // 
            // tMedicalHistoryListGridControl
            // 
            tMedicalHistoryListGridControl.DataSource = bsYesNo;
            tMedicalHistoryListGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tMedicalHistoryListGridControl.Location = new System.Drawing.Point(2, 21);
            tMedicalHistoryListGridControl.MainView = gvYesNoQuestions;
            tMedicalHistoryListGridControl.Name = "tMedicalHistoryListGridControl";
            tMedicalHistoryListGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemRadioGroup1 });
            tMedicalHistoryListGridControl.Size = new System.Drawing.Size(593, 488);
            tMedicalHistoryListGridControl.TabIndex = 0;
            tMedicalHistoryListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvYesNoQuestions });
            // 
            // bsYesNo
            // 
            bsYesNo.DataMember = "YesNoQuestions";
            bsYesNo.DataSource = bsMedicalHistoryController;
            // 
            // bsMedicalHistoryController
            // 
            bsMedicalHistoryController.DataSource = typeof(Business.Clinical.MedicalHistoryController);
            // 
            // gvYesNoQuestions
            // 
            gvYesNoQuestions.Appearance.EvenRow.BackColor = System.Drawing.Color.LightYellow;
            gvYesNoQuestions.Appearance.EvenRow.Options.UseBackColor = true;
            gvYesNoQuestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colHistoryID, colPatsNumber, colHistoryDate, colQuestionID, colDtmodfd, colOfficeID, colQuestionText, colAnswer });
            gvYesNoQuestions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gvYesNoQuestions.GridControl = tMedicalHistoryListGridControl;
            gvYesNoQuestions.Name = "gvYesNoQuestions";
            gvYesNoQuestions.OptionsCustomization.AllowColumnMoving = false;
            gvYesNoQuestions.OptionsCustomization.AllowColumnResizing = false;
            gvYesNoQuestions.OptionsCustomization.AllowFilter = false;
            gvYesNoQuestions.OptionsCustomization.AllowGroup = false;
            gvYesNoQuestions.OptionsCustomization.AllowQuickHideColumns = false;
            gvYesNoQuestions.OptionsCustomization.AllowSort = false;
            gvYesNoQuestions.OptionsFilter.AllowColumnMRUFilterList = false;
            gvYesNoQuestions.OptionsFilter.AllowFilterEditor = false;
            gvYesNoQuestions.OptionsFilter.AllowFilterIncrementalSearch = false;
            gvYesNoQuestions.OptionsFilter.AllowMRUFilterList = false;
            gvYesNoQuestions.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            gvYesNoQuestions.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            gvYesNoQuestions.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            gvYesNoQuestions.OptionsMenu.EnableColumnMenu = false;
            gvYesNoQuestions.OptionsMenu.EnableFooterMenu = false;
            gvYesNoQuestions.OptionsMenu.EnableGroupPanelMenu = false;
            gvYesNoQuestions.OptionsMenu.ShowAutoFilterRowItem = false;
            gvYesNoQuestions.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gvYesNoQuestions.OptionsMenu.ShowGroupSortSummaryItems = false;
            gvYesNoQuestions.OptionsMenu.ShowSplitItem = false;
            gvYesNoQuestions.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvYesNoQuestions.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvYesNoQuestions.OptionsSelection.EnableAppearanceHideSelection = false;
            gvYesNoQuestions.OptionsView.EnableAppearanceEvenRow = true;
            gvYesNoQuestions.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvYesNoQuestions.OptionsView.ShowGroupPanel = false;
            // 
            // colHistoryID
            // 
            colHistoryID.FieldName = "HistoryID";
            colHistoryID.Name = "colHistoryID";
            colHistoryID.OptionsColumn.ReadOnly = true;
            // 
            // colPatsNumber
            // 
            colPatsNumber.FieldName = "PatsNumber";
            colPatsNumber.Name = "colPatsNumber";
            // 
            // colHistoryDate
            // 
            colHistoryDate.FieldName = "HistoryDate";
            colHistoryDate.Name = "colHistoryDate";
            // 
            // colQuestionID
            // 
            colQuestionID.FieldName = "QuestionID";
            colQuestionID.Name = "colQuestionID";
            // 
            // colDtmodfd
            // 
            colDtmodfd.FieldName = "Dtmodfd";
            colDtmodfd.Name = "colDtmodfd";
            // 
            // colOfficeID
            // 
            colOfficeID.FieldName = "OfficeID";
            colOfficeID.Name = "colOfficeID";
            // 
            // colQuestionText
            // 
            colQuestionText.Caption = "Question";
            colQuestionText.FieldName = "QuestionText";
            colQuestionText.Name = "colQuestionText";
            colQuestionText.OptionsColumn.AllowEdit = false;
            colQuestionText.Visible = true;
            colQuestionText.VisibleIndex = 0;
            // 
            // colAnswer
            // 
            colAnswer.Caption = "Answer";
            colAnswer.ColumnEdit = repositoryItemRadioGroup1;
            colAnswer.FieldName = "Answer";
            colAnswer.Name = "colAnswer";
            colAnswer.Visible = true;
            colAnswer.VisibleIndex = 1;
            // 
            // repositoryItemRadioGroup1
            // 
            repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Yes", "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem("No", "No") });
            repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // xtcQuestions
            // 
            xtcQuestions.Location = new System.Drawing.Point(12, 36);
            xtcQuestions.Name = "xtcQuestions";
            xtcQuestions.SelectedTabPage = tabYesNo;
            xtcQuestions.Size = new System.Drawing.Size(609, 574);
            xtcQuestions.TabIndex = 1;
            xtcQuestions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabYesNo, tabString });
            // 
            // tabYesNo
            // 
            tabYesNo.AutoScroll = true;
            tabYesNo.Controls.Add(cmdMarkAll);
            tabYesNo.Controls.Add(groupControl1);
            tabYesNo.Name = "tabYesNo";
            tabYesNo.Size = new System.Drawing.Size(603, 546);
            tabYesNo.Text = "YesNo";
            // 
            // cmdMarkAll
            // 
            cmdMarkAll.Appearance.Image = Properties.Resources.IC_Select;
            cmdMarkAll.Appearance.Options.UseImage = true;
            cmdMarkAll.Image = (System.Drawing.Image)resources.GetObject("cmdMarkAll.Image");
            cmdMarkAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            cmdMarkAll.Location = new System.Drawing.Point(502, 3);
            cmdMarkAll.Name = "cmdMarkAll";
            cmdMarkAll.Size = new System.Drawing.Size(98, 23);
            cmdMarkAll.TabIndex = 0;
            cmdMarkAll.Text = "Mark All as No";
            cmdMarkAll.Click += cmdMarkAll_Click;
            // 
            // tabString
            // 
            tabString.Controls.Add(groupControl2);
            tabString.Name = "tabString";
            tabString.Size = new System.Drawing.Size(603, 546);
            tabString.Text = "String";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(grdStringQuestions);
            groupControl2.Location = new System.Drawing.Point(3, 3);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(597, 540);
            groupControl2.TabIndex = 3;
            groupControl2.Text = "Other Information";
            // 
            // grdStringQuestions
            // 
            grdStringQuestions.DataSource = bsString;
            grdStringQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            grdStringQuestions.Location = new System.Drawing.Point(2, 21);
            grdStringQuestions.MainView = gvStringQuestions;
            grdStringQuestions.Name = "grdStringQuestions";
            grdStringQuestions.Size = new System.Drawing.Size(593, 517);
            grdStringQuestions.TabIndex = 0;
            grdStringQuestions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStringQuestions });
            // 
            // bsString
            // 
            bsString.DataMember = "StringQuestions";
            bsString.DataSource = bsMedicalHistoryController;
            // 
            // gvStringQuestions
            // 
            gvStringQuestions.Appearance.EvenRow.BackColor = System.Drawing.Color.LightYellow;
            gvStringQuestions.Appearance.EvenRow.Options.UseBackColor = true;
            gvStringQuestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8 });
            gvStringQuestions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gvStringQuestions.GridControl = grdStringQuestions;
            gvStringQuestions.Name = "gvStringQuestions";
            gvStringQuestions.OptionsCustomization.AllowColumnMoving = false;
            gvStringQuestions.OptionsCustomization.AllowColumnResizing = false;
            gvStringQuestions.OptionsCustomization.AllowFilter = false;
            gvStringQuestions.OptionsCustomization.AllowGroup = false;
            gvStringQuestions.OptionsCustomization.AllowQuickHideColumns = false;
            gvStringQuestions.OptionsCustomization.AllowSort = false;
            gvStringQuestions.OptionsFilter.AllowColumnMRUFilterList = false;
            gvStringQuestions.OptionsFilter.AllowFilterEditor = false;
            gvStringQuestions.OptionsFilter.AllowFilterIncrementalSearch = false;
            gvStringQuestions.OptionsFilter.AllowMRUFilterList = false;
            gvStringQuestions.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            gvStringQuestions.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            gvStringQuestions.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            gvStringQuestions.OptionsMenu.EnableColumnMenu = false;
            gvStringQuestions.OptionsMenu.EnableFooterMenu = false;
            gvStringQuestions.OptionsMenu.EnableGroupPanelMenu = false;
            gvStringQuestions.OptionsMenu.ShowAutoFilterRowItem = false;
            gvStringQuestions.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gvStringQuestions.OptionsMenu.ShowGroupSortSummaryItems = false;
            gvStringQuestions.OptionsMenu.ShowSplitItem = false;
            gvStringQuestions.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvStringQuestions.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvStringQuestions.OptionsView.EnableAppearanceEvenRow = true;
            gvStringQuestions.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "HistoryID";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            gridColumn2.FieldName = "PatsNumber";
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            gridColumn3.FieldName = "HistoryDate";
            gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            gridColumn4.FieldName = "QuestionID";
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            gridColumn5.FieldName = "Dtmodfd";
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            gridColumn6.FieldName = "OfficeID";
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Question";
            gridColumn7.FieldName = "QuestionText";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Answer";
            gridColumn8.FieldName = "Answer";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            // 
            // cmdCancel
            // 
            cmdCancel.Image = (System.Drawing.Image)resources.GetObject("cmdCancel.Image");
            cmdCancel.Location = new System.Drawing.Point(355, 623);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(75, 23);
            cmdCancel.TabIndex = 6;
            cmdCancel.Text = "Cancel";
            cmdCancel.Click += cmdCancel_Click;
            // 
            // cmdBack
            // 
            cmdBack.Enabled = false;
            cmdBack.Image = (System.Drawing.Image)resources.GetObject("cmdBack.Image");
            cmdBack.Location = new System.Drawing.Point(446, 623);
            cmdBack.Name = "cmdBack";
            cmdBack.Size = new System.Drawing.Size(75, 23);
            cmdBack.TabIndex = 5;
            cmdBack.Text = "Back";
            cmdBack.Click += cmdBack_Click;
            // 
            // cmdNext
            // 
            cmdNext.Image = (System.Drawing.Image)resources.GetObject("cmdNext.Image");
            cmdNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            cmdNext.Location = new System.Drawing.Point(538, 623);
            cmdNext.Name = "cmdNext";
            cmdNext.Size = new System.Drawing.Size(75, 23);
            cmdNext.TabIndex = 4;
            cmdNext.Text = "Next";
            cmdNext.Click += cmdNext_Click;
            // 
            // bsPregnant
            // 
            bsPregnant.DataMember = "DueDateQuestion";
            bsPregnant.DataSource = bsMedicalHistoryController;
            // 
            // answerDateEdit
            // 
            answerDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bsPregnant, "Answer", true));
            answerDateEdit.EditValue = null;
            answerDateEdit.Location = new System.Drawing.Point(134, 613);
            answerDateEdit.Name = "answerDateEdit";
            answerDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            answerDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            answerDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            answerDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            answerDateEdit.Size = new System.Drawing.Size(116, 20);
            answerDateEdit.TabIndex = 2;
            answerDateEdit.Visible = false;
            // 
            // answerLabel
            // 
            answerLabel.Location = new System.Drawing.Point(12, 616);
            answerLabel.Name = "answerLabel";
            answerLabel.Size = new System.Drawing.Size(99, 13);
            answerLabel.TabIndex = 2;
            answerLabel.Text = "Pregnancy Due Date";
            answerLabel.Visible = false;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            errorProvider1.DataMember = "";
            errorProvider1.DataSource = bsMedicalHistoryController;
            // 
            // butFinishIconHolder
            // 
            butFinishIconHolder.Image = (System.Drawing.Image)resources.GetObject("butFinishIconHolder.Image");
            butFinishIconHolder.Location = new System.Drawing.Point(281, 623);
            butFinishIconHolder.Name = "butFinishIconHolder";
            butFinishIconHolder.Size = new System.Drawing.Size(26, 23);
            butFinishIconHolder.TabIndex = 9;
            butFinishIconHolder.Visible = false;
            // 
            // butNextIconHolder
            // 
            butNextIconHolder.Image = (System.Drawing.Image)resources.GetObject("butNextIconHolder.Image");
            butNextIconHolder.Location = new System.Drawing.Point(313, 623);
            butNextIconHolder.Name = "butNextIconHolder";
            butNextIconHolder.Size = new System.Drawing.Size(26, 23);
            butNextIconHolder.TabIndex = 10;
            butNextIconHolder.Visible = false;
            // 
            // chkAddToFileCabinet
            // 
            chkAddToFileCabinet.EditValue = true;
            chkAddToFileCabinet.Location = new System.Drawing.Point(12, 639);
            chkAddToFileCabinet.Name = "chkAddToFileCabinet";
            chkAddToFileCabinet.Properties.Caption = "Save Medical History in File Cabinet";
            chkAddToFileCabinet.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkAddToFileCabinet.Size = new System.Drawing.Size(238, 19);
            chkAddToFileCabinet.TabIndex = 3;
            // 
            // frmMedicalHistory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(641, 666);
            Controls.Add(chkAddToFileCabinet);
            Controls.Add(butNextIconHolder);
            Controls.Add(butFinishIconHolder);
            Controls.Add(answerLabel);
            Controls.Add(answerDateEdit);
            Controls.Add(cmdNext);
            Controls.Add(cmdBack);
            Controls.Add(cmdCancel);
            Controls.Add(xtcQuestions);
            Controls.Add(Label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmMedicalHistory";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "2033";
            Text = "Patient's Medical History Wizard";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tMedicalHistoryListGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsYesNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsMedicalHistoryController).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvYesNoQuestions).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRadioGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtcQuestions).EndInit();
            xtcQuestions.ResumeLayout(false);
            tabYesNo.ResumeLayout(false);
            tabString.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdStringQuestions).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsString).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvStringQuestions).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsPregnant).EndInit();
            ((System.ComponentModel.ISupportInitialize)answerDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)answerDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAddToFileCabinet.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Collections.Generic.SortedList<int, System.Windows.Forms.GroupBox> frameMedHist;
        private System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.DateEdit> txtDate;
        private DevExpress.XtraEditors.LabelControl Label1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtcQuestions;
        private DevExpress.XtraTab.XtraTabPage tabYesNo;
        private DevExpress.XtraTab.XtraTabPage tabString;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdBack;
        private DevExpress.XtraEditors.SimpleButton cmdNext;
        private DevExpress.XtraGrid.GridControl tMedicalHistoryListGridControl;
        private System.Windows.Forms.BindingSource bsYesNo;
        private GridView gvYesNoQuestions;
        private GridColumn colHistoryID;
        private GridColumn colPatsNumber;
        private GridColumn colHistoryDate;
        private GridColumn colQuestionID;
        private GridColumn colDtmodfd;
        private GridColumn colOfficeID;
        private GridColumn colQuestionText;
        private GridColumn colAnswer;
        private RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdStringQuestions;
        private System.Windows.Forms.BindingSource bsString;
        private GridView gvStringQuestions;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private System.Windows.Forms.BindingSource bsPregnant;
        private DevExpress.XtraEditors.DateEdit answerDateEdit;
        private DevExpress.XtraEditors.LabelControl answerLabel;
        private System.Windows.Forms.BindingSource bsMedicalHistoryController;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.SimpleButton butNextIconHolder;
        private DevExpress.XtraEditors.SimpleButton butFinishIconHolder;
        private DevExpress.XtraEditors.SimpleButton cmdMarkAll;
        private DevExpress.XtraEditors.CheckEdit chkAddToFileCabinet;
        private readonly DPMS.Business.Services.Storage.IFileCabinetService _fileCabinetService;
        private readonly DPMS.Business.Services.Storage.IFileCabinetFileService _fileCabinetFileService;
    }
}
