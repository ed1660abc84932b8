using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI.Forms.Schedule
{
    /// <summary>
    /// Modal picker that writes the chosen doctor into the patient's PatsOCADocNumber through
    /// bsPatient.
    /// </summary>
    public class frmDoctorChooser : XtraForm
    {
        private Business.Personal.TPat _Patient;
        private System.ComponentModel.IContainer components;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        private LookUpEdit cboDoctors;
        private BindingSource bsDoctors;
        private BindingSource bsPatient;

        private frmDoctorChooser()
        {
            this.InitializeComponent();
        }


        public frmDoctorChooser(Business.Personal.TPat Patient) : this()
        {
            this._Patient = Patient;
        }

        /// <summary>
        /// The patient is looked up by number before the form is built, so the lookup result is
        /// what gets edited.
        /// </summary>
        public frmDoctorChooser(int PatsNumber) : this(Business.Personal.TPat.GetByPatsNumber(PatsNumber))
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Binding here, after base.OnLoad, makes the lookup show the patient's current doctor
            // as its initial value.
            bsPatient.DataSource = _Patient;

            // Only active, non-deleted doctors are offered, sorted by the displayed name.
            var allDocs = Business.Letters.TOCADocList.All
                .Where(doc => !doc.Deleted && doc.OCADoctor)
                .OrderBy(doc => doc.OCADocsNameInitial)
                .ToList();

            bsDoctors.DataSource = allDocs;

            // Caps the dropdown at seven rows and shrinks it for shorter lists; with no doctors it
            // is zero.
            cboDoctors.Properties.DropDownRows = Math.Min(7, allDocs.Count);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the pending edit to the patient object before the dialog closes; Cancel
            // skips this.
            this.bsPatient.EndEdit();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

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
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboDoctors = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPatient = new System.Windows.Forms.BindingSource(this.components);
            this.bsDoctors = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboDoctors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctors)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(128, 57);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(209, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(184, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Select a Doctor for the current patient";
            // 
            // cboDoctors
            // 
            this.cboDoctors.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsOCADocNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboDoctors.Location = new System.Drawing.Point(12, 31);
            this.cboDoctors.Name = "cboDoctors";
            this.cboDoctors.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboDoctors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDoctors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OCADocsNameInitial", "Doctor\'s Name", 88, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboDoctors.Properties.DataSource = this.bsDoctors;
            this.cboDoctors.Properties.DisplayMember = "OCADocsNameInitial";
            this.cboDoctors.Properties.NullText = "Choose a doctor...";
            this.cboDoctors.Properties.ShowFooter = false;
            this.cboDoctors.Properties.ShowHeader = false;
            this.cboDoctors.Properties.ValueMember = "OCADocPrimary";
            this.cboDoctors.Size = new System.Drawing.Size(272, 20);
            this.cboDoctors.TabIndex = 3;
            // 
            // bsPatient
            // 
            this.bsPatient.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // bsDoctors
            // 
            this.bsDoctors.DataSource = typeof(DPMS.Business.Letters.TOCADoc);
            // 
            // frmDoctorChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 89);
            this.ControlBox = false;
            this.Controls.Add(this.cboDoctors);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDoctorChooser";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patient/Doctor Association";
            ((System.ComponentModel.ISupportInitialize)(this.cboDoctors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
