namespace DPMS.UI.Externs.UserControls
{
	public partial class ucNewCarrier : global::System.Windows.Forms.UserControl
	{

		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private global::System.ComponentModel.IContainer components;

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.txtProviderID = new global::System.Windows.Forms.TextBox();
			this.chkMedicaid = new global::System.Windows.Forms.CheckBox();
			this.rbNewSSN = new global::System.Windows.Forms.RadioButton();
			this.rbNewID = new global::System.Windows.Forms.RadioButton();
			this.Label15 = new global::DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new global::System.Windows.Forms.Button();
			this.btnSave = new global::System.Windows.Forms.Button();
			this.txtCarrierPhone = new global::DevExpress.XtraEditors.TextEdit();
			this.txtCarrierPhoneExt = new global::DevExpress.XtraEditors.TextEdit();
			this.txtCarrierCity = new global::System.Windows.Forms.TextBox();
			this.txtCarrierName = new global::System.Windows.Forms.TextBox();
			this.txtCarrierAddress2 = new global::System.Windows.Forms.TextBox();
			this.txtCarrierAddress1 = new global::System.Windows.Forms.TextBox();
			this.txtCarrierZIP = new global::DevExpress.XtraEditors.TextEdit();
			this.txtCarrierState = new global::System.Windows.Forms.TextBox();
			this.lblProviderId = new global::DevExpress.XtraEditors.LabelControl();
			this._lblCarrierFields_4 = new global::DevExpress.XtraEditors.LabelControl();
			this._lblCarrierFields_3 = new global::DevExpress.XtraEditors.LabelControl();
			this._lblCarrierFields_2 = new global::DevExpress.XtraEditors.LabelControl();
			this._lblCarrierFields_1 = new global::DevExpress.XtraEditors.LabelControl();
			this._lblCarrierFields_0 = new global::DevExpress.XtraEditors.LabelControl();
			this.lblTitle = new global::DevExpress.XtraEditors.LabelControl();
			this.lblInstructions = new global::DevExpress.XtraEditors.LabelControl();
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierPhone.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierPhoneExt.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierZIP.Properties).BeginInit();
			this.SuspendLayout();
			//
			//txtProviderID
			//
			this.txtProviderID.AcceptsReturn = true;
			this.txtProviderID.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtProviderID.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtProviderID.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtProviderID.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtProviderID.Location = new global::System.Drawing.Point(90, 192);
			this.txtProviderID.MaxLength = 20;
			this.txtProviderID.Name = "txtProviderID";
			this.txtProviderID.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtProviderID.Size = new global::System.Drawing.Size(131, 20);
			this.txtProviderID.TabIndex = 8;
			this.txtProviderID.Visible = false;
			//
			//chkMedicaid
			//
			this.chkMedicaid.BackColor = global::System.Drawing.SystemColors.Control;
			this.chkMedicaid.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.chkMedicaid.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.chkMedicaid.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.chkMedicaid.Location = new global::System.Drawing.Point(19, 240);
			this.chkMedicaid.Name = "chkMedicaid";
			this.chkMedicaid.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.chkMedicaid.Size = new global::System.Drawing.Size(357, 13);
			this.chkMedicaid.TabIndex = 51;
			this.chkMedicaid.Text = "Carrier is Medicaid (all users assigned to this carrier will be medicaid)";
			this.chkMedicaid.UseVisualStyleBackColor = false;
			//
			//rbNewSSN
			//
			this.rbNewSSN.BackColor = global::System.Drawing.SystemColors.Control;
			this.rbNewSSN.Checked = true;
			this.rbNewSSN.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.rbNewSSN.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.rbNewSSN.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.rbNewSSN.Location = new global::System.Drawing.Point(113, 218);
			this.rbNewSSN.Name = "rbNewSSN";
			this.rbNewSSN.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.rbNewSSN.Size = new global::System.Drawing.Size(61, 13);
			this.rbNewSSN.TabIndex = 21;
			this.rbNewSSN.TabStop = true;
			this.rbNewSSN.Text = "SSN";
			this.rbNewSSN.UseVisualStyleBackColor = false;
			//
			//rbNewID
			//
			this.rbNewID.BackColor = global::System.Drawing.SystemColors.Control;
			this.rbNewID.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.rbNewID.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.rbNewID.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.rbNewID.Location = new global::System.Drawing.Point(174, 218);
			this.rbNewID.Name = "rbNewID";
			this.rbNewID.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.rbNewID.Size = new global::System.Drawing.Size(125, 13);
			this.rbNewID.TabIndex = 20;
			this.rbNewID.TabStop = true;
			this.rbNewID.Text = "Unique Employee ID#";
			this.rbNewID.UseVisualStyleBackColor = false;
			//
			//Label15
			//
			this.Label15.BackColor = global::System.Drawing.SystemColors.Control;
			this.Label15.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.Label15.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label15.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.Label15.Location = new global::System.Drawing.Point(22, 218);
			this.Label15.Name = "Label15";
			this.Label15.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.Label15.Size = new global::System.Drawing.Size(85, 13);
			this.Label15.TabIndex = 22;
			this.Label15.Text = "Carrier requires:";
			//
			//btnCancel
			//
			this.btnCancel.BackColor = global::System.Drawing.SystemColors.Control;
			this.btnCancel.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.btnCancel.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnCancel.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.btnCancel.Location = new global::System.Drawing.Point(198, 266);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.btnCancel.Size = new global::System.Drawing.Size(65, 21);
			this.btnCancel.TabIndex = 48;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
			//
			//btnSave
			//
			this.btnSave.BackColor = global::System.Drawing.SystemColors.Control;
			this.btnSave.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.btnSave.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.btnSave.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.btnSave.Location = new global::System.Drawing.Point(133, 266);
			this.btnSave.Name = "btnSave";
			this.btnSave.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.btnSave.Size = new global::System.Drawing.Size(65, 21);
			this.btnSave.TabIndex = 47;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
			//
			//txtCarrierPhone
			//
			this.txtCarrierPhone.EditValue = "(___)___-____";
			this.txtCarrierPhone.Location = new global::System.Drawing.Point(90, 164);
			this.txtCarrierPhone.Name = "txtCarrierPhone";
			this.txtCarrierPhone.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierPhone.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierPhone.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierPhone.Properties.Appearance.Options.UseBackColor = true;
			this.txtCarrierPhone.Properties.Appearance.Options.UseFont = true;
			this.txtCarrierPhone.Properties.Appearance.Options.UseForeColor = true;
			this.txtCarrierPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtCarrierPhone.Properties.Mask.EditMask = "(999)999-9999";
			this.txtCarrierPhone.Properties.Mask.SaveLiteral = false;
			this.txtCarrierPhone.Properties.MaxLength = 10;
			this.txtCarrierPhone.Size = new global::System.Drawing.Size(83, 22);
			this.txtCarrierPhone.TabIndex = 6;
			//
			//txtCarrierPhoneExt
			//
			this.txtCarrierPhoneExt.EditValue = "";
			this.txtCarrierPhoneExt.Location = new global::System.Drawing.Point(194, 164);
			this.txtCarrierPhoneExt.Name = "txtCarrierPhoneExt";
			this.txtCarrierPhoneExt.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierPhoneExt.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierPhoneExt.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierPhoneExt.Properties.Appearance.Options.UseBackColor = true;
			this.txtCarrierPhoneExt.Properties.Appearance.Options.UseFont = true;
			this.txtCarrierPhoneExt.Properties.Appearance.Options.UseForeColor = true;
			this.txtCarrierPhoneExt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtCarrierPhoneExt.Properties.MaxLength = 5;
			this.txtCarrierPhoneExt.Size = new global::System.Drawing.Size(41, 22);
			this.txtCarrierPhoneExt.TabIndex = 7;
			//
			//txtCarrierCity
			//
			this.txtCarrierCity.AcceptsReturn = true;
			this.txtCarrierCity.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierCity.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtCarrierCity.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierCity.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierCity.Location = new global::System.Drawing.Point(90, 140);
			this.txtCarrierCity.MaxLength = 50;
			this.txtCarrierCity.Name = "txtCarrierCity";
			this.txtCarrierCity.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtCarrierCity.Size = new global::System.Drawing.Size(151, 20);
			this.txtCarrierCity.TabIndex = 3;
			//
			//txtCarrierName
			//
			this.txtCarrierName.AcceptsReturn = true;
			this.txtCarrierName.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierName.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtCarrierName.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierName.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierName.Location = new global::System.Drawing.Point(90, 72);
			this.txtCarrierName.MaxLength = 50;
			this.txtCarrierName.Name = "txtCarrierName";
			this.txtCarrierName.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtCarrierName.Size = new global::System.Drawing.Size(281, 20);
			this.txtCarrierName.TabIndex = 0;
			//
			//txtCarrierAddress2
			//
			this.txtCarrierAddress2.AcceptsReturn = true;
			this.txtCarrierAddress2.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierAddress2.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtCarrierAddress2.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierAddress2.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierAddress2.Location = new global::System.Drawing.Point(90, 120);
			this.txtCarrierAddress2.MaxLength = 50;
			this.txtCarrierAddress2.Name = "txtCarrierAddress2";
			this.txtCarrierAddress2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtCarrierAddress2.Size = new global::System.Drawing.Size(281, 20);
			this.txtCarrierAddress2.TabIndex = 2;
			//
			//txtCarrierAddress1
			//
			this.txtCarrierAddress1.AcceptsReturn = true;
			this.txtCarrierAddress1.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierAddress1.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtCarrierAddress1.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierAddress1.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierAddress1.Location = new global::System.Drawing.Point(90, 100);
			this.txtCarrierAddress1.MaxLength = 50;
			this.txtCarrierAddress1.Name = "txtCarrierAddress1";
			this.txtCarrierAddress1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtCarrierAddress1.Size = new global::System.Drawing.Size(281, 20);
			this.txtCarrierAddress1.TabIndex = 1;
			//
			//txtCarrierZIP
			//
			this.txtCarrierZIP.EditValue = "_____-____";
			this.txtCarrierZIP.Location = new global::System.Drawing.Point(300, 140);
			this.txtCarrierZIP.Name = "txtCarrierZIP";
			this.txtCarrierZIP.Properties.Appearance.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierZIP.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierZIP.Properties.Appearance.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierZIP.Properties.Appearance.Options.UseBackColor = true;
			this.txtCarrierZIP.Properties.Appearance.Options.UseFont = true;
			this.txtCarrierZIP.Properties.Appearance.Options.UseForeColor = true;
			this.txtCarrierZIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtCarrierZIP.Properties.Mask.EditMask = "99999-9999";
			this.txtCarrierZIP.Properties.Mask.SaveLiteral = false;
			this.txtCarrierZIP.Properties.MaxLength = 9;
			this.txtCarrierZIP.Size = new global::System.Drawing.Size(71, 22);
			this.txtCarrierZIP.TabIndex = 5;
			this.txtCarrierZIP.ToolTip = "ZIP Code";
			//
			//txtCarrierState
			//
			this.txtCarrierState.AcceptsReturn = true;
			this.txtCarrierState.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCarrierState.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.txtCarrierState.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.txtCarrierState.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.txtCarrierState.Location = new global::System.Drawing.Point(242, 140);
			this.txtCarrierState.MaxLength = 2;
			this.txtCarrierState.Name = "txtCarrierState";
			this.txtCarrierState.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.txtCarrierState.Size = new global::System.Drawing.Size(41, 20);
			this.txtCarrierState.TabIndex = 4;
			//
			//lblProviderId
			//
			this.lblProviderId.BackColor = global::System.Drawing.SystemColors.Control;
			this.lblProviderId.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.lblProviderId.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblProviderId.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.lblProviderId.Location = new global::System.Drawing.Point(30, 192);
			this.lblProviderId.Name = "lblProviderId";
			this.lblProviderId.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.lblProviderId.Size = new global::System.Drawing.Size(64, 20);
			this.lblProviderId.TabIndex = 58;
			this.lblProviderId.Text = "Provider ID:";
			this.lblProviderId.Visible = false;
			//
			//_lblCarrierFields_4
			//
			this._lblCarrierFields_4.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this._lblCarrierFields_4.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this._lblCarrierFields_4.AutoSize = true;
			this._lblCarrierFields_4.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._lblCarrierFields_4.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._lblCarrierFields_4.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._lblCarrierFields_4.Location = new global::System.Drawing.Point(174, 168);
			this._lblCarrierFields_4.Name = "_lblCarrierFields_4";
			this._lblCarrierFields_4.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._lblCarrierFields_4.Size = new global::System.Drawing.Size(25, 14);
			this._lblCarrierFields_4.TabIndex = 46;
			this._lblCarrierFields_4.Tag = "49";
			this._lblCarrierFields_4.Text = "Ext.";
			//
			//_lblCarrierFields_3
			//
			this._lblCarrierFields_3.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this._lblCarrierFields_3.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this._lblCarrierFields_3.AutoSize = true;
			this._lblCarrierFields_3.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._lblCarrierFields_3.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._lblCarrierFields_3.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._lblCarrierFields_3.Location = new global::System.Drawing.Point(50, 168);
			this._lblCarrierFields_3.Name = "_lblCarrierFields_3";
			this._lblCarrierFields_3.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._lblCarrierFields_3.Size = new global::System.Drawing.Size(37, 14);
			this._lblCarrierFields_3.TabIndex = 45;
			this._lblCarrierFields_3.Tag = "48";
			this._lblCarrierFields_3.Text = "Phone";
			//
			//_lblCarrierFields_2
			//
			this._lblCarrierFields_2.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this._lblCarrierFields_2.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this._lblCarrierFields_2.AutoSize = true;
			this._lblCarrierFields_2.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._lblCarrierFields_2.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._lblCarrierFields_2.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._lblCarrierFields_2.Location = new global::System.Drawing.Point(12, 144);
			this._lblCarrierFields_2.Name = "_lblCarrierFields_2";
			this._lblCarrierFields_2.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._lblCarrierFields_2.Size = new global::System.Drawing.Size(76, 14);
			this._lblCarrierFields_2.TabIndex = 42;
			this._lblCarrierFields_2.Tag = "177";
			this._lblCarrierFields_2.Text = "City, State, ZIP";
			//
			//_lblCarrierFields_1
			//
			this._lblCarrierFields_1.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this._lblCarrierFields_1.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this._lblCarrierFields_1.AutoSize = true;
			this._lblCarrierFields_1.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._lblCarrierFields_1.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._lblCarrierFields_1.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._lblCarrierFields_1.Location = new global::System.Drawing.Point(45, 104);
			this._lblCarrierFields_1.Name = "_lblCarrierFields_1";
			this._lblCarrierFields_1.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._lblCarrierFields_1.Size = new global::System.Drawing.Size(49, 14);
			this._lblCarrierFields_1.TabIndex = 41;
			this._lblCarrierFields_1.Tag = "176";
			this._lblCarrierFields_1.Text = "Address";
			//
			//_lblCarrierFields_0
			//
			this._lblCarrierFields_0.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this._lblCarrierFields_0.Appearance.TextOptions.VAlignment = global::DevExpress.Utils.VertAlignment.Top;
			this._lblCarrierFields_0.AutoSize = true;
			this._lblCarrierFields_0.Cursor = global::System.Windows.Forms.Cursors.Default;
			this._lblCarrierFields_0.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this._lblCarrierFields_0.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this._lblCarrierFields_0.Location = new global::System.Drawing.Point(55, 76);
			this._lblCarrierFields_0.Name = "_lblCarrierFields_0";
			this._lblCarrierFields_0.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this._lblCarrierFields_0.Size = new global::System.Drawing.Size(34, 14);
			this._lblCarrierFields_0.TabIndex = 40;
			this._lblCarrierFields_0.Tag = "175";
			this._lblCarrierFields_0.Text = "Name";
			//
			//lblTitle
			//
			this.lblTitle.Font = new global::System.Drawing.Font("Times New Roman", 18f, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTitle.AutoSize = true;
			this.lblTitle.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.lblTitle.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.lblTitle.Location = new global::System.Drawing.Point(14, 8);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.lblTitle.Size = new global::System.Drawing.Size(211, 28);
			this.lblTitle.TabIndex = 33;
			this.lblTitle.Tag = "721";
			this.lblTitle.Text = "Carrier Information";
			//
			//lblInstructions
			//
			this.lblInstructions.BackColor = global::System.Drawing.SystemColors.Control;
			this.lblInstructions.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.lblInstructions.Font = new global::System.Drawing.Font("Arial", 8f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblInstructions.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.lblInstructions.Location = new global::System.Drawing.Point(110, 36);
			this.lblInstructions.Name = "lblInstructions";
			this.lblInstructions.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.lblInstructions.Size = new global::System.Drawing.Size(233, 29);
			this.lblInstructions.TabIndex = 32;
			this.lblInstructions.Tag = "722";
			this.lblInstructions.Text = "The accuracy of this information is important for handling insurance claims";
			//
			//ucNewCarrier
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.rbNewSSN);
			this.Controls.Add(this.txtProviderID);
			this.Controls.Add(this.rbNewID);
			this.Controls.Add(this.chkMedicaid);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtCarrierPhone);
			this.Controls.Add(this.txtCarrierPhoneExt);
			this.Controls.Add(this.txtCarrierCity);
			this.Controls.Add(this.txtCarrierName);
			this.Controls.Add(this.txtCarrierAddress2);
			this.Controls.Add(this.txtCarrierAddress1);
			this.Controls.Add(this.txtCarrierZIP);
			this.Controls.Add(this.txtCarrierState);
			this.Controls.Add(this.lblProviderId);
			this.Controls.Add(this._lblCarrierFields_4);
			this.Controls.Add(this._lblCarrierFields_3);
			this.Controls.Add(this._lblCarrierFields_2);
			this.Controls.Add(this._lblCarrierFields_1);
			this.Controls.Add(this._lblCarrierFields_0);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblInstructions);
			this.Name = "ucNewCarrier";
			this.Size = new global::System.Drawing.Size(402, 299);
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierPhone.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierPhoneExt.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.txtCarrierZIP.Properties).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private global::System.Windows.Forms.TextBox txtProviderID;
		private global::System.Windows.Forms.CheckBox chkMedicaid;
		private global::System.Windows.Forms.RadioButton rbNewSSN;
		private global::System.Windows.Forms.RadioButton rbNewID;
		private global::DevExpress.XtraEditors.LabelControl Label15;
		private global::System.Windows.Forms.Button btnCancel;
		private global::System.Windows.Forms.Button btnSave;
		private global::DevExpress.XtraEditors.TextEdit txtCarrierPhone;
		private global::DevExpress.XtraEditors.TextEdit txtCarrierPhoneExt;
		private global::System.Windows.Forms.TextBox txtCarrierCity;
		private global::System.Windows.Forms.TextBox txtCarrierName;
		private global::System.Windows.Forms.TextBox txtCarrierAddress2;
		private global::System.Windows.Forms.TextBox txtCarrierAddress1;
		private global::DevExpress.XtraEditors.TextEdit txtCarrierZIP;
		private global::System.Windows.Forms.TextBox txtCarrierState;
		private global::DevExpress.XtraEditors.LabelControl lblProviderId;
		private global::DevExpress.XtraEditors.LabelControl _lblCarrierFields_4;
		private global::DevExpress.XtraEditors.LabelControl _lblCarrierFields_3;
		private global::DevExpress.XtraEditors.LabelControl _lblCarrierFields_2;
		private global::DevExpress.XtraEditors.LabelControl _lblCarrierFields_1;
		private global::DevExpress.XtraEditors.LabelControl _lblCarrierFields_0;
		private global::DevExpress.XtraEditors.LabelControl lblTitle;
		private global::DevExpress.XtraEditors.LabelControl lblInstructions;
	}
}
