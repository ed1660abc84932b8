namespace DPMS.UI.Forms.Maintenance
{
	partial class frmMaintInsExplosionCode
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintInsExplosionCode));
			this.grdExplosionCode = new DevExpress.XtraGrid.GridControl();
			this.bsExplosionCodes = new System.Windows.Forms.BindingSource(this.components);
			this.gvExplosionCode = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colExplosionCodeNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rileExplosionCodeMain = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.bsExplosionProcedureCodes = new System.Windows.Forms.BindingSource(this.components);
			this.colProcCodeNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rileExplosionCodeLink = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.bsProcedureCodes = new System.Windows.Forms.BindingSource(this.components);
			this.colTooth = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ricbTooth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colSurface = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.grpSurfaces = new DevExpress.XtraEditors.GroupControl();
			this.chkMesial = new DevExpress.XtraEditors.CheckEdit();
			this.chkBuccal = new DevExpress.XtraEditors.CheckEdit();
			this.chkOcclusal = new DevExpress.XtraEditors.CheckEdit();
			this.chkDistal = new DevExpress.XtraEditors.CheckEdit();
			this.chkIncisal = new DevExpress.XtraEditors.CheckEdit();
			this.chkLingual = new DevExpress.XtraEditors.CheckEdit();
			this.chkFacial = new DevExpress.XtraEditors.CheckEdit();
			this.tInsExplosionBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdExplosionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsExplosionCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvExplosionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rileExplosionCodeMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsExplosionProcedureCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rileExplosionCodeLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProcedureCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ricbTooth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSurfaces)).BeginInit();
			this.grpSurfaces.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMesial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBuccal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOcclusal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDistal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncisal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLingual.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFacial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tInsExplosionBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// grdExplosionCode
			// 
			this.grdExplosionCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdExplosionCode.DataSource = this.bsExplosionCodes;
			this.grdExplosionCode.Location = new System.Drawing.Point(12, 57);
			this.grdExplosionCode.MainView = this.gvExplosionCode;
			this.grdExplosionCode.Name = "grdExplosionCode";
			this.grdExplosionCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rileExplosionCodeMain,
            this.rileExplosionCodeLink,
            this.ricbTooth});
			this.grdExplosionCode.Size = new System.Drawing.Size(535, 485);
			this.grdExplosionCode.TabIndex = 1;
			this.grdExplosionCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExplosionCode});
			// 
			// bsExplosionCodes
			// 
			this.bsExplosionCodes.AllowNew = true;
			this.bsExplosionCodes.DataSource = typeof(DPMS.Business.Insurance.TInsExplosion);
			this.bsExplosionCodes.CurrentChanged += new System.EventHandler(this.bsExplosionCodes_CurrentChanged);
			// 
			// gvExplosionCode
			// 
			this.gvExplosionCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExplosionCodeNum,
            this.colProcCodeNum,
            this.colTooth,
            this.colSurface,
            this.colDeleted});
			this.gvExplosionCode.GridControl = this.grdExplosionCode;
			this.gvExplosionCode.Name = "gvExplosionCode";
			this.gvExplosionCode.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gvExplosionCode.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			// 
			// colExplosionCodeNum
			// 
			this.colExplosionCodeNum.Caption = "Explosion Code";
			this.colExplosionCodeNum.ColumnEdit = this.rileExplosionCodeMain;
			this.colExplosionCodeNum.FieldName = "ExplosionCodeNum";
			this.colExplosionCodeNum.Name = "colExplosionCodeNum";
			this.colExplosionCodeNum.OptionsColumn.FixedWidth = true;
			this.colExplosionCodeNum.Visible = true;
			this.colExplosionCodeNum.VisibleIndex = 0;
			this.colExplosionCodeNum.Width = 150;
			// 
			// rileExplosionCodeMain
			// 
			this.rileExplosionCodeMain.AutoHeight = false;
			this.rileExplosionCodeMain.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.rileExplosionCodeMain.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rileExplosionCodeMain.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProcedureCode", "Procedure Code", 87, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.rileExplosionCodeMain.DataSource = this.bsExplosionProcedureCodes;
			this.rileExplosionCodeMain.DisplayMember = "ProcedureCode";
			this.rileExplosionCodeMain.Name = "rileExplosionCodeMain";
			this.rileExplosionCodeMain.NullText = "";
			this.rileExplosionCodeMain.ShowFooter = false;
			this.rileExplosionCodeMain.ShowHeader = false;
			this.rileExplosionCodeMain.ValueMember = "ProcedureCodeID";
			// 
			// bsExplosionProcedureCodes
			// 
			this.bsExplosionProcedureCodes.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
			// 
			// colProcCodeNum
			// 
			this.colProcCodeNum.Caption = "Linked Procedure Code";
			this.colProcCodeNum.ColumnEdit = this.rileExplosionCodeLink;
			this.colProcCodeNum.FieldName = "ProcCodeNum";
			this.colProcCodeNum.Name = "colProcCodeNum";
			this.colProcCodeNum.Visible = true;
			this.colProcCodeNum.VisibleIndex = 1;
			this.colProcCodeNum.Width = 219;
			// 
			// rileExplosionCodeLink
			// 
			this.rileExplosionCodeLink.AutoHeight = false;
			this.rileExplosionCodeLink.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.rileExplosionCodeLink.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rileExplosionCodeLink.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 107, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.rileExplosionCodeLink.DataSource = this.bsProcedureCodes;
			this.rileExplosionCodeLink.DisplayMember = "CodeAndADADesc";
			this.rileExplosionCodeLink.Name = "rileExplosionCodeLink";
			this.rileExplosionCodeLink.NullText = "";
			this.rileExplosionCodeLink.ShowFooter = false;
			this.rileExplosionCodeLink.ShowHeader = false;
			this.rileExplosionCodeLink.ValueMember = "ProcedureCodeID";
			// 
			// bsProcedureCodes
			// 
			this.bsProcedureCodes.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
			// 
			// colTooth
			// 
			this.colTooth.Caption = "Tooth";
			this.colTooth.ColumnEdit = this.ricbTooth;
			this.colTooth.FieldName = "Tooth";
			this.colTooth.Name = "colTooth";
			this.colTooth.OptionsColumn.FixedWidth = true;
			this.colTooth.Visible = true;
			this.colTooth.VisibleIndex = 2;
			this.colTooth.Width = 35;
			// 
			// ricbTooth
			// 
			this.ricbTooth.AutoHeight = false;
			this.ricbTooth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ricbTooth.Name = "ricbTooth";
			// 
			// colSurface
			// 
			this.colSurface.Caption = "Surface";
			this.colSurface.FieldName = "SurfaceString";
			this.colSurface.Name = "colSurface";
			this.colSurface.OptionsColumn.FixedWidth = true;
			this.colSurface.Visible = true;
			this.colSurface.VisibleIndex = 3;
			this.colSurface.Width = 50;
			// 
			// colDeleted
			// 
			this.colDeleted.Caption = "Delete?";
			this.colDeleted.FieldName = "Deleted";
			this.colDeleted.Name = "colDeleted";
			this.colDeleted.OptionsColumn.FixedWidth = true;
			this.colDeleted.Visible = true;
			this.colDeleted.VisibleIndex = 4;
			this.colDeleted.Width = 45;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(340, 39);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = resources.GetString("labelControl1.Text");
			// 
			// btnClose
			// 
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.Location = new System.Drawing.Point(634, 187);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(95, 23);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Save && Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// grpSurfaces
			// 
			this.grpSurfaces.Controls.Add(this.chkMesial);
			this.grpSurfaces.Controls.Add(this.chkBuccal);
			this.grpSurfaces.Controls.Add(this.chkOcclusal);
			this.grpSurfaces.Controls.Add(this.chkDistal);
			this.grpSurfaces.Controls.Add(this.chkIncisal);
			this.grpSurfaces.Controls.Add(this.chkLingual);
			this.grpSurfaces.Controls.Add(this.chkFacial);
			this.grpSurfaces.Location = new System.Drawing.Point(553, 57);
			this.grpSurfaces.Name = "grpSurfaces";
			this.grpSurfaces.Size = new System.Drawing.Size(176, 124);
			this.grpSurfaces.TabIndex = 7;
			this.grpSurfaces.Text = "Surfaces";
			// 
			// chkMesial
			// 
			this.chkMesial.Location = new System.Drawing.Point(86, 99);
			this.chkMesial.Name = "chkMesial";
			this.chkMesial.Properties.Caption = "Mesial";
			this.chkMesial.Size = new System.Drawing.Size(75, 19);
			this.chkMesial.TabIndex = 6;
			this.chkMesial.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkBuccal
			// 
			this.chkBuccal.Location = new System.Drawing.Point(5, 24);
			this.chkBuccal.Name = "chkBuccal";
			this.chkBuccal.Properties.Caption = "Buccal";
			this.chkBuccal.Size = new System.Drawing.Size(75, 19);
			this.chkBuccal.TabIndex = 0;
			this.chkBuccal.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkOcclusal
			// 
			this.chkOcclusal.Location = new System.Drawing.Point(86, 74);
			this.chkOcclusal.Name = "chkOcclusal";
			this.chkOcclusal.Properties.Caption = "Occlusal";
			this.chkOcclusal.Size = new System.Drawing.Size(75, 19);
			this.chkOcclusal.TabIndex = 5;
			this.chkOcclusal.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkDistal
			// 
			this.chkDistal.Location = new System.Drawing.Point(5, 49);
			this.chkDistal.Name = "chkDistal";
			this.chkDistal.Properties.Caption = "Distal";
			this.chkDistal.Size = new System.Drawing.Size(75, 19);
			this.chkDistal.TabIndex = 1;
			this.chkDistal.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkIncisal
			// 
			this.chkIncisal.Location = new System.Drawing.Point(86, 24);
			this.chkIncisal.Name = "chkIncisal";
			this.chkIncisal.Properties.Caption = "Incisal";
			this.chkIncisal.Size = new System.Drawing.Size(75, 19);
			this.chkIncisal.TabIndex = 4;
			this.chkIncisal.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkLingual
			// 
			this.chkLingual.Location = new System.Drawing.Point(86, 49);
			this.chkLingual.Name = "chkLingual";
			this.chkLingual.Properties.Caption = "Lingual";
			this.chkLingual.Size = new System.Drawing.Size(75, 19);
			this.chkLingual.TabIndex = 2;
			this.chkLingual.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// chkFacial
			// 
			this.chkFacial.Location = new System.Drawing.Point(5, 74);
			this.chkFacial.Name = "chkFacial";
			this.chkFacial.Properties.Caption = "Facial";
			this.chkFacial.Size = new System.Drawing.Size(75, 19);
			this.chkFacial.TabIndex = 3;
			this.chkFacial.EditValueChanged += new System.EventHandler(this.Surface_EditValueChanged);
			// 
			// tInsExplosionBindingSource
			// 
			this.tInsExplosionBindingSource.DataSource = typeof(DPMS.Business.Insurance.TInsExplosion);
			// 
			// btnAdd
			// 
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Location = new System.Drawing.Point(553, 187);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 8;
			this.btnAdd.Text = "&Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(654, 519);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmMaintInsExplosionCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(738, 554);
			this.ControlBox = false;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.grpSurfaces);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grdExplosionCode);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmMaintInsExplosionCode";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Explosion Code Maintenance";
			this.Load += new System.EventHandler(this.frmMaintInsExplosionCode_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdExplosionCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsExplosionCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvExplosionCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rileExplosionCodeMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsExplosionProcedureCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rileExplosionCodeLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProcedureCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ricbTooth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSurfaces)).EndInit();
			this.grpSurfaces.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMesial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBuccal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOcclusal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDistal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncisal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLingual.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFacial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tInsExplosionBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraGrid.GridControl grdExplosionCode;
		private DevExpress.XtraGrid.Views.Grid.GridView gvExplosionCode;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private System.Windows.Forms.BindingSource bsExplosionCodes;
		private DevExpress.XtraGrid.Columns.GridColumn colExplosionCodeNum;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileExplosionCodeMain;
		private System.Windows.Forms.BindingSource bsProcedureCodes;
		private DevExpress.XtraGrid.Columns.GridColumn colProcCodeNum;
		private DevExpress.XtraGrid.Columns.GridColumn colTooth;
		private DevExpress.XtraGrid.Columns.GridColumn colSurface;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rileExplosionCodeLink;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbTooth;
		private DevExpress.XtraEditors.GroupControl grpSurfaces;
		private DevExpress.XtraEditors.CheckEdit chkMesial;
		private DevExpress.XtraEditors.CheckEdit chkBuccal;
		private DevExpress.XtraEditors.CheckEdit chkOcclusal;
		private DevExpress.XtraEditors.CheckEdit chkDistal;
		private DevExpress.XtraEditors.CheckEdit chkIncisal;
		private DevExpress.XtraEditors.CheckEdit chkLingual;
		private DevExpress.XtraEditors.CheckEdit chkFacial;
		private System.Windows.Forms.BindingSource tInsExplosionBindingSource;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.BindingSource bsExplosionProcedureCodes;
	}
}
