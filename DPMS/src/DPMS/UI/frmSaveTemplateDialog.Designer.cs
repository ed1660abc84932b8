#pragma warning disable CS0108 // const hides inherited member
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // Field is assigned but its value is never used
#pragma warning disable CS0618 // 'RightToLeft' is obsolete: 'RightToLeft is obsoleted for many controls and has added RightToLeft instead.'
#pragma warning disable CS1522 // Empty case block
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS1717 // Assignment made to same variable
#pragma warning disable CS8618 
                          
using System;
using DPMS.Business.Schedule;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{

	public class frmSaveTemplateDialog : DevExpress.XtraEditors.XtraForm
	{
		#region  Windows Form Designer generated code 
		public frmSaveTemplateDialog() : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			_tmpID = 0;
			_isSavingAs = true;
			LoadGrdTemplate();
			cmdSaveTemplate.Text = "Open";
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.TextBox txtTemplateName;
		private System.Windows.Forms.Button cmdCancelSaveTemplate;
		public System.Windows.Forms.Button cmdSaveTemplate;
		private LabelControl lblTemplateName;
		private DevExpress.XtraGrid.GridControl grdTemplateControl;
		private DevExpress.XtraGrid.Views.Grid.GridView grdTemplate;
		private DevExpress.XtraGrid.Columns.GridColumn Tmplid;
		private DevExpress.XtraGrid.Columns.GridColumn Tmpldesc;
		private DevExpress.XtraGrid.Columns.GridColumn Styleset;
		private DevExpress.XtraGrid.Columns.GridColumn Tmplminutesperunit;
		private DevExpress.XtraGrid.Columns.GridColumn Tmplchairs;
		private DevExpress.XtraGrid.Columns.GridColumn Tmpldefaultstart;
        private DevExpress.XtraEditors.CheckEdit chkShowArchivedTemplates;
        private int _tmpID;
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            ToolTip1 = new ToolTip(components);
            txtTemplateName = new TextBox();
            cmdCancelSaveTemplate = new Button();
            cmdSaveTemplate = new Button();
            lblTemplateName = new LabelControl();
            grdTemplateControl = new DevExpress.XtraGrid.GridControl();
            grdTemplate = new DevExpress.XtraGrid.Views.Grid.GridView();
            Tmplid = new DevExpress.XtraGrid.Columns.GridColumn();
            Tmpldesc = new DevExpress.XtraGrid.Columns.GridColumn();
            Styleset = new DevExpress.XtraGrid.Columns.GridColumn();
            Tmplminutesperunit = new DevExpress.XtraGrid.Columns.GridColumn();
            Tmplchairs = new DevExpress.XtraGrid.Columns.GridColumn();
            Tmpldefaultstart = new DevExpress.XtraGrid.Columns.GridColumn();
            chkShowArchivedTemplates = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)grdTemplateControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowArchivedTemplates.Properties).BeginInit();
            SuspendLayout();
            // 
            // txtTemplateName
            // 
            txtTemplateName.AcceptsReturn = true;
            txtTemplateName.BackColor = System.Drawing.SystemColors.Window;
            txtTemplateName.Cursor = Cursors.IBeam;
            txtTemplateName.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTemplateName.ForeColor = System.Drawing.SystemColors.WindowText;
            txtTemplateName.Location = new System.Drawing.Point(89, 322);
            txtTemplateName.MaxLength = 40;
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.RightToLeft = RightToLeft.No;
            txtTemplateName.Size = new System.Drawing.Size(213, 20);
            txtTemplateName.TabIndex = 0;
            txtTemplateName.KeyPress += new KeyPressEventHandler(txtTemplateName_KeyPress);
            // 
            // cmdCancelSaveTemplate
            // 
            cmdCancelSaveTemplate.BackColor = System.Drawing.SystemColors.Control;
            cmdCancelSaveTemplate.Cursor = Cursors.Default;
            cmdCancelSaveTemplate.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdCancelSaveTemplate.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdCancelSaveTemplate.Location = new System.Drawing.Point(322, 320);
            cmdCancelSaveTemplate.Name = "cmdCancelSaveTemplate";
            cmdCancelSaveTemplate.RightToLeft = RightToLeft.No;
            cmdCancelSaveTemplate.Size = new System.Drawing.Size(85, 23);
            cmdCancelSaveTemplate.TabIndex = 2;
            cmdCancelSaveTemplate.Text = "Cancel";
            cmdCancelSaveTemplate.UseVisualStyleBackColor = false;
            cmdCancelSaveTemplate.Click += new EventHandler(cmdCancelSaveTemplate_Click);
            // 
            // cmdSaveTemplate
            // 
            cmdSaveTemplate.BackColor = System.Drawing.SystemColors.Control;
            cmdSaveTemplate.Cursor = Cursors.Default;
            cmdSaveTemplate.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdSaveTemplate.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdSaveTemplate.Location = new System.Drawing.Point(322, 291);
            cmdSaveTemplate.Name = "cmdSaveTemplate";
            cmdSaveTemplate.RightToLeft = RightToLeft.No;
            cmdSaveTemplate.Size = new System.Drawing.Size(85, 23);
            cmdSaveTemplate.TabIndex = 1;
            cmdSaveTemplate.Text = "Save";
            cmdSaveTemplate.UseVisualStyleBackColor = false;
            cmdSaveTemplate.Click += new EventHandler(cmdSaveTemplate_Click);
            // 
            // lblTemplateName
            // 
            lblTemplateName.Appearance.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTemplateName.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblTemplateName.Cursor = Cursors.Default;
            lblTemplateName.Location = new System.Drawing.Point(7, 324);
            lblTemplateName.Name = "lblTemplateName";
            lblTemplateName.Size = new System.Drawing.Size(73, 14);
            lblTemplateName.TabIndex = 4;
            lblTemplateName.Tag = "Template Name";
            lblTemplateName.Text = "Template Name";
            // 
            // grdTemplateControl
            // 
            grdTemplateControl.Location = new System.Drawing.Point(7, 3);
            grdTemplateControl.MainView = grdTemplate;
            grdTemplateControl.Name = "grdTemplateControl";
            grdTemplateControl.Size = new System.Drawing.Size(400, 282);
            grdTemplateControl.TabIndex = 5;
            grdTemplateControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdTemplate });
            grdTemplateControl.Click += new EventHandler(grdTemplateControl_Click);
            grdTemplateControl.KeyDown += new KeyEventHandler(grdTemplateControl_KeyDown);
            grdTemplateControl.KeyUp += new KeyEventHandler(grdTemplateControl_KeyUp);
            // 
            // grdTemplate
            // 
            grdTemplate.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;
            grdTemplate.Appearance.EvenRow.Options.UseBackColor = true;
            grdTemplate.Appearance.FocusedRow.BackColor = System.Drawing.Color.RoyalBlue;
            grdTemplate.Appearance.FocusedRow.Options.UseBackColor = true;
            grdTemplate.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            grdTemplate.Appearance.OddRow.Options.UseBackColor = true;
            grdTemplate.Appearance.SelectedRow.BackColor = System.Drawing.Color.RoyalBlue;
            grdTemplate.Appearance.SelectedRow.Options.UseBackColor = true;
            grdTemplate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Tmplid, Tmpldesc, Styleset, Tmplminutesperunit, Tmplchairs, Tmpldefaultstart });
            grdTemplate.GridControl = grdTemplateControl;
            grdTemplate.Name = "grdTemplate";
            grdTemplate.OptionsBehavior.Editable = false;
            grdTemplate.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdTemplate.OptionsView.EnableAppearanceEvenRow = true;
            grdTemplate.OptionsView.EnableAppearanceOddRow = true;
            grdTemplate.OptionsView.ShowGroupPanel = false;
            grdTemplate.OptionsView.ShowIndicator = false;
            // 
            // Tmplid
            // 
            Tmplid.Caption = "Tmplid";
            Tmplid.FieldName = "Tmplid";
            Tmplid.Name = "Tmplid";
            // 
            // Tmpldesc
            // 
            Tmpldesc.Caption = "Name";
            Tmpldesc.FieldName = "Tmpldesc";
            Tmpldesc.Name = "Tmpldesc";
            Tmpldesc.Visible = true;
            Tmpldesc.VisibleIndex = 0;
            Tmpldesc.Width = 393;
            // 
            // Styleset
            // 
            Styleset.Caption = "Style";
            Styleset.FieldName = "Styleset";
            Styleset.Name = "Styleset";
            Styleset.Visible = true;
            Styleset.VisibleIndex = 3;
            Styleset.Width = 223;
            // 
            // Tmplminutesperunit
            // 
            Tmplminutesperunit.Caption = "Tmplminutesperunit";
            Tmplminutesperunit.FieldName = "Tmplminutesperunit";
            Tmplminutesperunit.Name = "Tmplminutesperunit";
            // 
            // Tmplchairs
            // 
            Tmplchairs.Caption = "Chairs";
            Tmplchairs.FieldName = "Tmplchairs";
            Tmplchairs.Name = "Tmplchairs";
            Tmplchairs.Visible = true;
            Tmplchairs.VisibleIndex = 2;
            Tmplchairs.Width = 133;
            // 
            // Tmpldefaultstart
            // 
            Tmpldefaultstart.Caption = "Default Start";
            Tmpldefaultstart.DisplayFormat.FormatString = "h:mm";
            Tmpldefaultstart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Tmpldefaultstart.FieldName = "Tmpldefaultstart";
            Tmpldefaultstart.Name = "Tmpldefaultstart";
            Tmpldefaultstart.Visible = true;
            Tmpldefaultstart.VisibleIndex = 1;
            Tmpldefaultstart.Width = 316;
            // 
            // chkShowArchivedTemplates
            // 
            chkShowArchivedTemplates.Location = new System.Drawing.Point(5, 291);
            chkShowArchivedTemplates.Name = "chkShowArchivedTemplates";
            chkShowArchivedTemplates.Properties.Caption = "Show &Archived Templates";
            chkShowArchivedTemplates.Size = new System.Drawing.Size(297, 19);
            chkShowArchivedTemplates.TabIndex = 6;
            chkShowArchivedTemplates.CheckedChanged += new EventHandler(chkShowArchivedTemplates_CheckedChanged);
            // 
            // frmSaveTemplateDialog
            // 
            AcceptButton = cmdSaveTemplate;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(415, 352);
            Controls.Add(chkShowArchivedTemplates);
            Controls.Add(grdTemplateControl);
            Controls.Add(txtTemplateName);
            Controls.Add(cmdCancelSaveTemplate);
            Controls.Add(cmdSaveTemplate);
            Controls.Add(lblTemplateName);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSaveTemplateDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "860";
            Text = "Open Template";
            ((System.ComponentModel.ISupportInitialize)grdTemplateControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowArchivedTemplates.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion 
        public static int LoadExistingTemplate()
		{
            using (frmSaveTemplateDialog dialog = new frmSaveTemplateDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return 0;
                }
                return dialog._tmpID;
            }
		}

		private void SetTemplateName()
		{
			int[] selectedRows = grdTemplate.GetSelectedRows();
			if (selectedRows.Length == 0)
			{
				return;
			}
			int rowHandle = selectedRows[0];
			txtTemplateName.Text = grdTemplate.GetRowCellValue(rowHandle, "Tmpldesc").ToString();
			_tmpID = Convert.ToInt32(grdTemplate.GetRowCellValue(rowHandle, "Tmplid"));
		}

		private void grdTemplateControl_Click(object sender, System.EventArgs e)
		{
			SetTemplateName();
		}

		private void grdTemplateControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetTemplateName();
		}

		private void grdTemplateControl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetTemplateName();
		}

		private void cmdSaveTemplate_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void LoadGrdTemplate()
		{
			grdTemplateControl.BeginUpdate();
			grdTemplateControl.DataSource = null;
			TTemplateList Templates = TTemplateList.Get(new TTemplateCriteria() { Delid = 0 });
			grdTemplateControl.DataSource = chkShowArchivedTemplates.Checked ? Templates.ToList() : Templates.Where(x => !x.IsArchived).ToList();
			grdTemplateControl.EndUpdate();
		}

		private void cmdCancelSaveTemplate_Click(object sender, System.EventArgs e)
		{
			_tmpID = 0;
			this.Close();
		}

		private bool _isOpening;

		public bool Opening
		{
			get
			{
				return _isOpening;
			}
			set
			{
				_isOpening = value;
				if (_isOpening)
				{
					this.cmdSaveTemplate.Text = "Open";
					_isSaving = false;
					_isSavingAs = false;
				}
			}
		}

		private bool _isSaving;
		public bool Saving
		{
			get
			{
				return _isSaving;
			}
			set
			{
				_isSaving = value;
				if (_isSaving)
				{
					this.cmdSaveTemplate.Text = "Save";
					_isOpening = false;
					_isSavingAs = false;
				}
			}
		}

		private bool _isSavingAs;
		public bool SavingAs
		{
			get
			{
				return _isSavingAs;
			}
			set
			{
				_isSavingAs = value;
				if (_isSavingAs)
				{
					this.cmdSaveTemplate.Text = "Save As";
					_isOpening = false;
					_isSaving = false;
				}
			}
		}

		private void txtTemplateName_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

        private void chkShowArchivedTemplates_CheckedChanged(object sender, EventArgs e)
        {
			LoadGrdTemplate();
        }
    }
}
