using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace DPMS.UI
{
	public partial class frmCustomRef : DevExpress.XtraEditors.XtraForm
	{
		private static frmCustomRef m_vb6FormDefInstance;

		private IContainer components;

		public ToolTip ToolTip1;

		private MenuStrip mainMenu1;

		private ToolStripMenuItem m_Popup;

		private ToolStripMenuItem m_Edit;

		private ToolStripMenuItem m_Delete;

		private global::System.Windows.Forms.BindingSource tRefsCustomListBindingSource;

		private global::DevExpress.XtraGrid.GridControl tRefsCustomListGridControl;

		private global::DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private global::DevExpress.XtraGrid.Columns.GridColumn colRefID;

		private global::DevExpress.XtraGrid.Columns.GridColumn colRefDescription;

		private global::DevExpress.XtraGrid.Columns.GridColumn colRefActive;

		private global::DevExpress.XtraGrid.Columns.GridColumn colDtmodfd;

		private global::DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private global::DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private global::DevExpress.XtraTab.XtraTabPage xtraTabPage2;

		private global::DevExpress.XtraEditors.SimpleButton simpleButton1;

		private global::DevExpress.XtraEditors.SimpleButton simpleButton2;

		private global::DevExpress.XtraEditors.SimpleButton simpleButton4;

		private global::DevExpress.XtraEditors.SimpleButton simpleButton3;

		private global::DevExpress.XtraEditors.TextEdit textEdit1;

		public static frmCustomRef DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_vb6FormDefInstance = new frmCustomRef();
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::DPMS.UI.frmCustomRef));
			this.ToolTip1 = new global::System.Windows.Forms.ToolTip();
			this.mainMenu1 = new global::System.Windows.Forms.MenuStrip();
			this.m_Popup = new global::System.Windows.Forms.ToolStripMenuItem();
			this.m_Edit = new global::System.Windows.Forms.ToolStripMenuItem();
			this.m_Delete = new global::System.Windows.Forms.ToolStripMenuItem();
			this.tRefsCustomListBindingSource = new global::System.Windows.Forms.BindingSource();
			this.tRefsCustomListGridControl = new global::DevExpress.XtraGrid.GridControl();
			this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRefID = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.colRefDescription = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.colRefActive = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.colDtmodfd = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
			this.simpleButton2 = new global::DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new global::DevExpress.XtraEditors.SimpleButton();
			this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
			this.simpleButton4 = new global::DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new global::DevExpress.XtraEditors.SimpleButton();
			this.textEdit1 = new global::DevExpress.XtraEditors.TextEdit();
			this.mainMenu1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.tRefsCustomListBindingSource).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.tRefsCustomListGridControl).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.textEdit1.Properties).BeginInit();
			base.SuspendLayout();
			this.mainMenu1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[1]
			{
				this.m_Popup
			});
			this.mainMenu1.Location = new global::System.Drawing.Point(0, 0);
			this.mainMenu1.Name = "mainMenu1";
			this.mainMenu1.Size = new global::System.Drawing.Size(518, 24);
			this.mainMenu1.TabIndex = 4;
			this.m_Popup.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[2]
			{
				this.m_Edit,
				this.m_Delete
			});
			this.m_Popup.Name = "m_Popup";
			this.m_Popup.Size = new global::System.Drawing.Size(94, 20);
			this.m_Popup.Text = "Context Menu";
			this.m_Popup.Visible = false;
			this.m_Edit.Name = "m_Edit";
			this.m_Edit.Size = new global::System.Drawing.Size(107, 22);
			this.m_Edit.Text = "Edit";
			this.m_Edit.Click += new global::System.EventHandler(this.m_Edit_Click);
			this.m_Delete.Name = "m_Delete";
			this.m_Delete.Size = new global::System.Drawing.Size(107, 22);
			this.m_Delete.Text = "Delete";
			this.m_Delete.Click += new global::System.EventHandler(this.m_Delete_Click);
			this.tRefsCustomListBindingSource.DataSource = typeof(global::DPMS.Business.Personal.TRefsCustom);
			this.tRefsCustomListGridControl.DataSource = this.tRefsCustomListBindingSource;
			this.tRefsCustomListGridControl.Location = new global::System.Drawing.Point(-1, 3);
			this.tRefsCustomListGridControl.MainView = this.gridView1;
			this.tRefsCustomListGridControl.Name = "tRefsCustomListGridControl";
			this.tRefsCustomListGridControl.Size = new global::System.Drawing.Size(510, 251);
			this.tRefsCustomListGridControl.TabIndex = 5;
			this.tRefsCustomListGridControl.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				this.gridView1
			});
			this.gridView1.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[4]
			{
				this.colRefID,
				this.colRefDescription,
				this.colRefActive,
				this.colDtmodfd
			});
			this.gridView1.GridControl = this.tRefsCustomListGridControl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
			{
				new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRefDescription, global::DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gridView1.FocusedRowChanged += new global::DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
			this.colRefID.FieldName = "RefID";
			this.colRefID.Name = "colRefID";
			this.colRefID.OptionsColumn.ReadOnly = true;
			this.colRefDescription.FieldName = "RefDescription";
			this.colRefDescription.Name = "colRefDescription";
			this.colRefDescription.Visible = true;
			this.colRefDescription.VisibleIndex = 0;
			this.colRefActive.FieldName = "RefActive";
			this.colRefActive.Name = "colRefActive";
			this.colDtmodfd.FieldName = "Dtmodfd";
			this.colDtmodfd.Name = "colDtmodfd";
			this.xtraTabControl1.Location = new global::System.Drawing.Point(0, 27);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new global::System.Drawing.Size(518, 321);
			this.xtraTabControl1.TabIndex = 6;
			this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[2]
			{
				this.xtraTabPage1,
				this.xtraTabPage2
			});
			this.xtraTabPage1.Controls.Add(this.simpleButton2);
			this.xtraTabPage1.Controls.Add(this.simpleButton1);
			this.xtraTabPage1.Controls.Add(this.tRefsCustomListGridControl);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new global::System.Drawing.Size(512, 293);
			this.xtraTabPage1.Text = "xtraTabPage1";
			this.simpleButton2.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton2.Image");
			this.simpleButton2.Location = new global::System.Drawing.Point(333, 260);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new global::System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 7;
			this.simpleButton2.Text = "Add";
			this.simpleButton2.Click += new global::System.EventHandler(simpleButton2_Click);
			this.simpleButton1.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.simpleButton1.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton1.Image");
			this.simpleButton1.Location = new global::System.Drawing.Point(414, 260);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new global::System.Drawing.Size(95, 23);
			this.simpleButton1.TabIndex = 6;
			this.simpleButton1.Text = "&Save && Close";
			this.simpleButton1.Click += new global::System.EventHandler(simpleButton1_Click);
			this.xtraTabPage2.Controls.Add(this.simpleButton4);
			this.xtraTabPage2.Controls.Add(this.simpleButton3);
			this.xtraTabPage2.Controls.Add(this.textEdit1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new global::System.Drawing.Size(512, 293);
			this.xtraTabPage2.Text = "xtraTabPage2";
			this.simpleButton4.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton4.Image");
			this.simpleButton4.Location = new global::System.Drawing.Point(313, 14);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new global::System.Drawing.Size(75, 23);
			this.simpleButton4.TabIndex = 2;
			this.simpleButton4.Text = "Cancel";
			this.simpleButton4.Click += new global::System.EventHandler(simpleButton4_Click);
			this.simpleButton3.Image = (global::System.Drawing.Image)resources.GetObject("simpleButton3.Image");
			this.simpleButton3.Location = new global::System.Drawing.Point(232, 14);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new global::System.Drawing.Size(75, 23);
			this.simpleButton3.TabIndex = 1;
			this.simpleButton3.Text = "Add";
			this.simpleButton3.Click += new global::System.EventHandler(simpleButton3_Click);
			this.textEdit1.Location = new global::System.Drawing.Point(11, 17);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new global::System.Drawing.Size(206, 20);
			this.textEdit1.TabIndex = 0;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(518, 345);
			base.ControlBox = false;
			base.Controls.Add(this.xtraTabControl1);
			base.Controls.Add(this.mainMenu1);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MainMenuStrip = this.mainMenu1;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmCustomRef";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "1813";
			this.Text = "Custom Referral Maintenance";
			this.mainMenu1.ResumeLayout(false);
			this.mainMenu1.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)this.tRefsCustomListBindingSource).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.tRefsCustomListGridControl).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.textEdit1.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
