namespace DPMS.UI {
    public partial class frmConfigQueuing : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmConfigQueuing));
            this.ToolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.SSTab1 = new DevExpress.XtraTab.XtraTabControl();
            this.Station = new DevExpress.XtraTab.XtraTabPage();
            this._cmdColor_11 = new DevExpress.XtraEditors.ColorEdit();
            this._txtStation_11 = new global::System.Windows.Forms.TextBox();
            this._chkStation_11 = new global::System.Windows.Forms.CheckBox();
            this._cmdColor_10 = new DevExpress.XtraEditors.ColorEdit();
            this._txtStation_10 = new global::System.Windows.Forms.TextBox();
            this._chkStation_10 = new global::System.Windows.Forms.CheckBox();
            this._cmdColor_9 = new DevExpress.XtraEditors.ColorEdit();
            this._txtStation_9 = new global::System.Windows.Forms.TextBox();
            this._chkStation_9 = new global::System.Windows.Forms.CheckBox();
            this._cmdColor_8 = new DevExpress.XtraEditors.ColorEdit();
            this._txtStation_8 = new global::System.Windows.Forms.TextBox();
            this._chkStation_8 = new global::System.Windows.Forms.CheckBox();
            this._cmdColor_0 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_1 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_2 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_3 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_4 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_5 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_6 = new DevExpress.XtraEditors.ColorEdit();
            this._cmdColor_7 = new DevExpress.XtraEditors.ColorEdit();
            this.Label3 = new DevExpress.XtraEditors.LabelControl();
            this._Label1_0 = new DevExpress.XtraEditors.LabelControl();
            this._Label2_0 = new DevExpress.XtraEditors.LabelControl();
            this._txtStation_0 = new global::System.Windows.Forms.TextBox();
            this._txtStation_1 = new global::System.Windows.Forms.TextBox();
            this._txtStation_2 = new global::System.Windows.Forms.TextBox();
            this._txtStation_3 = new global::System.Windows.Forms.TextBox();
            this._txtStation_4 = new global::System.Windows.Forms.TextBox();
            this._txtStation_5 = new global::System.Windows.Forms.TextBox();
            this._txtStation_6 = new global::System.Windows.Forms.TextBox();
            this._txtStation_7 = new global::System.Windows.Forms.TextBox();
            this._chkStation_0 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_1 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_2 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_3 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_4 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_5 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_6 = new global::System.Windows.Forms.CheckBox();
            this._chkStation_7 = new global::System.Windows.Forms.CheckBox();
            this._lblStationColor_0 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_1 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_2 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_3 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_4 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_5 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_6 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_7 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_8 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_9 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_10 = new DevExpress.XtraEditors.LabelControl();
            this._lblStationColor_11 = new DevExpress.XtraEditors.LabelControl();
            this.Chair = new DevExpress.XtraTab.XtraTabPage();
            this.CustomQueue = new DevExpress.XtraTab.XtraTabPage();
            this._chkFlashAfterMove_0 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_7 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_6 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_5 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_4 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_3 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_2 = new global::System.Windows.Forms.CheckBox();
            this._chkFlashAfterMove_1 = new global::System.Windows.Forms.CheckBox();
            this._sitxAutoTime_0 = new DevExpress.XtraEditors.TextEdit();
            this._ssdbAutoStation_0 = new DevExpress.XtraEditors.LookUpEdit();
            this._sitxAutoTime_1 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_2 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_3 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_4 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_5 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_6 = new DevExpress.XtraEditors.TextEdit();
            this._sitxAutoTime_7 = new DevExpress.XtraEditors.TextEdit();
            this._ssdbAutoStation_1 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_2 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_3 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_4 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_5 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_6 = new DevExpress.XtraEditors.LookUpEdit();
            this._ssdbAutoStation_7 = new DevExpress.XtraEditors.LookUpEdit();
            this._sitxBlinkTime_1 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_2 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_3 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_4 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_5 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_6 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_7 = new DevExpress.XtraEditors.TextEdit();
            this._sitxBlinkTime_0 = new DevExpress.XtraEditors.TextEdit();
            this.fraCustQueueFilter = new global::System.Windows.Forms.GroupBox();
            this.lstChairInclude = new global::System.Windows.Forms.ListBox();
            this.lstChairDontInclude = new global::System.Windows.Forms.ListBox();
            this.lstStationInclude = new global::System.Windows.Forms.ListBox();
            this.lstStationDontInclude = new global::System.Windows.Forms.ListBox();
            this.lstApptInclude = new global::System.Windows.Forms.ListBox();
            this.lstApptDontInclude = new global::System.Windows.Forms.ListBox();
            this.cmdDoneWithFilters = new global::System.Windows.Forms.Button();
            this.cmdInclude = new global::System.Windows.Forms.Button();
            this.cmdDontInclude = new global::System.Windows.Forms.Button();
            this.cmdDontIncludeAll = new global::System.Windows.Forms.Button();
            this.cmdIncludeAll = new global::System.Windows.Forms.Button();
            this.lblDontInclude = new DevExpress.XtraEditors.LabelControl();
            this.lblInclude = new DevExpress.XtraEditors.LabelControl();
            this.FraChair = new global::System.Windows.Forms.GroupBox();
            this.cmdAddChairColor = new global::System.Windows.Forms.Button();
            this.txtAddChairName = new global::System.Windows.Forms.TextBox();
            this.cmdAddChair = new global::System.Windows.Forms.Button();
            this._chkChairUsed_0 = new global::System.Windows.Forms.CheckBox();
            this._cmdChairColor_0 = new global::System.Windows.Forms.Button();
            this._txtChairName_0 = new global::System.Windows.Forms.TextBox();
            this.cmdChairSave = new global::System.Windows.Forms.Button();
            this.lblAddChairColor = new DevExpress.XtraEditors.LabelControl();
            this._lblChairColor_0 = new DevExpress.XtraEditors.LabelControl();
            this.lblChair = new DevExpress.XtraEditors.LabelControl();
            this._lblColor_0 = new DevExpress.XtraEditors.LabelControl();
            this.lblChairName = new DevExpress.XtraEditors.LabelControl();
            this.fraCustQueueMain = new global::System.Windows.Forms.GroupBox();
            this.cmdChairFilter = new global::System.Windows.Forms.Button();
            this.cmdStationFilter = new global::System.Windows.Forms.Button();
            this.cmdApptTypeFilter = new global::System.Windows.Forms.Button();
            this.lblChairHint = new DevExpress.XtraEditors.LabelControl();
            this.lblProvidersHint = new DevExpress.XtraEditors.LabelControl();
            this.lblApptTypeHints = new DevExpress.XtraEditors.LabelControl();
            this.Label6 = new DevExpress.XtraEditors.LabelControl();
            this.lblInforAutoBlinkAfter = new DevExpress.XtraEditors.LabelControl();
            this.lblInforAutoBlink = new DevExpress.XtraEditors.LabelControl();
            this.lblInforAutoMinutes = new DevExpress.XtraEditors.LabelControl();
            this.lblBlinkAfter = new DevExpress.XtraEditors.LabelControl();
            this.lblBlinkMinutes = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoStation = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoMinutes = new DevExpress.XtraEditors.LabelControl();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.SSTab1)).BeginInit();
            this.SSTab1.SuspendLayout();
            this.Station.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_11.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_10.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_9.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_8.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_0.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_6.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_7.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_0.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_0.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_6.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_7.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_6.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_7.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_3.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_4.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_5.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_6.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_7.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_0.Properties)).BeginInit();
            this.fraCustQueueFilter.SuspendLayout();
            this.fraCustQueueMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // SSTab1
            // 
            this.SSTab1.Location = new global::System.Drawing.Point(2, 8);
            this.SSTab1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.SSTab1.Name = "SSTab1";
            this.SSTab1.SelectedTabPage = this.Station;
            this.SSTab1.Size = new global::System.Drawing.Size(324, 391);
            this.SSTab1.TabIndex = 2;
            this.SSTab1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Station,
            this.Chair,
            this.CustomQueue});
            this.SSTab1.Tag = "3035";
            // 
            // Station
            // 
            this.Station.Appearance.PageClient.BackColor = global::System.Drawing.Color.Red;
            this.Station.Appearance.PageClient.Options.UseBackColor = true;
            this.Station.Controls.Add(this._cmdColor_11);
            this.Station.Controls.Add(this._txtStation_11);
            this.Station.Controls.Add(this._chkStation_11);
            this.Station.Controls.Add(this._cmdColor_10);
            this.Station.Controls.Add(this._txtStation_10);
            this.Station.Controls.Add(this._chkStation_10);
            this.Station.Controls.Add(this._cmdColor_9);
            this.Station.Controls.Add(this._txtStation_9);
            this.Station.Controls.Add(this._chkStation_9);
            this.Station.Controls.Add(this._cmdColor_8);
            this.Station.Controls.Add(this._txtStation_8);
            this.Station.Controls.Add(this._chkStation_8);
            this.Station.Controls.Add(this._cmdColor_0);
            this.Station.Controls.Add(this._cmdColor_1);
            this.Station.Controls.Add(this._cmdColor_2);
            this.Station.Controls.Add(this._cmdColor_3);
            this.Station.Controls.Add(this._cmdColor_4);
            this.Station.Controls.Add(this._cmdColor_5);
            this.Station.Controls.Add(this._cmdColor_6);
            this.Station.Controls.Add(this._cmdColor_7);
            this.Station.Controls.Add(this.Label3);
            this.Station.Controls.Add(this._Label1_0);
            this.Station.Controls.Add(this._Label2_0);
            this.Station.Controls.Add(this._txtStation_0);
            this.Station.Controls.Add(this._txtStation_1);
            this.Station.Controls.Add(this._txtStation_2);
            this.Station.Controls.Add(this._txtStation_3);
            this.Station.Controls.Add(this._txtStation_4);
            this.Station.Controls.Add(this._txtStation_5);
            this.Station.Controls.Add(this._txtStation_6);
            this.Station.Controls.Add(this._txtStation_7);
            this.Station.Controls.Add(this._chkStation_0);
            this.Station.Controls.Add(this._chkStation_1);
            this.Station.Controls.Add(this._chkStation_2);
            this.Station.Controls.Add(this._chkStation_3);
            this.Station.Controls.Add(this._chkStation_4);
            this.Station.Controls.Add(this._chkStation_5);
            this.Station.Controls.Add(this._chkStation_6);
            this.Station.Controls.Add(this._chkStation_7);
            this.Station.Controls.Add(this._lblStationColor_0);
            this.Station.Controls.Add(this._lblStationColor_1);
            this.Station.Controls.Add(this._lblStationColor_2);
            this.Station.Controls.Add(this._lblStationColor_3);
            this.Station.Controls.Add(this._lblStationColor_4);
            this.Station.Controls.Add(this._lblStationColor_5);
            this.Station.Controls.Add(this._lblStationColor_6);
            this.Station.Controls.Add(this._lblStationColor_7);
            this.Station.Controls.Add(this._lblStationColor_8);
            this.Station.Controls.Add(this._lblStationColor_9);
            this.Station.Controls.Add(this._lblStationColor_10);
            this.Station.Controls.Add(this._lblStationColor_11);
            this.Station.Name = "Station";
            this.Station.Size = new global::System.Drawing.Size(318, 363);
            this.Station.Text = "Station";
            // 
            // _cmdColor_11
            // 
            this._cmdColor_11.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_11.Location = new global::System.Drawing.Point(258, 327);
            this._cmdColor_11.Name = "_cmdColor_11";
            this._cmdColor_11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_11.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_11.TabIndex = 95;
            // 
            // _txtStation_11
            // 
            this._txtStation_11.AcceptsReturn = true;
            this._txtStation_11.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_11.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_11.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_11.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_11.Location = new global::System.Drawing.Point(99, 327);
            this._txtStation_11.MaxLength = 0;
            this._txtStation_11.Name = "_txtStation_11";
            this._txtStation_11.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_11.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_11.TabIndex = 94;
            // 
            // _chkStation_11
            // 
            this._chkStation_11.BackColor = global::System.Drawing.Color.White;
            this._chkStation_11.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_11.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_11.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_11.Location = new global::System.Drawing.Point(8, 330);
            this._chkStation_11.Name = "_chkStation_11";
            this._chkStation_11.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_11.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_11.TabIndex = 93;
            this._chkStation_11.TabStop = false;
            this._chkStation_11.Tag = "3032";
            this._chkStation_11.Text = "Station 12";
            this._chkStation_11.UseVisualStyleBackColor = false;
            // 
            // _cmdColor_10
            // 
            this._cmdColor_10.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_10.Location = new global::System.Drawing.Point(258, 301);
            this._cmdColor_10.Name = "_cmdColor_10";
            this._cmdColor_10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_10.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_10.TabIndex = 92;
            // 
            // _txtStation_10
            // 
            this._txtStation_10.AcceptsReturn = true;
            this._txtStation_10.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_10.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_10.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_10.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_10.Location = new global::System.Drawing.Point(99, 301);
            this._txtStation_10.MaxLength = 0;
            this._txtStation_10.Name = "_txtStation_10";
            this._txtStation_10.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_10.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_10.TabIndex = 91;
            // 
            // _chkStation_10
            // 
            this._chkStation_10.BackColor = global::System.Drawing.Color.White;
            this._chkStation_10.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_10.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_10.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_10.Location = new global::System.Drawing.Point(8, 304);
            this._chkStation_10.Name = "_chkStation_10";
            this._chkStation_10.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_10.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_10.TabIndex = 90;
            this._chkStation_10.TabStop = false;
            this._chkStation_10.Tag = "3032";
            this._chkStation_10.Text = "Station 11";
            this._chkStation_10.UseVisualStyleBackColor = false;
            // 
            // _cmdColor_9
            // 
            this._cmdColor_9.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_9.Location = new global::System.Drawing.Point(258, 275);
            this._cmdColor_9.Name = "_cmdColor_9";
            this._cmdColor_9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_9.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_9.TabIndex = 89;
            // 
            // _txtStation_9
            // 
            this._txtStation_9.AcceptsReturn = true;
            this._txtStation_9.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_9.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_9.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_9.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_9.Location = new global::System.Drawing.Point(99, 275);
            this._txtStation_9.MaxLength = 0;
            this._txtStation_9.Name = "_txtStation_9";
            this._txtStation_9.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_9.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_9.TabIndex = 88;
            // 
            // _chkStation_9
            // 
            this._chkStation_9.BackColor = global::System.Drawing.Color.White;
            this._chkStation_9.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_9.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_9.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_9.Location = new global::System.Drawing.Point(8, 278);
            this._chkStation_9.Name = "_chkStation_9";
            this._chkStation_9.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_9.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_9.TabIndex = 87;
            this._chkStation_9.TabStop = false;
            this._chkStation_9.Tag = "3032";
            this._chkStation_9.Text = "Station 10";
            this._chkStation_9.UseVisualStyleBackColor = false;
            // 
            // _cmdColor_8
            // 
            this._cmdColor_8.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_8.Location = new global::System.Drawing.Point(258, 249);
            this._cmdColor_8.Name = "_cmdColor_8";
            this._cmdColor_8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_8.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_8.TabIndex = 86;
            // 
            // _txtStation_8
            // 
            this._txtStation_8.AcceptsReturn = true;
            this._txtStation_8.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_8.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_8.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_8.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_8.Location = new global::System.Drawing.Point(99, 249);
            this._txtStation_8.MaxLength = 0;
            this._txtStation_8.Name = "_txtStation_8";
            this._txtStation_8.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_8.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_8.TabIndex = 85;
            // 
            // _chkStation_8
            // 
            this._chkStation_8.BackColor = global::System.Drawing.Color.White;
            this._chkStation_8.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_8.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_8.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_8.Location = new global::System.Drawing.Point(8, 252);
            this._chkStation_8.Name = "_chkStation_8";
            this._chkStation_8.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_8.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_8.TabIndex = 84;
            this._chkStation_8.TabStop = false;
            this._chkStation_8.Tag = "3032";
            this._chkStation_8.Text = "Station 9";
            this._chkStation_8.UseVisualStyleBackColor = false;
            // 
            // _cmdColor_0
            // 
            this._cmdColor_0.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_0.Location = new global::System.Drawing.Point(258, 55);
            this._cmdColor_0.Name = "_cmdColor_0";
            this._cmdColor_0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_0.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_0.TabIndex = 83;
            // 
            // _cmdColor_1
            // 
            this._cmdColor_1.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_1.Location = new global::System.Drawing.Point(258, 79);
            this._cmdColor_1.Name = "_cmdColor_1";
            this._cmdColor_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_1.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_1.TabIndex = 83;
            // 
            // _cmdColor_2
            // 
            this._cmdColor_2.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_2.Location = new global::System.Drawing.Point(258, 103);
            this._cmdColor_2.Name = "_cmdColor_2";
            this._cmdColor_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_2.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_2.TabIndex = 83;
            // 
            // _cmdColor_3
            // 
            this._cmdColor_3.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_3.Location = new global::System.Drawing.Point(258, 127);
            this._cmdColor_3.Name = "_cmdColor_3";
            this._cmdColor_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_3.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_3.TabIndex = 83;
            // 
            // _cmdColor_4
            // 
            this._cmdColor_4.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_4.Location = new global::System.Drawing.Point(258, 151);
            this._cmdColor_4.Name = "_cmdColor_4";
            this._cmdColor_4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_4.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_4.TabIndex = 83;
            // 
            // _cmdColor_5
            // 
            this._cmdColor_5.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_5.Location = new global::System.Drawing.Point(258, 175);
            this._cmdColor_5.Name = "_cmdColor_5";
            this._cmdColor_5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_5.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_5.TabIndex = 83;
            // 
            // _cmdColor_6
            // 
            this._cmdColor_6.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_6.Location = new global::System.Drawing.Point(258, 199);
            this._cmdColor_6.Name = "_cmdColor_6";
            this._cmdColor_6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_6.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_6.TabIndex = 83;
            // 
            // _cmdColor_7
            // 
            this._cmdColor_7.EditValue = global::System.Drawing.Color.Empty;
            this._cmdColor_7.Location = new global::System.Drawing.Point(258, 223);
            this._cmdColor_7.Name = "_cmdColor_7";
            this._cmdColor_7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmdColor_7.Size = new global::System.Drawing.Size(glob_GAP, 20);
            this._cmdColor_7.TabIndex = 83;
            // 
            // Label3
            // 
            this.Label3.Appearance.BackColor = global::System.Drawing.Color.White;
            this.Label3.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label3.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.Label3.Appearance.Options.UseBackColor = true;
            this.Label3.Appearance.Options.UseFont = true;
            this.Label3.Appearance.Options.UseForeColor = true;
            this.Label3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.Label3.Location = new global::System.Drawing.Point(258, 35);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(26, 14);
            this.Label3.TabIndex = 53;
            this.Label3.Tag = "2088";
            this.Label3.Text = "Color";
            // 
            // _Label1_0
            // 
            this._Label1_0.Appearance.BackColor = global::System.Drawing.Color.White;
            this._Label1_0.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this._Label1_0.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._Label1_0.Appearance.Options.UseBackColor = true;
            this._Label1_0.Appearance.Options.UseFont = true;
            this._Label1_0.Appearance.Options.UseForeColor = true;
            this._Label1_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._Label1_0.Location = new global::System.Drawing.Point(99, 35);
            this._Label1_0.Name = "_Label1_0";
            this._Label1_0.Size = new global::System.Drawing.Size(63, 14);
            this._Label1_0.TabIndex = 51;
            this._Label1_0.Tag = "3099";
            this._Label1_0.Text = "Station Name";
            // 
            // _Label2_0
            // 
            this._Label2_0.Appearance.BackColor = global::System.Drawing.Color.White;
            this._Label2_0.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this._Label2_0.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._Label2_0.Appearance.Options.UseBackColor = true;
            this._Label2_0.Appearance.Options.UseFont = true;
            this._Label2_0.Appearance.Options.UseForeColor = true;
            this._Label2_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._Label2_0.Location = new global::System.Drawing.Point(9, 35);
            this._Label2_0.Name = "_Label2_0";
            this._Label2_0.Size = new global::System.Drawing.Size(61, 14);
            this._Label2_0.TabIndex = 52;
            this._Label2_0.Tag = "3098";
            this._Label2_0.Text = "Station Used";
            // 
            // _txtStation_0
            // 
            this._txtStation_0.AcceptsReturn = true;
            this._txtStation_0.BackColor = global::System.Drawing.SystemColors.Window;
            this._txtStation_0.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_0.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_0.Location = new global::System.Drawing.Point(99, 55);
            this._txtStation_0.MaxLength = 0;
            this._txtStation_0.Name = "_txtStation_0";
            this._txtStation_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_0.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_0.TabIndex = 26;
            this._txtStation_0.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_1
            // 
            this._txtStation_1.AcceptsReturn = true;
            this._txtStation_1.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_1.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_1.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_1.Location = new global::System.Drawing.Point(99, 79);
            this._txtStation_1.MaxLength = 25;
            this._txtStation_1.Name = "_txtStation_1";
            this._txtStation_1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_1.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_1.TabIndex = 23;
            this._txtStation_1.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_2
            // 
            this._txtStation_2.AcceptsReturn = true;
            this._txtStation_2.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_2.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_2.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_2.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_2.Location = new global::System.Drawing.Point(99, 103);
            this._txtStation_2.MaxLength = 25;
            this._txtStation_2.Name = "_txtStation_2";
            this._txtStation_2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_2.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_2.TabIndex = 24;
            this._txtStation_2.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_3
            // 
            this._txtStation_3.AcceptsReturn = true;
            this._txtStation_3.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_3.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_3.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_3.Location = new global::System.Drawing.Point(99, 127);
            this._txtStation_3.MaxLength = 25;
            this._txtStation_3.Name = "_txtStation_3";
            this._txtStation_3.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_3.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_3.TabIndex = glob_CHAIRLIMIT;
            this._txtStation_3.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_4
            // 
            this._txtStation_4.AcceptsReturn = true;
            this._txtStation_4.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_4.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_4.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_4.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_4.Location = new global::System.Drawing.Point(99, 151);
            this._txtStation_4.MaxLength = 25;
            this._txtStation_4.Name = "_txtStation_4";
            this._txtStation_4.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_4.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_4.TabIndex = 18;
            this._txtStation_4.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_5
            // 
            this._txtStation_5.AcceptsReturn = true;
            this._txtStation_5.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_5.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_5.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_5.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_5.Location = new global::System.Drawing.Point(99, 175);
            this._txtStation_5.MaxLength = 25;
            this._txtStation_5.Name = "_txtStation_5";
            this._txtStation_5.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_5.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_5.TabIndex = 19;
            this._txtStation_5.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_6
            // 
            this._txtStation_6.AcceptsReturn = true;
            this._txtStation_6.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_6.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_6.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_6.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_6.Location = new global::System.Drawing.Point(99, 199);
            this._txtStation_6.MaxLength = 25;
            this._txtStation_6.Name = "_txtStation_6";
            this._txtStation_6.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_6.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_6.TabIndex = 20;
            this._txtStation_6.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _txtStation_7
            // 
            this._txtStation_7.AcceptsReturn = true;
            this._txtStation_7.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 255);
            this._txtStation_7.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtStation_7.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtStation_7.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtStation_7.Location = new global::System.Drawing.Point(99, 223);
            this._txtStation_7.MaxLength = 0;
            this._txtStation_7.Name = "_txtStation_7";
            this._txtStation_7.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtStation_7.Size = new global::System.Drawing.Size(123, 20);
            this._txtStation_7.TabIndex = 12;
            this._txtStation_7.Leave += new global::System.EventHandler(this.txtStation_LostFocus);
            // 
            // _chkStation_0
            // 
            this._chkStation_0.BackColor = global::System.Drawing.Color.Transparent;
            this._chkStation_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_0.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_0.Location = new global::System.Drawing.Point(8, 58);
            this._chkStation_0.Name = "_chkStation_0";
            this._chkStation_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_0.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_0.TabIndex = 25;
            this._chkStation_0.TabStop = false;
            this._chkStation_0.Tag = "3025";
            this._chkStation_0.Text = "Station 1";
            this._chkStation_0.UseVisualStyleBackColor = false;
            this._chkStation_0.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_1
            // 
            this._chkStation_1.BackColor = global::System.Drawing.Color.White;
            this._chkStation_1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_1.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_1.Location = new global::System.Drawing.Point(8, 82);
            this._chkStation_1.Name = "_chkStation_1";
            this._chkStation_1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_1.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_1.TabIndex = 21;
            this._chkStation_1.Tag = "3026";
            this._chkStation_1.Text = "Station 2";
            this._chkStation_1.UseVisualStyleBackColor = false;
            this._chkStation_1.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_2
            // 
            this._chkStation_2.BackColor = global::System.Drawing.Color.White;
            this._chkStation_2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_2.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_2.Location = new global::System.Drawing.Point(8, 106);
            this._chkStation_2.Name = "_chkStation_2";
            this._chkStation_2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_2.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_2.TabIndex = 22;
            this._chkStation_2.Tag = "3027";
            this._chkStation_2.Text = "Station 3";
            this._chkStation_2.UseVisualStyleBackColor = false;
            this._chkStation_2.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_3
            // 
            this._chkStation_3.BackColor = global::System.Drawing.Color.White;
            this._chkStation_3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_3.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_3.Location = new global::System.Drawing.Point(8, 130);
            this._chkStation_3.Name = "_chkStation_3";
            this._chkStation_3.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_3.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_3.TabIndex = 13;
            this._chkStation_3.Tag = "3028";
            this._chkStation_3.Text = "Station 4";
            this._chkStation_3.UseVisualStyleBackColor = false;
            this._chkStation_3.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_4
            // 
            this._chkStation_4.BackColor = global::System.Drawing.Color.White;
            this._chkStation_4.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_4.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_4.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_4.Location = new global::System.Drawing.Point(8, 154);
            this._chkStation_4.Name = "_chkStation_4";
            this._chkStation_4.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_4.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_4.TabIndex = 14;
            this._chkStation_4.Tag = "3029";
            this._chkStation_4.Text = "Station 5";
            this._chkStation_4.UseVisualStyleBackColor = false;
            this._chkStation_4.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_5
            // 
            this._chkStation_5.BackColor = global::System.Drawing.Color.White;
            this._chkStation_5.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_5.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_5.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_5.Location = new global::System.Drawing.Point(8, 178);
            this._chkStation_5.Name = "_chkStation_5";
            this._chkStation_5.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_5.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_5.TabIndex = 15;
            this._chkStation_5.Tag = "3030";
            this._chkStation_5.Text = "Station 6";
            this._chkStation_5.UseVisualStyleBackColor = false;
            this._chkStation_5.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_6
            // 
            this._chkStation_6.BackColor = global::System.Drawing.Color.White;
            this._chkStation_6.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_6.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_6.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_6.Location = new global::System.Drawing.Point(8, 202);
            this._chkStation_6.Name = "_chkStation_6";
            this._chkStation_6.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_6.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_6.TabIndex = 16;
            this._chkStation_6.Tag = "3031";
            this._chkStation_6.Text = "Station 7";
            this._chkStation_6.UseVisualStyleBackColor = false;
            this._chkStation_6.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _chkStation_7
            // 
            this._chkStation_7.BackColor = global::System.Drawing.Color.White;
            this._chkStation_7.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkStation_7.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkStation_7.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkStation_7.Location = new global::System.Drawing.Point(8, 226);
            this._chkStation_7.Name = "_chkStation_7";
            this._chkStation_7.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkStation_7.Size = new global::System.Drawing.Size(85, glob_CHAIRLIMIT);
            this._chkStation_7.TabIndex = 11;
            this._chkStation_7.TabStop = false;
            this._chkStation_7.Tag = "3032";
            this._chkStation_7.Text = "Station 8";
            this._chkStation_7.UseVisualStyleBackColor = false;
            this._chkStation_7.LostFocus += new global::System.EventHandler(this.chkStation_LostFocus);
            // 
            // _lblStationColor_0
            // 
            this._lblStationColor_0.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_0.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_0.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_0.Appearance.Options.UseBackColor = true;
            this._lblStationColor_0.Appearance.Options.UseFont = true;
            this._lblStationColor_0.Appearance.Options.UseForeColor = true;
            this._lblStationColor_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_0.Enabled = false;
            this._lblStationColor_0.Location = new global::System.Drawing.Point(228, 61);
            this._lblStationColor_0.Name = "_lblStationColor_0";
            this._lblStationColor_0.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_0.TabIndex = 45;
            // 
            // _lblStationColor_1
            // 
            this._lblStationColor_1.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_1.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_1.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_1.Appearance.Options.UseBackColor = true;
            this._lblStationColor_1.Appearance.Options.UseFont = true;
            this._lblStationColor_1.Appearance.Options.UseForeColor = true;
            this._lblStationColor_1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_1.Enabled = false;
            this._lblStationColor_1.Location = new global::System.Drawing.Point(228, 85);
            this._lblStationColor_1.Name = "_lblStationColor_1";
            this._lblStationColor_1.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_1.TabIndex = 44;
            // 
            // _lblStationColor_2
            // 
            this._lblStationColor_2.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_2.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_2.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_2.Appearance.Options.UseBackColor = true;
            this._lblStationColor_2.Appearance.Options.UseFont = true;
            this._lblStationColor_2.Appearance.Options.UseForeColor = true;
            this._lblStationColor_2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_2.Enabled = false;
            this._lblStationColor_2.Location = new global::System.Drawing.Point(228, 109);
            this._lblStationColor_2.Name = "_lblStationColor_2";
            this._lblStationColor_2.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_2.TabIndex = 43;
            this._lblStationColor_2.Click += new global::System.EventHandler(this._lblStationColor_2_Click);
            // 
            // _lblStationColor_3
            // 
            this._lblStationColor_3.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_3.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_3.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_3.Appearance.Options.UseBackColor = true;
            this._lblStationColor_3.Appearance.Options.UseFont = true;
            this._lblStationColor_3.Appearance.Options.UseForeColor = true;
            this._lblStationColor_3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_3.Enabled = false;
            this._lblStationColor_3.Location = new global::System.Drawing.Point(228, 130);
            this._lblStationColor_3.Name = "_lblStationColor_3";
            this._lblStationColor_3.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_3.TabIndex = 49;
            // 
            // _lblStationColor_4
            // 
            this._lblStationColor_4.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_4.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_4.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_4.Appearance.Options.UseBackColor = true;
            this._lblStationColor_4.Appearance.Options.UseFont = true;
            this._lblStationColor_4.Appearance.Options.UseForeColor = true;
            this._lblStationColor_4.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_4.Enabled = false;
            this._lblStationColor_4.Location = new global::System.Drawing.Point(228, 154);
            this._lblStationColor_4.Name = "_lblStationColor_4";
            this._lblStationColor_4.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_4.TabIndex = 48;
            // 
            // _lblStationColor_5
            // 
            this._lblStationColor_5.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_5.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_5.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_5.Appearance.Options.UseBackColor = true;
            this._lblStationColor_5.Appearance.Options.UseFont = true;
            this._lblStationColor_5.Appearance.Options.UseForeColor = true;
            this._lblStationColor_5.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_5.Enabled = false;
            this._lblStationColor_5.Location = new global::System.Drawing.Point(228, 178);
            this._lblStationColor_5.Name = "_lblStationColor_5";
            this._lblStationColor_5.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_5.TabIndex = 47;
            // 
            // _lblStationColor_6
            // 
            this._lblStationColor_6.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_6.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_6.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_6.Appearance.Options.UseBackColor = true;
            this._lblStationColor_6.Appearance.Options.UseFont = true;
            this._lblStationColor_6.Appearance.Options.UseForeColor = true;
            this._lblStationColor_6.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_6.Enabled = false;
            this._lblStationColor_6.Location = new global::System.Drawing.Point(228, 201);
            this._lblStationColor_6.Name = "_lblStationColor_6";
            this._lblStationColor_6.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_6.TabIndex = 46;
            // 
            // _lblStationColor_7
            // 
            this._lblStationColor_7.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_7.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_7.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_7.Appearance.Options.UseBackColor = true;
            this._lblStationColor_7.Appearance.Options.UseFont = true;
            this._lblStationColor_7.Appearance.Options.UseForeColor = true;
            this._lblStationColor_7.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_7.Enabled = false;
            this._lblStationColor_7.Location = new global::System.Drawing.Point(228, 227);
            this._lblStationColor_7.Name = "_lblStationColor_7";
            this._lblStationColor_7.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_7.TabIndex = glob_GAP;
            // 
            // _lblStationColor_8
            // 
            this._lblStationColor_8.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_8.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_8.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_8.Appearance.Options.UseBackColor = true;
            this._lblStationColor_8.Appearance.Options.UseFont = true;
            this._lblStationColor_8.Appearance.Options.UseForeColor = true;
            this._lblStationColor_8.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_8.Enabled = false;
            this._lblStationColor_8.Location = new global::System.Drawing.Point(228, 251);
            this._lblStationColor_8.Name = "_lblStationColor_8";
            this._lblStationColor_8.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_8.TabIndex = glob_GAP;
            // 
            // _lblStationColor_9
            // 
            this._lblStationColor_9.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_9.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_9.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_9.Appearance.Options.UseBackColor = true;
            this._lblStationColor_9.Appearance.Options.UseFont = true;
            this._lblStationColor_9.Appearance.Options.UseForeColor = true;
            this._lblStationColor_9.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_9.Enabled = false;
            this._lblStationColor_9.Location = new global::System.Drawing.Point(228, 275);
            this._lblStationColor_9.Name = "_lblStationColor_9";
            this._lblStationColor_9.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_9.TabIndex = glob_GAP;
            // 
            // _lblStationColor_10
            // 
            this._lblStationColor_10.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_10.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_10.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_10.Appearance.Options.UseBackColor = true;
            this._lblStationColor_10.Appearance.Options.UseFont = true;
            this._lblStationColor_10.Appearance.Options.UseForeColor = true;
            this._lblStationColor_10.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_10.Enabled = false;
            this._lblStationColor_10.Location = new global::System.Drawing.Point(228, 299);
            this._lblStationColor_10.Name = "_lblStationColor_10";
            this._lblStationColor_10.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_10.TabIndex = glob_GAP;
            // 
            // _lblStationColor_11
            // 
            this._lblStationColor_11.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblStationColor_11.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblStationColor_11.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblStationColor_11.Appearance.Options.UseBackColor = true;
            this._lblStationColor_11.Appearance.Options.UseFont = true;
            this._lblStationColor_11.Appearance.Options.UseForeColor = true;
            this._lblStationColor_11.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblStationColor_11.Enabled = false;
            this._lblStationColor_11.Location = new global::System.Drawing.Point(228, 323);
            this._lblStationColor_11.Name = "_lblStationColor_11";
            this._lblStationColor_11.Size = new global::System.Drawing.Size(0, 14);
            this._lblStationColor_11.TabIndex = glob_GAP;
            // 
            // Chair
            // 
            this.Chair.Name = "Chair";
            this.Chair.PageVisible = false;
            this.Chair.Size = new global::System.Drawing.Size(318, 363);
            this.Chair.Text = "Chair";
            // 
            // CustomQueue
            // 
            this.CustomQueue.Name = "CustomQueue";
            this.CustomQueue.PageVisible = false;
            this.CustomQueue.Size = new global::System.Drawing.Size(318, 363);
            this.CustomQueue.Text = "Custom Queue";
            // 
            // _chkFlashAfterMove_0
            // 
            this._chkFlashAfterMove_0.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_0.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_0.Location = new global::System.Drawing.Point(-4511, 52);
            this._chkFlashAfterMove_0.Name = "_chkFlashAfterMove_0";
            this._chkFlashAfterMove_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_0.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_0.TabIndex = 108;
            this._chkFlashAfterMove_0.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_7
            // 
            this._chkFlashAfterMove_7.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_7.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_7.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_7.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_7.Location = new global::System.Drawing.Point(-4511, 220);
            this._chkFlashAfterMove_7.Name = "_chkFlashAfterMove_7";
            this._chkFlashAfterMove_7.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_7.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_7.TabIndex = 106;
            this._chkFlashAfterMove_7.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_6
            // 
            this._chkFlashAfterMove_6.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_6.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_6.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_6.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_6.Location = new global::System.Drawing.Point(-4511, 196);
            this._chkFlashAfterMove_6.Name = "_chkFlashAfterMove_6";
            this._chkFlashAfterMove_6.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_6.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_6.TabIndex = 105;
            this._chkFlashAfterMove_6.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_5
            // 
            this._chkFlashAfterMove_5.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_5.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_5.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_5.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_5.Location = new global::System.Drawing.Point(-4511, 172);
            this._chkFlashAfterMove_5.Name = "_chkFlashAfterMove_5";
            this._chkFlashAfterMove_5.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_5.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_5.TabIndex = 104;
            this._chkFlashAfterMove_5.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_4
            // 
            this._chkFlashAfterMove_4.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_4.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_4.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_4.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_4.Location = new global::System.Drawing.Point(-4511, 148);
            this._chkFlashAfterMove_4.Name = "_chkFlashAfterMove_4";
            this._chkFlashAfterMove_4.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_4.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_4.TabIndex = 103;
            this._chkFlashAfterMove_4.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_3
            // 
            this._chkFlashAfterMove_3.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_3.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_3.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_3.Location = new global::System.Drawing.Point(-4511, 124);
            this._chkFlashAfterMove_3.Name = "_chkFlashAfterMove_3";
            this._chkFlashAfterMove_3.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_3.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_3.TabIndex = 102;
            this._chkFlashAfterMove_3.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_2
            // 
            this._chkFlashAfterMove_2.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_2.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_2.Location = new global::System.Drawing.Point(-4511, 100);
            this._chkFlashAfterMove_2.Name = "_chkFlashAfterMove_2";
            this._chkFlashAfterMove_2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_2.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_2.TabIndex = 101;
            this._chkFlashAfterMove_2.UseVisualStyleBackColor = false;
            // 
            // _chkFlashAfterMove_1
            // 
            this._chkFlashAfterMove_1.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkFlashAfterMove_1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkFlashAfterMove_1.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkFlashAfterMove_1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkFlashAfterMove_1.Location = new global::System.Drawing.Point(-4511, 76);
            this._chkFlashAfterMove_1.Name = "_chkFlashAfterMove_1";
            this._chkFlashAfterMove_1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkFlashAfterMove_1.Size = new global::System.Drawing.Size(glob_CHAIRLIMIT, 24);
            this._chkFlashAfterMove_1.TabIndex = 100;
            this._chkFlashAfterMove_1.UseVisualStyleBackColor = false;
            // 
            // _sitxAutoTime_0
            // 
            this._sitxAutoTime_0.EditValue = "";
            this._sitxAutoTime_0.Enabled = false;
            this._sitxAutoTime_0.Location = new global::System.Drawing.Point(-4599, 55);
            this._sitxAutoTime_0.Name = "_sitxAutoTime_0";
            this._sitxAutoTime_0.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_0.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_0.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_0.TabIndex = 1;
            // 
            // _ssdbAutoStation_0
            // 
            this._ssdbAutoStation_0.Location = new global::System.Drawing.Point(-4738, 55);
            this._ssdbAutoStation_0.Name = "_ssdbAutoStation_0";
            this._ssdbAutoStation_0.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_0.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_0.Properties.DataSource = resources.GetObject("_ssdbAutoStation_0.Properties.DataSource");
            this._ssdbAutoStation_0.Properties.ShowHeader = false;
            this._ssdbAutoStation_0.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_0.TabIndex = 2;
            // 
            // _sitxAutoTime_1
            // 
            this._sitxAutoTime_1.EditValue = "";
            this._sitxAutoTime_1.Enabled = false;
            this._sitxAutoTime_1.Location = new global::System.Drawing.Point(-4599, 79);
            this._sitxAutoTime_1.Name = "_sitxAutoTime_1";
            this._sitxAutoTime_1.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_1.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_1.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_1.TabIndex = 27;
            // 
            // _sitxAutoTime_2
            // 
            this._sitxAutoTime_2.EditValue = "";
            this._sitxAutoTime_2.Enabled = false;
            this._sitxAutoTime_2.Location = new global::System.Drawing.Point(-4599, 103);
            this._sitxAutoTime_2.Name = "_sitxAutoTime_2";
            this._sitxAutoTime_2.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_2.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_2.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_2.TabIndex = 28;
            // 
            // _sitxAutoTime_3
            // 
            this._sitxAutoTime_3.EditValue = "";
            this._sitxAutoTime_3.Enabled = false;
            this._sitxAutoTime_3.Location = new global::System.Drawing.Point(-4599, 127);
            this._sitxAutoTime_3.Name = "_sitxAutoTime_3";
            this._sitxAutoTime_3.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_3.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_3.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_3.TabIndex = 29;
            // 
            // _sitxAutoTime_4
            // 
            this._sitxAutoTime_4.EditValue = "";
            this._sitxAutoTime_4.Enabled = false;
            this._sitxAutoTime_4.Location = new global::System.Drawing.Point(-4599, 151);
            this._sitxAutoTime_4.Name = "_sitxAutoTime_4";
            this._sitxAutoTime_4.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_4.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_4.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_4.TabIndex = 30;
            // 
            // _sitxAutoTime_5
            // 
            this._sitxAutoTime_5.EditValue = "";
            this._sitxAutoTime_5.Enabled = false;
            this._sitxAutoTime_5.Location = new global::System.Drawing.Point(-4599, 175);
            this._sitxAutoTime_5.Name = "_sitxAutoTime_5";
            this._sitxAutoTime_5.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_5.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_5.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_5.TabIndex = 31;
            // 
            // _sitxAutoTime_6
            // 
            this._sitxAutoTime_6.EditValue = "";
            this._sitxAutoTime_6.Enabled = false;
            this._sitxAutoTime_6.Location = new global::System.Drawing.Point(-4599, 199);
            this._sitxAutoTime_6.Name = "_sitxAutoTime_6";
            this._sitxAutoTime_6.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_6.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_6.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_6.TabIndex = 32;
            // 
            // _sitxAutoTime_7
            // 
            this._sitxAutoTime_7.EditValue = "";
            this._sitxAutoTime_7.Enabled = false;
            this._sitxAutoTime_7.Location = new global::System.Drawing.Point(-4599, 223);
            this._sitxAutoTime_7.Name = "_sitxAutoTime_7";
            this._sitxAutoTime_7.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxAutoTime_7.Properties.Appearance.Options.UseFont = true;
            this._sitxAutoTime_7.Size = new global::System.Drawing.Size(32, 20);
            this._sitxAutoTime_7.TabIndex = 33;
            // 
            // _ssdbAutoStation_1
            // 
            this._ssdbAutoStation_1.Location = new global::System.Drawing.Point(-4738, 79);
            this._ssdbAutoStation_1.Name = "_ssdbAutoStation_1";
            this._ssdbAutoStation_1.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_1.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_1.Properties.DataSource = resources.GetObject("_ssdbAutoStation_1.Properties.DataSource");
            this._ssdbAutoStation_1.Properties.ShowHeader = false;
            this._ssdbAutoStation_1.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_1.TabIndex = 34;
            // 
            // _ssdbAutoStation_2
            // 
            this._ssdbAutoStation_2.Location = new global::System.Drawing.Point(-4738, 103);
            this._ssdbAutoStation_2.Name = "_ssdbAutoStation_2";
            this._ssdbAutoStation_2.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_2.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_2.Properties.DataSource = resources.GetObject("_ssdbAutoStation_2.Properties.DataSource");
            this._ssdbAutoStation_2.Properties.ShowHeader = false;
            this._ssdbAutoStation_2.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_2.TabIndex = 35;
            // 
            // _ssdbAutoStation_3
            // 
            this._ssdbAutoStation_3.Location = new global::System.Drawing.Point(-4738, 127);
            this._ssdbAutoStation_3.Name = "_ssdbAutoStation_3";
            this._ssdbAutoStation_3.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_3.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_3.Properties.DataSource = resources.GetObject("_ssdbAutoStation_3.Properties.DataSource");
            this._ssdbAutoStation_3.Properties.ShowHeader = false;
            this._ssdbAutoStation_3.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_3.TabIndex = 36;
            // 
            // _ssdbAutoStation_4
            // 
            this._ssdbAutoStation_4.Location = new global::System.Drawing.Point(-4738, 151);
            this._ssdbAutoStation_4.Name = "_ssdbAutoStation_4";
            this._ssdbAutoStation_4.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_4.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_4.Properties.DataSource = resources.GetObject("_ssdbAutoStation_4.Properties.DataSource");
            this._ssdbAutoStation_4.Properties.ShowHeader = false;
            this._ssdbAutoStation_4.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_4.TabIndex = 37;
            // 
            // _ssdbAutoStation_5
            // 
            this._ssdbAutoStation_5.Location = new global::System.Drawing.Point(-4738, 175);
            this._ssdbAutoStation_5.Name = "_ssdbAutoStation_5";
            this._ssdbAutoStation_5.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_5.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_5.Properties.DataSource = resources.GetObject("_ssdbAutoStation_5.Properties.DataSource");
            this._ssdbAutoStation_5.Properties.ShowHeader = false;
            this._ssdbAutoStation_5.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_5.TabIndex = 38;
            // 
            // _ssdbAutoStation_6
            // 
            this._ssdbAutoStation_6.Location = new global::System.Drawing.Point(-4738, 199);
            this._ssdbAutoStation_6.Name = "_ssdbAutoStation_6";
            this._ssdbAutoStation_6.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_6.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_6.Properties.DataSource = resources.GetObject("_ssdbAutoStation_6.Properties.DataSource");
            this._ssdbAutoStation_6.Properties.ShowHeader = false;
            this._ssdbAutoStation_6.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_6.TabIndex = 39;
            // 
            // _ssdbAutoStation_7
            // 
            this._ssdbAutoStation_7.Location = new global::System.Drawing.Point(-4738, 223);
            this._ssdbAutoStation_7.Name = "_ssdbAutoStation_7";
            this._ssdbAutoStation_7.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
            this._ssdbAutoStation_7.Properties.Appearance.Options.UseBackColor = true;
            this._ssdbAutoStation_7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._ssdbAutoStation_7.Properties.DataSource = resources.GetObject("_ssdbAutoStation_7.Properties.DataSource");
            this._ssdbAutoStation_7.Properties.ShowHeader = false;
            this._ssdbAutoStation_7.Size = new global::System.Drawing.Size(123, 20);
            this._ssdbAutoStation_7.TabIndex = 40;
            // 
            // _sitxBlinkTime_1
            // 
            this._sitxBlinkTime_1.EditValue = "";
            this._sitxBlinkTime_1.Enabled = false;
            this._sitxBlinkTime_1.Location = new global::System.Drawing.Point(-4556, 79);
            this._sitxBlinkTime_1.Name = "_sitxBlinkTime_1";
            this._sitxBlinkTime_1.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_1.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_1.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_1.TabIndex = 54;
            // 
            // _sitxBlinkTime_2
            // 
            this._sitxBlinkTime_2.EditValue = "";
            this._sitxBlinkTime_2.Enabled = false;
            this._sitxBlinkTime_2.Location = new global::System.Drawing.Point(-4556, 103);
            this._sitxBlinkTime_2.Name = "_sitxBlinkTime_2";
            this._sitxBlinkTime_2.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_2.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_2.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_2.TabIndex = 55;
            // 
            // _sitxBlinkTime_3
            // 
            this._sitxBlinkTime_3.EditValue = "";
            this._sitxBlinkTime_3.Enabled = false;
            this._sitxBlinkTime_3.Location = new global::System.Drawing.Point(-4556, 127);
            this._sitxBlinkTime_3.Name = "_sitxBlinkTime_3";
            this._sitxBlinkTime_3.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_3.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_3.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_3.TabIndex = 56;
            // 
            // _sitxBlinkTime_4
            // 
            this._sitxBlinkTime_4.EditValue = "";
            this._sitxBlinkTime_4.Enabled = false;
            this._sitxBlinkTime_4.Location = new global::System.Drawing.Point(-4556, 151);
            this._sitxBlinkTime_4.Name = "_sitxBlinkTime_4";
            this._sitxBlinkTime_4.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_4.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_4.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_4.TabIndex = 57;
            // 
            // _sitxBlinkTime_5
            // 
            this._sitxBlinkTime_5.EditValue = "";
            this._sitxBlinkTime_5.Enabled = false;
            this._sitxBlinkTime_5.Location = new global::System.Drawing.Point(-4556, 175);
            this._sitxBlinkTime_5.Name = "_sitxBlinkTime_5";
            this._sitxBlinkTime_5.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_5.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_5.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_5.TabIndex = 58;
            // 
            // _sitxBlinkTime_6
            // 
            this._sitxBlinkTime_6.EditValue = "";
            this._sitxBlinkTime_6.Enabled = false;
            this._sitxBlinkTime_6.Location = new global::System.Drawing.Point(-4556, 199);
            this._sitxBlinkTime_6.Name = "_sitxBlinkTime_6";
            this._sitxBlinkTime_6.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_6.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_6.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_6.TabIndex = 59;
            // 
            // _sitxBlinkTime_7
            // 
            this._sitxBlinkTime_7.EditValue = "";
            this._sitxBlinkTime_7.Enabled = false;
            this._sitxBlinkTime_7.Location = new global::System.Drawing.Point(-4556, 223);
            this._sitxBlinkTime_7.Name = "_sitxBlinkTime_7";
            this._sitxBlinkTime_7.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_7.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_7.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_7.TabIndex = 60;
            // 
            // _sitxBlinkTime_0
            // 
            this._sitxBlinkTime_0.EditValue = "";
            this._sitxBlinkTime_0.Enabled = false;
            this._sitxBlinkTime_0.Location = new global::System.Drawing.Point(-4556, 55);
            this._sitxBlinkTime_0.Name = "_sitxBlinkTime_0";
            this._sitxBlinkTime_0.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._sitxBlinkTime_0.Properties.Appearance.Options.UseFont = true;
            this._sitxBlinkTime_0.Size = new global::System.Drawing.Size(32, 20);
            this._sitxBlinkTime_0.TabIndex = 107;
            // 
            // fraCustQueueFilter
            // 
            this.fraCustQueueFilter.BackColor = global::System.Drawing.SystemColors.Control;
            this.fraCustQueueFilter.Controls.Add(this.lstChairInclude);
            this.fraCustQueueFilter.Controls.Add(this.lstChairDontInclude);
            this.fraCustQueueFilter.Controls.Add(this.lstStationInclude);
            this.fraCustQueueFilter.Controls.Add(this.lstStationDontInclude);
            this.fraCustQueueFilter.Controls.Add(this.lstApptInclude);
            this.fraCustQueueFilter.Controls.Add(this.lstApptDontInclude);
            this.fraCustQueueFilter.Controls.Add(this.cmdDoneWithFilters);
            this.fraCustQueueFilter.Controls.Add(this.cmdInclude);
            this.fraCustQueueFilter.Controls.Add(this.cmdDontInclude);
            this.fraCustQueueFilter.Controls.Add(this.cmdDontIncludeAll);
            this.fraCustQueueFilter.Controls.Add(this.cmdIncludeAll);
            this.fraCustQueueFilter.Controls.Add(this.lblDontInclude);
            this.fraCustQueueFilter.Controls.Add(this.lblInclude);
            this.fraCustQueueFilter.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.fraCustQueueFilter.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fraCustQueueFilter.Location = new global::System.Drawing.Point(7, 28);
            this.fraCustQueueFilter.Name = "fraCustQueueFilter";
            this.fraCustQueueFilter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.fraCustQueueFilter.Size = new global::System.Drawing.Size(508, 275);
            this.fraCustQueueFilter.TabIndex = 70;
            this.fraCustQueueFilter.TabStop = false;
            // 
            // lstChairInclude
            // 
            this.lstChairInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstChairInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstChairInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstChairInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstChairInclude.ItemHeight = 14;
            this.lstChairInclude.Location = new global::System.Drawing.Point(95, 155);
            this.lstChairInclude.Name = "lstChairInclude";
            this.lstChairInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstChairInclude.Size = new global::System.Drawing.Size(41, 4);
            this.lstChairInclude.Sorted = true;
            this.lstChairInclude.TabIndex = 90;
            this.lstChairInclude.Visible = false;
            this.lstChairInclude.DoubleClick += new global::System.EventHandler(this.lstChairInclude_DblClick);
            this.lstChairInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstChairInclude_KeyPress);
            // 
            // lstChairDontInclude
            // 
            this.lstChairDontInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstChairDontInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstChairDontInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstChairDontInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstChairDontInclude.ItemHeight = 14;
            this.lstChairDontInclude.Location = new global::System.Drawing.Point(107, 115);
            this.lstChairDontInclude.Name = "lstChairDontInclude";
            this.lstChairDontInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstChairDontInclude.Size = new global::System.Drawing.Size(41, 4);
            this.lstChairDontInclude.Sorted = true;
            this.lstChairDontInclude.TabIndex = 89;
            this.lstChairDontInclude.Visible = false;
            this.lstChairDontInclude.DoubleClick += new global::System.EventHandler(this.lstChairDontInclude_DblClick);
            this.lstChairDontInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstChairDontInclude_KeyPress);
            // 
            // lstStationInclude
            // 
            this.lstStationInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstStationInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstStationInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstStationInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstStationInclude.ItemHeight = 14;
            this.lstStationInclude.Location = new global::System.Drawing.Point(51, 155);
            this.lstStationInclude.Name = "lstStationInclude";
            this.lstStationInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstStationInclude.Size = new global::System.Drawing.Size(41, 4);
            this.lstStationInclude.Sorted = true;
            this.lstStationInclude.TabIndex = 88;
            this.lstStationInclude.Visible = false;
            this.lstStationInclude.DoubleClick += new global::System.EventHandler(this.lstStationInclude_DblClick);
            this.lstStationInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstStationInclude_KeyPress);
            // 
            // lstStationDontInclude
            // 
            this.lstStationDontInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstStationDontInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstStationDontInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstStationDontInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstStationDontInclude.ItemHeight = 14;
            this.lstStationDontInclude.Location = new global::System.Drawing.Point(51, 135);
            this.lstStationDontInclude.Name = "lstStationDontInclude";
            this.lstStationDontInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstStationDontInclude.Size = new global::System.Drawing.Size(41, 4);
            this.lstStationDontInclude.Sorted = true;
            this.lstStationDontInclude.TabIndex = 87;
            this.lstStationDontInclude.Visible = false;
            this.lstStationDontInclude.DoubleClick += new global::System.EventHandler(this.lstStationDontInclude_DblClick);
            this.lstStationDontInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstStationDontInclude_KeyPress);
            // 
            // lstApptInclude
            // 
            this.lstApptInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstApptInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstApptInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstApptInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstApptInclude.ItemHeight = 14;
            this.lstApptInclude.Location = new global::System.Drawing.Point(319, 38);
            this.lstApptInclude.Name = "lstApptInclude";
            this.lstApptInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstApptInclude.Size = new global::System.Drawing.Size(150, 200);
            this.lstApptInclude.Sorted = true;
            this.lstApptInclude.TabIndex = 84;
            this.lstApptInclude.Visible = false;
            this.lstApptInclude.DoubleClick += new global::System.EventHandler(this.lstApptInclude_DblClick);
            this.lstApptInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstApptInclude_KeyPress);
            // 
            // lstApptDontInclude
            // 
            this.lstApptDontInclude.BackColor = global::System.Drawing.SystemColors.Window;
            this.lstApptDontInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lstApptDontInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lstApptDontInclude.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.lstApptDontInclude.ItemHeight = 14;
            this.lstApptDontInclude.Location = new global::System.Drawing.Point(35, 34);
            this.lstApptDontInclude.Name = "lstApptDontInclude";
            this.lstApptDontInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.lstApptDontInclude.Size = new global::System.Drawing.Size(145, 200);
            this.lstApptDontInclude.Sorted = true;
            this.lstApptDontInclude.TabIndex = 83;
            this.lstApptDontInclude.Visible = false;
            this.lstApptDontInclude.DoubleClick += new global::System.EventHandler(this.lstApptDontInclude_DblClick);
            this.lstApptDontInclude.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lstApptDontInclude_KeyPress);
            // 
            // cmdDoneWithFilters
            // 
            this.cmdDoneWithFilters.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdDoneWithFilters.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdDoneWithFilters.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDoneWithFilters.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdDoneWithFilters.Location = new global::System.Drawing.Point(209, 203);
            this.cmdDoneWithFilters.Name = "cmdDoneWithFilters";
            this.cmdDoneWithFilters.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdDoneWithFilters.Size = new global::System.Drawing.Size(73, 25);
            this.cmdDoneWithFilters.TabIndex = 75;
            this.cmdDoneWithFilters.Text = "Done";
            this.cmdDoneWithFilters.UseVisualStyleBackColor = false;
            this.cmdDoneWithFilters.Click += new global::System.EventHandler(this.cmdDoneWithFilters_Click);
            // 
            // cmdInclude
            // 
            this.cmdInclude.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdInclude.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdInclude.Location = new global::System.Drawing.Point(223, 91);
            this.cmdInclude.Name = "cmdInclude";
            this.cmdInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdInclude.Size = new global::System.Drawing.Size(45, 25);
            this.cmdInclude.TabIndex = 74;
            this.cmdInclude.Text = "->";
            this.cmdInclude.UseVisualStyleBackColor = false;
            this.cmdInclude.Click += new global::System.EventHandler(this.cmdInclude_Click);
            // 
            // cmdDontInclude
            // 
            this.cmdDontInclude.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdDontInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdDontInclude.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDontInclude.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdDontInclude.Location = new global::System.Drawing.Point(223, 116);
            this.cmdDontInclude.Name = "cmdDontInclude";
            this.cmdDontInclude.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdDontInclude.Size = new global::System.Drawing.Size(45, 25);
            this.cmdDontInclude.TabIndex = 73;
            this.cmdDontInclude.Text = "<-";
            this.cmdDontInclude.UseVisualStyleBackColor = false;
            this.cmdDontInclude.Click += new global::System.EventHandler(this.cmdDontInclude_Click);
            // 
            // cmdDontIncludeAll
            // 
            this.cmdDontIncludeAll.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdDontIncludeAll.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdDontIncludeAll.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDontIncludeAll.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdDontIncludeAll.Location = new global::System.Drawing.Point(223, 152);
            this.cmdDontIncludeAll.Name = "cmdDontIncludeAll";
            this.cmdDontIncludeAll.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdDontIncludeAll.Size = new global::System.Drawing.Size(45, 25);
            this.cmdDontIncludeAll.TabIndex = 72;
            this.cmdDontIncludeAll.Text = "<=";
            this.cmdDontIncludeAll.UseVisualStyleBackColor = false;
            this.cmdDontIncludeAll.Click += new global::System.EventHandler(this.cmdDontIncludeAll_Click);
            // 
            // cmdIncludeAll
            // 
            this.cmdIncludeAll.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdIncludeAll.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdIncludeAll.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdIncludeAll.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdIncludeAll.Location = new global::System.Drawing.Point(223, 51);
            this.cmdIncludeAll.Name = "cmdIncludeAll";
            this.cmdIncludeAll.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdIncludeAll.Size = new global::System.Drawing.Size(45, 25);
            this.cmdIncludeAll.TabIndex = 71;
            this.cmdIncludeAll.Text = "=>";
            this.cmdIncludeAll.UseVisualStyleBackColor = false;
            this.cmdIncludeAll.Click += new global::System.EventHandler(this.cmdIncludeAll_Click);
            // 
            // lblDontInclude
            // 
            this.lblDontInclude.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblDontInclude.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblDontInclude.Appearance.Options.UseFont = true;
            this.lblDontInclude.Appearance.Options.UseForeColor = true;
            this.lblDontInclude.Appearance.Options.UseTextOptions = true;
            this.lblDontInclude.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDontInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblDontInclude.Location = new global::System.Drawing.Point(37, 14);
            this.lblDontInclude.Name = "lblDontInclude";
            this.lblDontInclude.Size = new global::System.Drawing.Size(61, 14);
            this.lblDontInclude.TabIndex = 86;
            this.lblDontInclude.Tag = "2151";
            this.lblDontInclude.Text = "Don\'t Include";
            // 
            // lblInclude
            // 
            this.lblInclude.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblInclude.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblInclude.Appearance.Options.UseFont = true;
            this.lblInclude.Appearance.Options.UseForeColor = true;
            this.lblInclude.Appearance.Options.UseTextOptions = true;
            this.lblInclude.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInclude.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblInclude.Location = new global::System.Drawing.Point(323, 16);
            this.lblInclude.Name = "lblInclude";
            this.lblInclude.Size = new global::System.Drawing.Size(34, 14);
            this.lblInclude.TabIndex = 85;
            this.lblInclude.Tag = "1759";
            this.lblInclude.Text = "Include";
            // 
            // FraChair
            // 
            this.FraChair.Location = new global::System.Drawing.Point(0, 0);
            this.FraChair.Name = "FraChair";
            this.FraChair.Size = new global::System.Drawing.Size(200, 100);
            this.FraChair.TabIndex = 0;
            this.FraChair.TabStop = false;
            // 
            // cmdAddChairColor
            // 
            this.cmdAddChairColor.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdAddChairColor.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdAddChairColor.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdAddChairColor.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdAddChairColor.Location = new global::System.Drawing.Point(123, 10);
            this.cmdAddChairColor.Name = "cmdAddChairColor";
            this.cmdAddChairColor.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdAddChairColor.Size = new global::System.Drawing.Size(21, 20);
            this.cmdAddChairColor.TabIndex = 98;
            this.cmdAddChairColor.Text = "+";
            this.cmdAddChairColor.UseVisualStyleBackColor = false;
            // 
            // txtAddChairName
            // 
            this.txtAddChairName.AcceptsReturn = true;
            this.txtAddChairName.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtAddChairName.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtAddChairName.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txtAddChairName.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txtAddChairName.Location = new global::System.Drawing.Point(9, 10);
            this.txtAddChairName.MaxLength = 0;
            this.txtAddChairName.Name = "txtAddChairName";
            this.txtAddChairName.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.txtAddChairName.Size = new global::System.Drawing.Size(84, 20);
            this.txtAddChairName.TabIndex = 96;
            this.txtAddChairName.Enter += new global::System.EventHandler(this.txtAddChairName_GotFocus);
            // 
            // cmdAddChair
            // 
            this.cmdAddChair.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdAddChair.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdAddChair.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdAddChair.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdAddChair.Location = new global::System.Drawing.Point(148, 10);
            this.cmdAddChair.Name = "cmdAddChair";
            this.cmdAddChair.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdAddChair.Size = new global::System.Drawing.Size(109, 200);
            this.cmdAddChair.TabIndex = 95;
            this.cmdAddChair.Text = "Add New Chair";
            this.cmdAddChair.UseVisualStyleBackColor = false;
            this.cmdAddChair.Click += new global::System.EventHandler(this.cmdAddChair_Click);
            // 
            // _chkChairUsed_0
            // 
            this._chkChairUsed_0.BackColor = global::System.Drawing.SystemColors.Control;
            this._chkChairUsed_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._chkChairUsed_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._chkChairUsed_0.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._chkChairUsed_0.Location = new global::System.Drawing.Point(7, 74);
            this._chkChairUsed_0.Name = "_chkChairUsed_0";
            this._chkChairUsed_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._chkChairUsed_0.Size = new global::System.Drawing.Size(57, 16);
            this._chkChairUsed_0.TabIndex = 94;
            this._chkChairUsed_0.Text = "Chair 1";
            this._chkChairUsed_0.UseVisualStyleBackColor = false;
            this._chkChairUsed_0.Visible = false;
            // 
            // _cmdChairColor_0
            // 
            this._cmdChairColor_0.BackColor = global::System.Drawing.SystemColors.Control;
            this._cmdChairColor_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._cmdChairColor_0.Font = new global::System.Drawing.Font("Arial", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this._cmdChairColor_0.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._cmdChairColor_0.Location = new global::System.Drawing.Point(192, 73);
            this._cmdChairColor_0.Name = "_cmdChairColor_0";
            this._cmdChairColor_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._cmdChairColor_0.Size = new global::System.Drawing.Size(21, 20);
            this._cmdChairColor_0.TabIndex = 91;
            this._cmdChairColor_0.Text = "+";
            this._cmdChairColor_0.UseVisualStyleBackColor = false;
            this._cmdChairColor_0.Visible = false;
            // 
            // _txtChairName_0
            // 
            this._txtChairName_0.AcceptsReturn = true;
            this._txtChairName_0.BackColor = global::System.Drawing.SystemColors.Window;
            this._txtChairName_0.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this._txtChairName_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._txtChairName_0.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this._txtChairName_0.Location = new global::System.Drawing.Point(74, 72);
            this._txtChairName_0.MaxLength = 0;
            this._txtChairName_0.Name = "_txtChairName_0";
            this._txtChairName_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this._txtChairName_0.Size = new global::System.Drawing.Size(86, 20);
            this._txtChairName_0.TabIndex = 67;
            this._txtChairName_0.Visible = false;
            // 
            // cmdChairSave
            // 
            this.cmdChairSave.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdChairSave.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdChairSave.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdChairSave.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdChairSave.Location = new global::System.Drawing.Point(429, 251);
            this.cmdChairSave.Name = "cmdChairSave";
            this.cmdChairSave.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdChairSave.Size = new global::System.Drawing.Size(73, 25);
            this.cmdChairSave.TabIndex = 63;
            this.cmdChairSave.Text = "Save";
            this.cmdChairSave.UseVisualStyleBackColor = false;
            // 
            // lblAddChairColor
            // 
            this.lblAddChairColor.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblAddChairColor.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblAddChairColor.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblAddChairColor.Appearance.Options.UseBackColor = true;
            this.lblAddChairColor.Appearance.Options.UseFont = true;
            this.lblAddChairColor.Appearance.Options.UseForeColor = true;
            this.lblAddChairColor.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblAddChairColor.Enabled = false;
            this.lblAddChairColor.Location = new global::System.Drawing.Point(95, 10);
            this.lblAddChairColor.Name = "lblAddChairColor";
            this.lblAddChairColor.Size = new global::System.Drawing.Size(24, 19);
            this.lblAddChairColor.TabIndex = 97;
            // 
            // _lblChairColor_0
            // 
            this._lblChairColor_0.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblChairColor_0.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblChairColor_0.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblChairColor_0.Appearance.Options.UseBackColor = true;
            this._lblChairColor_0.Appearance.Options.UseFont = true;
            this._lblChairColor_0.Appearance.Options.UseForeColor = true;
            this._lblChairColor_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblChairColor_0.Enabled = false;
            this._lblChairColor_0.Location = new global::System.Drawing.Point(glob_LEFT, 73);
            this._lblChairColor_0.Name = "_lblChairColor_0";
            this._lblChairColor_0.Size = new global::System.Drawing.Size(24, 19);
            this._lblChairColor_0.TabIndex = 93;
            this._lblChairColor_0.Visible = false;
            // 
            // lblChair
            // 
            this.lblChair.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblChair.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblChair.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblChair.Appearance.Options.UseBackColor = true;
            this.lblChair.Appearance.Options.UseFont = true;
            this.lblChair.Appearance.Options.UseForeColor = true;
            this.lblChair.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblChair.Location = new global::System.Drawing.Point(6, 46);
            this.lblChair.Name = "lblChair";
            this.lblChair.Size = new global::System.Drawing.Size(56, 20);
            this.lblChair.TabIndex = 66;
            this.lblChair.Tag = "3105";
            this.lblChair.Text = "Chair Used";
            // 
            // _lblColor_0
            // 
            this._lblColor_0.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this._lblColor_0.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this._lblColor_0.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._lblColor_0.Appearance.Options.UseBackColor = true;
            this._lblColor_0.Appearance.Options.UseFont = true;
            this._lblColor_0.Appearance.Options.UseForeColor = true;
            this._lblColor_0.Cursor = global::System.Windows.Forms.Cursors.Default;
            this._lblColor_0.Location = new global::System.Drawing.Point(166, 47);
            this._lblColor_0.Name = "_lblColor_0";
            this._lblColor_0.Size = new global::System.Drawing.Size(72, 19);
            this._lblColor_0.TabIndex = 65;
            this._lblColor_0.Tag = "2088";
            this._lblColor_0.Text = "Color";
            // 
            // lblChairName
            // 
            this.lblChairName.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblChairName.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblChairName.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblChairName.Appearance.Options.UseBackColor = true;
            this.lblChairName.Appearance.Options.UseFont = true;
            this.lblChairName.Appearance.Options.UseForeColor = true;
            this.lblChairName.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblChairName.Location = new global::System.Drawing.Point(74, 46);
            this.lblChairName.Name = "lblChairName";
            this.lblChairName.Size = new global::System.Drawing.Size(90, 19);
            this.lblChairName.TabIndex = 64;
            this.lblChairName.Tag = "3106";
            this.lblChairName.Text = "Chair Name";
            // 
            // fraCustQueueMain
            // 
            this.fraCustQueueMain.BackColor = global::System.Drawing.SystemColors.Control;
            this.fraCustQueueMain.Controls.Add(this.cmdChairFilter);
            this.fraCustQueueMain.Controls.Add(this.cmdStationFilter);
            this.fraCustQueueMain.Controls.Add(this.cmdApptTypeFilter);
            this.fraCustQueueMain.Controls.Add(this.lblChairHint);
            this.fraCustQueueMain.Controls.Add(this.lblProvidersHint);
            this.fraCustQueueMain.Controls.Add(this.lblApptTypeHints);
            this.fraCustQueueMain.Controls.Add(this.Label6);
            this.fraCustQueueMain.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.fraCustQueueMain.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fraCustQueueMain.Location = new global::System.Drawing.Point(7, 31);
            this.fraCustQueueMain.Name = "fraCustQueueMain";
            this.fraCustQueueMain.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.fraCustQueueMain.Size = new global::System.Drawing.Size(509, 274);
            this.fraCustQueueMain.TabIndex = 68;
            this.fraCustQueueMain.TabStop = false;
            // 
            // cmdChairFilter
            // 
            this.cmdChairFilter.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdChairFilter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdChairFilter.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdChairFilter.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdChairFilter.Location = new global::System.Drawing.Point(53, 102);
            this.cmdChairFilter.Name = "cmdChairFilter";
            this.cmdChairFilter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdChairFilter.Size = new global::System.Drawing.Size(109, 33);
            this.cmdChairFilter.TabIndex = 78;
            this.cmdChairFilter.Text = "Chairs";
            this.cmdChairFilter.UseVisualStyleBackColor = false;
            this.cmdChairFilter.Click += new global::System.EventHandler(this.cmdChairFilter_Click);
            // 
            // cmdStationFilter
            // 
            this.cmdStationFilter.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdStationFilter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdStationFilter.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdStationFilter.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdStationFilter.Location = new global::System.Drawing.Point(55, 53);
            this.cmdStationFilter.Name = "cmdStationFilter";
            this.cmdStationFilter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdStationFilter.Size = new global::System.Drawing.Size(109, 33);
            this.cmdStationFilter.TabIndex = 77;
            this.cmdStationFilter.Text = "Stations";
            this.cmdStationFilter.UseVisualStyleBackColor = false;
            this.cmdStationFilter.Click += new global::System.EventHandler(this.cmdStationFilter_Click);
            // 
            // cmdApptTypeFilter
            // 
            this.cmdApptTypeFilter.BackColor = global::System.Drawing.SystemColors.Control;
            this.cmdApptTypeFilter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.cmdApptTypeFilter.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cmdApptTypeFilter.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.cmdApptTypeFilter.Location = new global::System.Drawing.Point(55, 150);
            this.cmdApptTypeFilter.Name = "cmdApptTypeFilter";
            this.cmdApptTypeFilter.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.cmdApptTypeFilter.Size = new global::System.Drawing.Size(109, 33);
            this.cmdApptTypeFilter.TabIndex = 76;
            this.cmdApptTypeFilter.Text = "Appointment Types";
            this.cmdApptTypeFilter.UseVisualStyleBackColor = false;
            this.cmdApptTypeFilter.Click += new global::System.EventHandler(this.cmdApptTypeFilter_Click);
            // 
            // lblChairHint
            // 
            this.lblChairHint.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblChairHint.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblChairHint.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblChairHint.Appearance.Options.UseBackColor = true;
            this.lblChairHint.Appearance.Options.UseFont = true;
            this.lblChairHint.Appearance.Options.UseForeColor = true;
            this.lblChairHint.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblChairHint.Location = new global::System.Drawing.Point(200, 101);
            this.lblChairHint.Name = "lblChairHint";
            this.lblChairHint.Size = new global::System.Drawing.Size(270, 14);
            this.lblChairHint.TabIndex = 81;
            this.lblChairHint.Tag = "2145";
            this.lblChairHint.Text = "Click this button to filter chairs out of the Custom Queue.";
            // 
            // lblProvidersHint
            // 
            this.lblProvidersHint.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblProvidersHint.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblProvidersHint.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblProvidersHint.Appearance.Options.UseBackColor = true;
            this.lblProvidersHint.Appearance.Options.UseFont = true;
            this.lblProvidersHint.Appearance.Options.UseForeColor = true;
            this.lblProvidersHint.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblProvidersHint.Location = new global::System.Drawing.Point(200, 53);
            this.lblProvidersHint.Name = "lblProvidersHint";
            this.lblProvidersHint.Size = new global::System.Drawing.Size(323, 14);
            this.lblProvidersHint.TabIndex = 80;
            this.lblProvidersHint.Tag = "2144";
            this.lblProvidersHint.Text = "Click this button to filter different Stations out of the Custom Queue.";
            // 
            // lblApptTypeHints
            // 
            this.lblApptTypeHints.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblApptTypeHints.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblApptTypeHints.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblApptTypeHints.Appearance.Options.UseBackColor = true;
            this.lblApptTypeHints.Appearance.Options.UseFont = true;
            this.lblApptTypeHints.Appearance.Options.UseForeColor = true;
            this.lblApptTypeHints.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblApptTypeHints.Location = new global::System.Drawing.Point(200, 152);
            this.lblApptTypeHints.Name = "lblApptTypeHints";
            this.lblApptTypeHints.Size = new global::System.Drawing.Size(328, 14);
            this.lblApptTypeHints.TabIndex = 79;
            this.lblApptTypeHints.Tag = "2143";
            this.lblApptTypeHints.Text = "Click this button to filter appointment types out of the Custom Queue.";
            // 
            // Label6
            // 
            this.Label6.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.Label6.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label6.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.Label6.Appearance.Options.UseBackColor = true;
            this.Label6.Appearance.Options.UseFont = true;
            this.Label6.Appearance.Options.UseForeColor = true;
            this.Label6.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.Label6.Location = new global::System.Drawing.Point(44, 14);
            this.Label6.Name = "Label6";
            this.Label6.Size = new global::System.Drawing.Size(196, 14);
            this.Label6.TabIndex = 69;
            this.Label6.Tag = "3108";
            this.Label6.Text = "Set default values for the Custom Queue";
            // 
            // lblInforAutoBlinkAfter
            // 
            this.lblInforAutoBlinkAfter.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblInforAutoBlinkAfter.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblInforAutoBlinkAfter.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblInforAutoBlinkAfter.Appearance.Options.UseBackColor = true;
            this.lblInforAutoBlinkAfter.Appearance.Options.UseFont = true;
            this.lblInforAutoBlinkAfter.Appearance.Options.UseForeColor = true;
            this.lblInforAutoBlinkAfter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblInforAutoBlinkAfter.Location = new global::System.Drawing.Point(-4969, 288);
            this.lblInforAutoBlinkAfter.Name = "lblInforAutoBlinkAfter";
            this.lblInforAutoBlinkAfter.Size = new global::System.Drawing.Size(379, glob_CHAIRLIMIT);
            this.lblInforAutoBlinkAfter.TabIndex = 112;
            this.lblInforAutoBlinkAfter.Tag = "3103";
            this.lblInforAutoBlinkAfter.Text = "* 3- Set flag to blink after moving to another station";
            // 
            // lblInforAutoBlink
            // 
            this.lblInforAutoBlink.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblInforAutoBlink.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblInforAutoBlink.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblInforAutoBlink.Appearance.Options.UseBackColor = true;
            this.lblInforAutoBlink.Appearance.Options.UseFont = true;
            this.lblInforAutoBlink.Appearance.Options.UseForeColor = true;
            this.lblInforAutoBlink.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblInforAutoBlink.Location = new global::System.Drawing.Point(-4969, 270);
            this.lblInforAutoBlink.Name = "lblInforAutoBlink";
            this.lblInforAutoBlink.Size = new global::System.Drawing.Size(379, glob_CHAIRLIMIT);
            this.lblInforAutoBlink.TabIndex = 111;
            this.lblInforAutoBlink.Tag = "3102";
            this.lblInforAutoBlink.Text = "* 2- Set the number of minutes to blink ";
            // 
            // lblInforAutoMinutes
            // 
            this.lblInforAutoMinutes.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblInforAutoMinutes.Appearance.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblInforAutoMinutes.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblInforAutoMinutes.Appearance.Options.UseBackColor = true;
            this.lblInforAutoMinutes.Appearance.Options.UseFont = true;
            this.lblInforAutoMinutes.Appearance.Options.UseForeColor = true;
            this.lblInforAutoMinutes.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblInforAutoMinutes.Location = new global::System.Drawing.Point(-4969, 252);
            this.lblInforAutoMinutes.Name = "lblInforAutoMinutes";
            this.lblInforAutoMinutes.Size = new global::System.Drawing.Size(379, glob_CHAIRLIMIT);
            this.lblInforAutoMinutes.TabIndex = 110;
            this.lblInforAutoMinutes.Tag = "3101";
            this.lblInforAutoMinutes.Text = "* 1- Set the number of minutes to move to the next station";
            // 
            // lblBlinkAfter
            // 
            this.lblBlinkAfter.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblBlinkAfter.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblBlinkAfter.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblBlinkAfter.Appearance.Options.UseBackColor = true;
            this.lblBlinkAfter.Appearance.Options.UseFont = true;
            this.lblBlinkAfter.Appearance.Options.UseForeColor = true;
            this.lblBlinkAfter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblBlinkAfter.Location = new global::System.Drawing.Point(-4512, 39);
            this.lblBlinkAfter.Name = "lblBlinkAfter";
            this.lblBlinkAfter.Size = new global::System.Drawing.Size(23, glob_CHAIRLIMIT);
            this.lblBlinkAfter.TabIndex = 109;
            this.lblBlinkAfter.Text = "* 3";
            // 
            // lblBlinkMinutes
            // 
            this.lblBlinkMinutes.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblBlinkMinutes.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblBlinkMinutes.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblBlinkMinutes.Appearance.Options.UseBackColor = true;
            this.lblBlinkMinutes.Appearance.Options.UseFont = true;
            this.lblBlinkMinutes.Appearance.Options.UseForeColor = true;
            this.lblBlinkMinutes.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblBlinkMinutes.Location = new global::System.Drawing.Point(-4556, 39);
            this.lblBlinkMinutes.Name = "lblBlinkMinutes";
            this.lblBlinkMinutes.Size = new global::System.Drawing.Size(29, glob_CHAIRLIMIT);
            this.lblBlinkMinutes.TabIndex = 61;
            this.lblBlinkMinutes.Text = "* 2";
            // 
            // lblAutoStation
            // 
            this.lblAutoStation.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblAutoStation.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblAutoStation.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblAutoStation.Appearance.Options.UseBackColor = true;
            this.lblAutoStation.Appearance.Options.UseFont = true;
            this.lblAutoStation.Appearance.Options.UseForeColor = true;
            this.lblAutoStation.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblAutoStation.Location = new global::System.Drawing.Point(-4737, 39);
            this.lblAutoStation.Name = "lblAutoStation";
            this.lblAutoStation.Size = new global::System.Drawing.Size(103, glob_CHAIRLIMIT);
            this.lblAutoStation.TabIndex = 42;
            this.lblAutoStation.Tag = "3100";
            this.lblAutoStation.Text = "Auto Move Station";
            // 
            // lblAutoMinutes
            // 
            this.lblAutoMinutes.Appearance.BackColor = global::System.Drawing.SystemColors.Control;
            this.lblAutoMinutes.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25f, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblAutoMinutes.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.lblAutoMinutes.Appearance.Options.UseBackColor = true;
            this.lblAutoMinutes.Appearance.Options.UseFont = true;
            this.lblAutoMinutes.Appearance.Options.UseForeColor = true;
            this.lblAutoMinutes.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.lblAutoMinutes.Location = new global::System.Drawing.Point(-4599, 39);
            this.lblAutoMinutes.Name = "lblAutoMinutes";
            this.lblAutoMinutes.Size = new global::System.Drawing.Size(23, glob_CHAIRLIMIT);
            this.lblAutoMinutes.TabIndex = 41;
            this.lblAutoMinutes.Text = " * 1";
            // 
            // cmdSave
            // 
            this.cmdSave.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.cmdSave.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdSave.ImageOptions.Image")));
            this.cmdSave.Location = new global::System.Drawing.Point(145, 405);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new global::System.Drawing.Size(95, 23);
            this.cmdSave.TabIndex = 100;
            this.cmdSave.Text = "Save && Close";
            this.cmdSave.Click += new global::System.EventHandler(this.cmdDone_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdCancel.ImageOptions.Image")));
            this.cmdCancel.Location = new global::System.Drawing.Point(246, 405);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new global::System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new global::System.EventHandler(this.cmdCancel_Click);
            // 
            // frmConfigQueuing
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(327, 440);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.SSTab1);
            this.Name = "frmConfigQueuing";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Patient Queuing Configuration";
            this.Closed += new global::System.EventHandler(this.Form_Unload);
            ((global::System.ComponentModel.ISupportInitialize)(this.SSTab1)).EndInit();
            this.SSTab1.ResumeLayout(false);
            this.Station.ResumeLayout(false);
            this.Station.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_11.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_10.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_9.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_8.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_0.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._cmdColor_7.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_0.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_0.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxAutoTime_7.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._ssdbAutoStation_7.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_3.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_4.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_5.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_6.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_7.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this._sitxBlinkTime_0.Properties)).EndInit();
            this.fraCustQueueFilter.ResumeLayout(false);
            this.fraCustQueueFilter.PerformLayout();
            this.fraCustQueueMain.ResumeLayout(false);
            this.fraCustQueueMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
