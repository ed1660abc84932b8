/*
 * Records an unapplied insurance check for one patient in a modal DevExpress dialog.
 * NewUnappliedInsCheck first runs a patient search, then builds a new payment for the chosen
 * patient, binds it to the editors and shows this form. The check number, policy and amount
 * editors write into the payment through binding sources. Post closes the form and raises the save
 * flag only once a policy is chosen, and the caller then saves the payment after the dialog
 * returns; Cancel disposes the form with the flag still false.
 */
using System;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using DPMS.SearchPatient;
using Csla;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DPMS.UI.Forms.Ins
{

    /// <summary> Form for creating an unapplied insurance payemnt.</summary>
    public class frmInsUnappliedCheckEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary> Payment TAR container.</summary>
        private UnappliedInsurancePayment _UnappliedInsurancePayment;

        /// <summary> Flag of whether to save.</summary>
        private bool _Saved;

        /// <summary>
        /// Owns the three binding sources, which are created with it, so disposing it in Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtPatient;
        private DevExpress.XtraEditors.LookUpEdit cboPolicies;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        /// <summary>
        /// Parent source for bsPolicies and the binding target of the check number, policy and
        /// amount editors.
        /// </summary>
        private System.Windows.Forms.BindingSource bsUnappliedInsurancePayment;
        private System.Windows.Forms.BindingSource bsPolicies;
        private System.Windows.Forms.BindingSource tPatBindingSource;
        private DPMS.Controls.TextEdits.MoneyEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Hidden at design time and given no data binding, so nothing typed here reaches the
        /// payment.
        /// </summary>
        private DPMS.Controls.TextEdits.DPMSDateEdit txtDate;
        private DevExpress.XtraEditors.TextEdit txtCheckNumber;

        public frmInsUnappliedCheckEntry()
        {
            // Binding sources get only design-time types here; NewUnappliedInsCheck attaches the
            // real objects later.
            InitializeComponent();
        }

        ///<summary> Static method to create a new Unapplied Insurance Check but show the form first.</summary>
        public static void NewUnappliedInsCheck(Credential credential)
        {
            // Created before the search so that its using block disposes it even when no patient
            // is chosen.
            using (frmInsUnappliedCheckEntry frmAR = new frmInsUnappliedCheckEntry())
            {
                int? patientNumber = null;
                // The lambda captures patientNumber, so if the event fires more than once during
                // ShowDialog the last patient ID wins.
                using (var SearchPatient = new frmSearchPatient())
                {
                    //Set the patient ID on event
                    SearchPatient.PatientSelected += (s, patientID) =>
                    {
                        patientNumber = patientID;
                    };

                    SearchPatient.ShowDialog();
                }

                if (patientNumber != null)
                {
                    // The payment is created only after a patient is chosen; closing the search
                    // dialog without a selection leaves patientNumber null and nothing is shown or
                    // saved.
                    frmAR._UnappliedInsurancePayment = UnappliedInsurancePayment.NewUnappliedInsurancePayment(patientNumber.Value, credential);

                    // The read-only patient box binds to NameFL on this patient object.
                    frmAR.tPatBindingSource.DataSource = frmAR._UnappliedInsurancePayment.Pat;

                    // Setting this source also fills bsPolicies, which reads the Policies member
                    // of the payment.
                    frmAR.bsUnappliedInsurancePayment.DataSource = frmAR._UnappliedInsurancePayment;
                    // (Mono's BindingSource drops a DataMember given while its parent source is
                    // still empty, so the member is given again now.)
                    frmAR.bsPolicies.DataMember = "Policies";

                    frmAR.cboPolicies.Focus();

                    frmAR.ShowDialog();

                    //If Saved
                    if (frmAR._Saved)
                    {
                        // ApplyEdit commits the pending CSLA edit level before Save; saving
                        // happens here after the dialog closes, so Post only sets the flag.
                        frmAR._UnappliedInsurancePayment.ApplyEdit();
                        // The payment is saved only when Post set _Saved; the form itself still
                        // stays undisposed until the outer using block ends.
                        frmAR._UnappliedInsurancePayment.Save();
                    }
                }
            }
        }


        /// <summary> Cancel out of the form.</summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Dispose of the form
            this.Dispose();
        }

        ///<summary> Post and save the form.</summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            // Post refuses to close without a policy and returns focus to the list; check number
            // and amount are not checked here.
            if (_UnappliedInsurancePayment.SelectedPatientPolicy == null)
            {
                cboPolicies.Focus();
                return;
            }

            // Read by NewUnappliedInsCheck after ShowDialog returns; left false on Cancel, so
            // nothing is saved.
            _Saved = true;
            //Close the form
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the binding sources created on the components container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cboPolicies lists bsPolicies with no ValueMember, so its EditValue,
        /// bound to SelectedPatientPolicy, is the chosen policy object itself. The check number
        /// updates the payment on every property change, while amount and policy use the default
        /// update on validation. ControlBox is off, so the form closes only through Cancel or Post.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatient = new DevExpress.XtraEditors.TextEdit();
            this.cboPolicies = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPolicies = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCheckNumber = new DevExpress.XtraEditors.TextEdit();
            this.bsUnappliedInsurancePayment = new System.Windows.Forms.BindingSource(this.components);
            this.txtDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.txtAmount = new DPMS.Controls.TextEdits.MoneyEdit();
            this.tPatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolicies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPolicies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnappliedInsurancePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Patient";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Amount";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Policies";
            // 
            // txtPatient
            // 
            this.txtPatient.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tPatBindingSource, "NameFL", true));
            this.txtPatient.Location = new System.Drawing.Point(62, 10);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Properties.ReadOnly = true;
            this.txtPatient.Size = new System.Drawing.Size(193, 20);
            this.txtPatient.TabIndex = 15;
            // 
            // cboPolicies
            // 
            this.cboPolicies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsUnappliedInsurancePayment, "SelectedPatientPolicy", true));
            this.cboPolicies.Location = new System.Drawing.Point(62, 36);
            this.cboPolicies.Name = "cboPolicies";
            this.cboPolicies.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboPolicies.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("CustomDisplayMember", "Custom Display Member", 137, FormatType.None, "", true, HorzAlignment.Near),
            new LookUpColumnInfo("PolicyStatus", "Policy Status", 71, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolCoverage", "Pol Coverage", 74, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("EmployeeNameFL", "Employee Name FL", 100, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("IsActive", "Is Active", 52, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("ReinstateDate", "Reinstate Date", 82, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("TerminationDate", "Termination Date", 92, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("ReasonID", "Reason ID", 60, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("OtherReason", "Other Reason", 77, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("TerminateUserID", "Terminate User ID", 97, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("ReinstateUserID", "Reinstate User ID", 95, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolicyID", "Policy ID", 51, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolPatientID", "Pol Patient ID", 75, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolCarrierID", "Pol Carrier ID", 74, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployerID", "Pol Employer ID", 85, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolCoverageID", "Pol Coverage ID", 88, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolStatus", "Pol Status", 58, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolLocation", "Pol Location", 67, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolBillingFrequency", "Pol Billing Frequency", 107, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolBillingMonths", "Pol Billing Months", 91, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolFormsRemaining", "Pol Forms Remaining", 108, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolTotalForms", "Pol Total Forms", 83, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolAcceptAssignment", "Pol Accept Assignment", 118, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolICFiled", "Pol IC Filed", 63, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEOBOverride", "Pol EOB Override", 92, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEOBReceived", "Pol EOB Received", 94, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEOBPercent", "Pol EOB Percent", 87, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolEOBLimit", "Pol EOB Limit", 71, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolEmployeeFirstName", "Pol Employee First Name", 127, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeMiddleInit", "Pol Employee Middle Init", 125, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeLastName", "Pol Employee Last Name", 126, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeAddress1", "Pol Employee Address1", 121, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeAddress2", "Pol Employee Address2", 121, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeCity", "Pol Employee City", 95, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeState", "Pol Employee State", 102, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeZIP", "Pol Employee ZIP", 92, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeePhone", "Pol Employee Phone", 106, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeePhoneExt", "Pol Employee Phone Ext", 125, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeSSN", "Pol Employee SSN", 95, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeGender", "Pol Employee Gender", 111, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeRelationship", "Pol Employee Relationship", 134, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeBirthDate", "Pol Employee Birth Date", 124, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeStatus", "Pol Employee Status", 107, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEmployeeMaritalStatus", "Pol Employee Marital Status", 142, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolInitClaimDate", "Pol Init Claim Date", 97, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolPrimary", "Pol Primary", 63, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolMedicalDental", "Pol Medical Dental", 96, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolADAFilingCode", "Pol ADA Filing Code", 103, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolTerminatedDate", "Pol Terminated Date", 107, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolTerminatedUser", "Pol Terminated User", 106, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("Dtmodfd", "Dtmodfd", 51, FormatType.DateTime, "M/d/yyyy", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolSubscriberID", "Pol Subscriber ID", 91, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolPrimSecType", "Pol Prim Sec Type", 94, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolTermPrimaryID", "Pol Term Primary ID", 104, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolPreAuthCode", "Pol Pre Auth Code", 97, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEffectiveDate", "Pol Effective Date", 96, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEOBDefault", "Pol EOB Default", 85, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolTerminateReason", "Pol Terminate Reason", 114, FormatType.Numeric, "", false, HorzAlignment.Far),
            new LookUpColumnInfo("PolReasonOther", "Pol Reason Other", 94, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolReinstateDate", "Pol Reinstate Date", 99, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolReinstateUser", "Pol Reinstate User", 98, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolEOBEffectiveDate", "Pol EOB Effective Date", 119, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolSystemTerminated", "Pol System Terminated", 119, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("PolOrigTerminatedDate", "Pol Orig Terminated Date", 130, FormatType.None, "", false, HorzAlignment.Near),
            new LookUpColumnInfo("OfficeID", "Office ID", 53, FormatType.Numeric, "", false, HorzAlignment.Far)});
            this.cboPolicies.Properties.DataSource = this.bsPolicies;
            this.cboPolicies.Properties.DisplayMember = "CustomDisplayMember";
            this.cboPolicies.Properties.NullText = "Please select a policy...";
            this.cboPolicies.Size = new System.Drawing.Size(193, 20);
            this.cboPolicies.TabIndex = 0;
            // 
            // bsPolicies
            // 
            this.bsPolicies.DataMember = "Policies";
            this.bsPolicies.DataSource = this.bsUnappliedInsurancePayment;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(299, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(380, 67);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 3;
            this.btnPost.Text = "&Post";
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(278, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Check Number";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(27, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Date";
            this.labelControl5.Visible = false;
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsUnappliedInsurancePayment, "CheckNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCheckNumber.Location = new System.Drawing.Point(359, 10);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new System.Drawing.Size(96, 20);
            this.txtCheckNumber.TabIndex = 1;
            // 
            // bsUnappliedInsurancePayment
            // 
            this.bsUnappliedInsurancePayment.DataSource = typeof(DPMS.Business.Financial.Ledger.UnappliedInsurancePayment);
            // 
            // txtDate
            // 
            this.txtDate.DateValue = null;
            this.txtDate.Location = new System.Drawing.Point(62, 70);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.NullValuePrompt = "__/__/____";
            this.txtDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDate.Size = new System.Drawing.Size(96, 20);
            this.txtDate.TabIndex = 9;
            this.txtDate.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsUnappliedInsurancePayment, "ARAmount", true));
            this.txtAmount.EditValue = 0m;
            this.txtAmount.Location = new System.Drawing.Point(359, 36);
            this.txtAmount.MoneyValue = 0m;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAmount.Properties.DisplayFormat.FormatString = "c2";
            this.txtAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(96, 20);
            this.txtAmount.TabIndex = 2;
            // 
            // tPatBindingSource
            // 
            this.tPatBindingSource.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // frmInsUnappliedCheckEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 99);
            this.ControlBox = false;
            this.Controls.Add(this.txtCheckNumber);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cboPolicies);
            this.Controls.Add(this.txtPatient);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInsUnappliedCheckEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unapplied Insurance Check Entry";
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPolicies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPolicies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUnappliedInsurancePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
