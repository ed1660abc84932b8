/*
 * Builds a questionnaire view for one patient database record. FillForm must be called before the
 * form loads: it parses the record id, creates a PatientDatabaseController and loads its data. On
 * Load, LoadUI turns the controller's Systems into nested tabs. Each system gets an outer tab
 * holding its own tab control, each GroupName within it gets an inner tab, and each question
 * becomes a ucPatientDatabaseItem in a two-column table. SaveForm hands saving back to the same
 * controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Controllers;
using DPMS.Extensions;
using DPMS.UI.Properties;
using DPMS.UI.UserControls;

namespace DPMS.UI.Forms.PatientDatabase
{
    public class frmPatientDatabase : XtraForm, IFillable, ISavable
    {
        /// <summary>
        /// Set only by FillForm when the input parses as an int, then read by LoadUI and SaveForm.
        /// </summary>
        private PatientDatabaseController _Controller;
        private IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtcPatientDatabase;
        private GroupControl groupControl1;
        private LabelControl lblNoRecordsFound;

        public frmPatientDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InputString is the record id as text: "42" loads the controller for id 42, while "abc"
        /// fails TryParse and leaves _Controller as it was.
        /// </summary>
        public void FillForm(string InputString = "", bool InputBool = false)
        {
            var PatientDatabaseID = -1;

            if (int.TryParse(InputString, out PatientDatabaseID))
            {
                var provider = new BasicPatientDatabaseProvider();

                _Controller = new PatientDatabaseController(PatientDatabaseID, provider);
                _Controller.LoadData();
            }
        }

        public bool SaveForm()
        {
            // Returns whatever the controller's Save reports.
            return _Controller.Save();
        }

        /// <summary>
        /// Runs when the form is first shown, so the controller from FillForm has to exist by then.
        /// </summary>
        private void frmPatientDatabase_Load(object sender, EventArgs e)
        {
            LoadUI();
        }

        private void LoadUI()
        {
            // With no systems the designer-hidden tab control stays hidden and only the "no
            // records" label appears.
            if (_Controller.Systems.Count > 0)
            {
                xtcPatientDatabase.Visible = true;

                foreach (var System in _Controller.Systems) 
                {
                    var PatientSystemPage = xtcPatientDatabase.TabPages.Add(System.Name);
                    var SystemTabControl = CreateTabControl(PatientSystemPage);

                    // Questions are grouped by GroupName, one inner tab per group, and SplitOnCase
                    // turns the group key into the tab title.
                    foreach (var PatientType in from x in System.Items
                                                group x by x.GroupName)
                    {
                        var PatientTypePage = SystemTabControl.TabPages.Add(PatientType.Key.SplitOnCase());
                        var TypeTableLayoutPanel = CreateTableLayoutPanel(PatientTypePage);

                        // Within a group, questions are added in ascending Order, which is the
                        // order the table fills its cells.
                        foreach (var Question in from x in PatientType
                                                 orderby x.Order
                                                 select x) 
                        {
                            CreatePatientDatabaseControl(TypeTableLayoutPanel, Question);
                        }
                    }
                }
            }
            else 
            {
                lblNoRecordsFound.Visible = true;
            }
        }

        private DevExpress.XtraTab.XtraTabControl CreateTabControl(Control Parent) 
        {
            var TabControl = new DevExpress.XtraTab.XtraTabControl();

            Parent.Controls.Add(TabControl);

            TabControl.Dock = DockStyle.Fill;

            return TabControl;
        }

        private TableLayoutPanel CreateTableLayoutPanel(Control Parent)
        {
            var TableLayoutPanel = new TableLayoutPanel();

            Parent.Controls.Add(TableLayoutPanel);

            // Docked to the top and auto-sized, the panel grows to the height of its rows instead
            // of stretching over the whole tab.
            TableLayoutPanel.Dock = DockStyle.Top;
            TableLayoutPanel.AutoSize = true;
            TableLayoutPanel.AutoScroll = true;

            // Two equal 50% columns, so controls added without a cell position fill left then
            // right before the next row starts.
            TableLayoutPanel.ColumnCount = 2;
            TableLayoutPanel.ColumnStyles.Clear();

            var Column1Style = new ColumnStyle(SizeType.Percent, 50f);

            TableLayoutPanel.ColumnStyles.Add(Column1Style);

            var Column2Style = new ColumnStyle(SizeType.Percent, 50f);

            TableLayoutPanel.ColumnStyles.Add(Column2Style);

            TableLayoutPanel.RowStyles.Clear();

            // Only the first row gets a fixed 32-pixel style.
            var RowStyle = new RowStyle(SizeType.Absolute, 32f);

            TableLayoutPanel.RowStyles.Add(RowStyle);

            return TableLayoutPanel;
        }

        private ucPatientDatabaseItem CreatePatientDatabaseControl(Control Parent, PatientDatabaseItem Question)
        {
            var PatientDatabaseControl = new ucPatientDatabaseItem(Question);

            Parent.Controls.Add(PatientDatabaseControl);

            // Fill makes each question control take up its whole table cell.
            PatientDatabaseControl.Dock = DockStyle.Fill;

            return PatientDatabaseControl;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xtcPatientDatabase = new DevExpress.XtraTab.XtraTabControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            lblNoRecordsFound = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)xtcPatientDatabase).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            xtcPatientDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            xtcPatientDatabase.Location = new System.Drawing.Point(2, 40);
            xtcPatientDatabase.Name = "xtcPatientDatabase";
            xtcPatientDatabase.Size = new System.Drawing.Size(1004, 520);
            xtcPatientDatabase.TabIndex = 0;
            xtcPatientDatabase.Visible = false;
            groupControl1.CaptionImage = Resources.IC_database_32;
            groupControl1.Controls.Add(xtcPatientDatabase);
            groupControl1.Controls.Add(lblNoRecordsFound);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1008, 562);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Patient Database";
            lblNoRecordsFound.Location = new System.Drawing.Point(12, 43);
            lblNoRecordsFound.Name = "lblNoRecordsFound";
            lblNoRecordsFound.Size = new System.Drawing.Size(200, 13);
            lblNoRecordsFound.TabIndex = 0;
            lblNoRecordsFound.Text = "No Patient Database records were found.";
            lblNoRecordsFound.Visible = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 562);
            ControlBox = false;
            Controls.Add(groupControl1);
            Name = "frmPatientDatabase";
            Text = "Patient Database";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(frmPatientDatabase_Load);
            ((ISupportInitialize)xtcPatientDatabase).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
