/*
 * Decides whether marking an appointment as "Did Not Show" (DNS) carries a fee, then hands that
 * decision to the schedule business layer. LoadDNSCharge reads the patient's Medicaid status, the
 * configuration switches and how many DNS charges have been waived. If a fee may apply and the
 * waive count is under the limit, it shows this form modally; the Charge, Waive and Cancel buttons
 * set public flags and hide the form. Otherwise a yes/no message box confirms the mark.
 * ProcessDNSCharge then works out the exemption flag and calls ScheduleResolver.ResolveDNSCharge
 * with the stored credential.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Utilities;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Maint;
using DPMS.UI;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Security;
using DPMS.Business.Security;
using DevExpress.XtraEditors;
#endregion

namespace DPMS.UI
{
    public class frmDNSCharge : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by LoadDNSCharge so that ProcessDNSCharge can pass it to the resolver; it is null
        /// when the caller omits the credential.
        /// </summary>
        DPMS.Business.Security.Credential _user;
        #region Windows Form Designer generated code	
        public frmDNSCharge()
        {
            //This call is required by the Designer.
            InitializeComponent();

            // The first form constructed becomes the shared default instance; later ones leave it
            // alone unless the DefInstance setter or getter replaces it.
            if (m_vb6FormDefInstance == null)
            {
                m_vb6FormDefInstance = this;
            }

            //'Added to support default instance behavior in C#
            Form_Load(null, null);
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Button DNSCancel;
        private System.Windows.Forms.Button DNSNoCharge;
        private System.Windows.Forms.Button DNSCharge;
        private DevExpress.XtraEditors.LabelControl Label1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
            this.Tag = "483";
            this.DNSCancel = new System.Windows.Forms.Button();
            this.DNSNoCharge = new System.Windows.Forms.Button();
            this.DNSCharge = new System.Windows.Forms.Button();
            this.Label1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            //
            //DNSCancel
            //
            this.DNSCancel.BackColor = System.Drawing.SystemColors.Control;
            this.DNSCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.DNSCancel.Font = new System.Drawing.Font("Arial", 8f);
            this.DNSCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DNSCancel.Location = new System.Drawing.Point(231, 104);
            this.DNSCancel.Name = "DNSCancel";
            this.DNSCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DNSCancel.Size = new System.Drawing.Size(89, 25);
            this.DNSCancel.TabIndex = 2;
            this.DNSCancel.Text = "Cancel";
            this.DNSCancel.UseVisualStyleBackColor = false;
            this.DNSCancel.Click += new System.EventHandler(DNSCancel_Click);
            //
            //DNSNoCharge
            //
            this.DNSNoCharge.BackColor = System.Drawing.SystemColors.Control;
            this.DNSNoCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.DNSNoCharge.Font = new System.Drawing.Font("Arial", 8f);
            this.DNSNoCharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DNSNoCharge.Location = new System.Drawing.Point(131, 104);
            this.DNSNoCharge.Name = "DNSNoCharge";
            this.DNSNoCharge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DNSNoCharge.Size = new System.Drawing.Size(89, 25);
            this.DNSNoCharge.TabIndex = 1;
            this.DNSNoCharge.Text = "Waive";
            this.DNSNoCharge.UseVisualStyleBackColor = false;
            this.DNSNoCharge.Click += new System.EventHandler(DNSNoCharge_Click);
            //
            //DNSCharge
            //
            this.DNSCharge.BackColor = System.Drawing.SystemColors.Control;
            this.DNSCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.DNSCharge.Font = new System.Drawing.Font("Arial", 8f);
            this.DNSCharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DNSCharge.Location = new System.Drawing.Point(31, 104);
            this.DNSCharge.Name = "DNSCharge";
            this.DNSCharge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DNSCharge.Size = new System.Drawing.Size(89, 25);
            this.DNSCharge.TabIndex = 0;
            this.DNSCharge.Text = "Charge";
            this.DNSCharge.UseVisualStyleBackColor = false;
            this.DNSCharge.Click += new System.EventHandler(DNSCharge_Click);
            //
            //Label1
            //
            this.Label1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Appearance.Font = new System.Drawing.Font("Arial", 8f);
            this.Label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.Location = new System.Drawing.Point(16, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(32, 14);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Label1";
            //
            //frmDNSCharge
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 141);
            this.ControlBox = false;
            this.Controls.Add(this.DNSCancel);
            this.Controls.Add(this.DNSNoCharge);
            this.Controls.Add(this.DNSCharge);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDNSCharge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Did Not Show";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Upgrade Support
        /// <summary>
        /// Backing field for DefInstance; it is also written by the constructor.
        /// </summary>
        private static frmDNSCharge m_vb6FormDefInstance;
        #endregion
    #region Class Properties and Methods

        private void DNSCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Hiding the form ends the modal ShowDialog call in LoadDNSCharge, which reads this
            // flag and then skips processing entirely.
            bCheckDNSCancel = true;
            Hide();
        }


        private void DNSCharge_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Read by LoadDNSCharge after ShowDialog returns, so Charge processes the appointment
            // with the fee applied.
            bWaiveCharges = false;
            Hide();
        }


        private void DNSNoCharge_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Waive still processes the DNS, but tells the resolver not to charge the fee.
            bWaiveCharges = true;
            Hide();
        }

        public void LoadDNSCharge(DPMS.Business.Schedule.TAppt tappt, DPMS.Business.Security.Credential user = null)
{
    int nCount = 0;
    string strMessage = "";
    // Number of times this patient's DNS charges have been waived so far, compared below against
    // the configured waive limit.
    nCount = DPMS.Business.Financial.FinInfoFactory.GetByPatient(tappt.PatsNumber.Value).DNSWaivedTotal(Convert.ToInt32(tappt.PatsNumber));
    bool isMedicaid = DPMS.Business.Utilities.ocaAccounting.MedicaidPatient(Convert.ToInt32(tappt.PatsNumber));
    bool bMedicaidWaive = false;
    _user = user;
    // The dialog is offered only when charging is switched on for the patient's group: the
    // Medicaid setting for Medicaid patients, the automatic-charge setting for everyone else.
    if ((isMedicaid && DPMS.Business.Maint.TConfig.Current.ConfigMedicaidChargeDNS) || (!isMedicaid && DPMS.Business.Maint.TConfig.Current.ConfigAutomaticDNSCharges))
    {
        // Example: with a waive limit of 3 and a fee above zero, a count of 2 shows the dialog,
        // but a count of 3 falls through to the plain confirmation.
        if (nCount < DPMS.Business.Maint.TConfig.Current.ConfigDNSWaiveCount && DPMS.Business.Maint.TConfig.Current.DNSFee > 0)
        {
            // Have frmDNSCharge determine if we charge them or not
            strMessage = "This patient has had DNS charges waived " + Convert.ToString(nCount) + " time(s).";
            strMessage = strMessage + "\r\n" + "You have selected this appointment to mark as 'Did Not Show'.";
            strMessage = strMessage + "\r\n" + "Charges apply.  What action do you want to take?";
            Label1.Text = strMessage;
            // Reset before showing because the form instance can be reused, and a stale true would
            // wrongly skip processing.
            bCheckDNSCancel = false;
            DefInstance = this;
            DefInstance.MdiParent = MdiParent;
            // Blocks until a button handler hides the form.
            DefInstance.ShowDialog();
            if (bCheckDNSCancel == false)
            {
                ProcessDNSCharge(tappt, bWaiveCharges, isMedicaid);
            }
            // Returning here keeps the confirmation box below from also appearing.
            return;
        }
    }

    strMessage = "Are you sure you want to mark this appointment as 'Did Not Show'?";
    if (isMedicaid)
    {
        // A Medicaid patient is waived only when Medicaid DNS charging is off; non-Medicaid
        // patients keep false and leave the fee decision to the resolver.
        bMedicaidWaive = !DPMS.Business.Maint.TConfig.Current.ConfigMedicaidChargeDNS;
    }
    if (Interaction.MsgBox(strMessage, Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Information, "Set 'Did Not Show'") == Microsoft.VisualBasic.MsgBoxResult.No)
    {
        // Answering No leaves the appointment unchanged.
        return;
    }
    ProcessDNSCharge(tappt, bMedicaidWaive, isMedicaid);
}


        /// <summary>
        /// Process the dns charge 
        /// </summary>
        /// <param name="tappt">The appointment marked as 'Did Not Show'.</param>
        /// <param name="bWaiveCharges">True to waive the DNS fee.</param>
        /// <param name="isMedicaid">True if the patient is a Medicaid patient.</param>
        private void ProcessDNSCharge(DPMS.Business.Schedule.TAppt tappt, bool bWaiveCharges, bool isMedicaid)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool bAllowPatientExcemptions = false;
            DPMS.Business.Personal.TPat tpat = DPMS.Business.Personal.TPat.GetByPatsNumber(Convert.ToInt32(tappt.PatsNumber));
            // When per-patient exemptions are enabled, the patient's own PatsAllowDNSCharges
            // setting decides; otherwise every patient is passed as allowing charges.
            if (DPMS.Business.Maint.TConfig.Current.ConfigAllowPatientExemptions)
            {
                bAllowPatientExcemptions = tpat.PatsAllowDNSCharges;
            }
            else
            {
                bAllowPatientExcemptions = true;
            }
            new DPMS.Business.Schedule.ScheduleResolver(tappt, bAllowPatientExcemptions, bWaiveCharges, isMedicaid)
                .ResolveDNSCharge(_user);
            Cursor.Current = Cursors.Default;
        }

        private void Form_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
        }
        public static frmDNSCharge DefInstance
        {
            get
            {
                // A closed (disposed) form cannot be shown again, so a new one is built on demand.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmDNSCharge();
                }
                return m_vb6FormDefInstance;
            }
            set
            {
                m_vb6FormDefInstance = value;
            }
        }
        /// <summary>
        /// Public so the caller can read the button choice after the modal dialog has closed.
        /// </summary>
        public bool bWaiveCharges;
        public bool bCheckDNSCancel;
        #endregion
    }
}
