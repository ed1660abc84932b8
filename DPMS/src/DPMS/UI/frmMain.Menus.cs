/*
 * Menu, toolbar and load handlers for the main MDI window, a partial class whose fields, helpers
 * and other handlers are declared elsewhere. Many handlers open a report or maintenance form
 * modally and dispose it when the dialog closes. Sensitive screens are gated by frmLogin:
 * LoginSucceeded either returns a bool or returns a Credential, and GetCredential returns a
 * Credential that the opened form receives. Handlers that need a patient read the shared current
 * patient through _CurrentPatient, CurrentPatient or CurrentPatsNumberString, and show a message
 * when none is selected. Several handlers call frmUpdateAgeing.UpdateAgeing first, or save the
 * active MDI child before an end-of-day step.
 */
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Security.Services;
using DPMS.Business.Services.Storage;
using DPMS.UI.Forms.Maintenance;
using DPMS.UI.Forms.Personal;
using DPMS.UI.Properties;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Text;
using System.Windows.Forms;

namespace DPMS.UI
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {


        #region "Menus"
        //------------------------------------------------------------------------------

        //Allows _CurrentPatient to be updated without bypassing the Property interface. It would be better to nulify _CurrentPatient in this fuction,
        //but that proved impossbile to follow.
        internal void RefreshCurrentPatient()
        {
            // Reloads the patient record using its own PatsNumber, so changes saved elsewhere show
            // up in the shared field. _CurrentPatient must already be set: with no patient loaded,
            // reading PatsNumber throws before TPat is called.
            _CurrentPatient = TPat.GetByPatsNumber(_CurrentPatient.PatsNumber);
        }

        #region "---Audit---"
        /// <summary>
        /// The payment history form takes two keys, the bill party number and the patient number.
        /// The guard requires both a loaded patient and a bill party number before the form is
        /// built.
        /// </summary>
        private void mnu_paymentHistory_Click(object sender, System.EventArgs e)
        {
            // call payment history report
            if (_CurrentPatient == null || !_CurrentPatient.PatsBillPartyNumber.HasValue)
            {
                // The same prompt appears whether no patient is loaded or the loaded patient has
                // no bill party number, and the handler then returns without opening anything.
                XtraMessageBox.Show("Please select a patient");
                return;
            }

            if (_CurrentPatient.PatsBillPartyNumber.HasValue)
            {
                // Value is read from the nullable bill party number only after HasValue has been
                // checked. The using block disposes the form as soon as ShowDialog returns.
                using (DPMS.Reports.frmPaymentHistory frm = new DPMS.Reports.frmPaymentHistory(_CurrentPatient.PatsBillPartyNumber.Value, _CurrentPatient.PatsNumber))
                {
                    frm.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("There is no billing party associated with the current patient.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each click builds a new dialog instance inside a using statement, so the form is
        /// disposed when the modal dialog closes. No state is kept between clicks.
        /// </summary>
        private void mnu_BirthdayList_Click(object sender, System.EventArgs e)
        {
            using (var bday = new DPMS.Reports.frmBrthList())
                bday.ShowDialog();
        }

        private void mnu_Exemptions_Click(object sender, System.EventArgs e)
        {
            using (var exp = new DPMS.Reports.frmExemptionRpt())
                exp.ShowDialog();
        }

        /// <summary>
        /// frmRecallNotifications is reached without a namespace prefix, unlike the report forms
        /// around it, so it resolves through this file's using directives.
        /// </summary>
        private void mnu_RecallNotification_Click(object sender, System.EventArgs e)
        {
            using (var recallNotification = new frmRecallNotifications())
                recallNotification.ShowDialog();
        }
        #endregion

        #endregion



        #region "---Maintenence---"
        /// <summary>
        /// WindowState is set to Normal before the size, so a maximized window is restored first
        /// and the 1024 by 768 size is the one shown.
        /// </summary>
        private void mnuHiddenWindowSize1024_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Width = 1024;
            Height = 768;
        }

        /// <summary>
        /// Follows the same order as the 1024 handler: restore to Normal first, then apply 800 by
        /// 600.
        /// </summary>
        private void mnuHiddenWindowSize800_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Width = 800;
            Height = 600;
        }

        /// <summary>
        /// Only the state changes here. A maximized form fills the screen's working area and keeps
        /// its normal size for a later restore.
        /// </summary>
        private void mnuHiddenWindowSizeFull_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Opens the template archive maintenance form modally. Unlike most maintenance screens in
        /// this file, no login check comes before it.
        /// </summary>
        private void templateArchiveMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (DPMS.UI.Forms.Maintenance.frmMaintTemplateArchive frmMaintTemplateArchive = new Forms.Maintenance.frmMaintTemplateArchive())
            {
                frmMaintTemplateArchive.ShowDialog();
            }
        }
        #endregion

        #region "---Help---"
        /// <summary>
        /// Builds a multi-line information text: product version, database name, configured service
        /// endpoints and the two mode flags. It then shows all of it in one DevExpress message box.
        /// </summary>
        private void m_about_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SmileLink");
            sb.AppendFormat("Version : {0}", System.Windows.Forms.Application.ProductVersion).AppendLine();
            sb.AppendLine();

            // SqlConnectionStringBuilder parses the shared ADO connection string, and only its
            // Initial Catalog value is shown, so server and credential parts of the string are
            // kept out of the box.
            string dbname = new SqlConnectionStringBuilder(ADOHelper.ConnectionString).InitialCatalog;
            sb.AppendFormat("DB: {0}", dbname).AppendLine()
                .AppendLine();

            sb.AppendLine();

            // Reads the running executable's own configuration file, with no user-level overrides,
            // and takes the system.serviceModel section group through an as-cast to
            // ServiceModelSectionGroup.
            ServiceModelSectionGroup serviceModelSectionGroup = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                                                         .GetSectionGroup("system.serviceModel") as ServiceModelSectionGroup;
            // The "EndPoints:" header is written only when at least one client endpoint is
            // configured. With none, this whole block adds nothing to the text.
            if (serviceModelSectionGroup.Client.Endpoints.Count > 0)
            {
                sb.AppendFormat("EndPoints:").AppendLine().AppendLine();
                foreach (ChannelEndpointElement endpoint in serviceModelSectionGroup.Client.Endpoints)
                {
                    // Each endpoint is written as its binding configuration name, then its address
                    // as written in the config, then a blank line that separates it from the next
                    // endpoint.
                    sb.AppendFormat("Cnfg: {0}", endpoint.BindingConfiguration).AppendLine();
                    sb.AppendFormat("{0}", endpoint.Address.OriginalString).AppendLine();
                    sb.AppendLine();
                }
            }

            sb.AppendLine("Mixed Mode settings:");
            // The two flags are independent. For example, CC at Production and Server at
            // Development gives one line of each, the mixed case that MDIForm_Load labels as mixed
            // mode.
            sb.AppendFormat("CC setting is set to {0}.", ApplicationInformation.IsCCProduction() ? "Production" : "Development").AppendLine();
            sb.AppendFormat("Server setting is set to {0}.", ApplicationInformation.IsServerProduction() ? "Production" : "Development").AppendLine();

            XtraMessageBox.Show(sb.ToString(), "System Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion


        #region "---Fake Dialogs/Windows---"
        /// <summary>
        /// LoginSucceeded takes the minimum Userlevel and a caption for the login prompt. The
        /// appointment card form is built and shown only when it returns true.
        /// </summary>
        private void m_apptCardMsg_Click(object sender, EventArgs e)
        {
            // -Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Appointment Card Maintenance"))
            {
                using (frmApptMsg frmApptMsg = new frmApptMsg())
                {
                    frmApptMsg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reuses the toolbar's add-patient logic by calling its click handler directly with a null
        /// sender and fresh empty event args.
        /// </summary>
        private void m_AddPat_Click(object sender, System.EventArgs e)
        {
            btnAddPatient_Click(null, new System.EventArgs());
        }

        private void m_adjrpt_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_ageprt_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_aud_deleteC_Click(object sender, System.EventArgs e)
        {
        }

        private void m_aud_editC_Click(object sender, System.EventArgs e)
        {
        }

        private void m_aud_newC_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the auto-payments forecast dialog modally. No patient or login is needed.
        /// </summary>
        private void m_AutoPaymentForecast_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.dlgAutoPaymentsForecast dlgAutoPaymentsForecast = new DPMS.Reports.dlgAutoPaymentsForecast())
            {
                dlgAutoPaymentsForecast.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same birthday list form as mnu_BirthdayList_Click, from a different menu item.
        /// </summary>
        private void m_BrthList_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmBrthList frmBrthList = new DPMS.Reports.frmBrthList())
            {
                frmBrthList.ShowDialog();
            }
        }

        private void m_Capitation_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_carrierlist_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmCarrierList frmCarrierList = new DPMS.Reports.frmCarrierList())
            {
                frmCarrierList.ShowDialog();
            }
        }

        private void m_Caseprt_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_clin_delete_Click(object sender, System.EventArgs e)
        {
        }

        private void m_clin_edit_Click(object sender, System.EventArgs e)
        {
        }

        private void m_clin_view_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Ageing is recalculated before the accounts receivable report opens, so the report reads
        /// balances that are current at the time of the click.
        /// </summary>
        private void m_collect_Click(object sender, System.EventArgs e)
        {
            /* Accounts Receivable Report */

            Forms.Financial.frmUpdateAgeing.UpdateAgeing();

            using (DPMS.Reports.Forms.frmAccountsReceivableReport frmARReport = new DPMS.Reports.Forms.frmAccountsReceivableReport())
            {
                frmARReport.ShowDialog();
            }
        }

        private void m_ConfirmRpt_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.ConfirmRpt cfrmRpt = new DPMS.Reports.ConfirmRpt())
            {
                cfrmRpt.ShowDialog();
            }
        }

        private void m_creditExpDate_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmCreditExpDateRpt expDateRpt = new DPMS.Reports.frmCreditExpDateRpt())
            {
                expDateRpt.ShowDialog();
            }
        }

        /// <summary>
        /// frmCustomRef is reached through its shared DefInstance and Run, not created here, so the
        /// same instance serves each successful login and this handler does not dispose it.
        /// </summary>
        private void m_CustomRef_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Custom Referral Maintenance"))
            {
                frmCustomRef.DefInstance.Run();
            }
        }

        private void m_DailyActive_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.DailyActive rptDailyActive = new DPMS.Reports.DailyActive())
            {
                rptDailyActive.ShowDialog();
            }
        }

        private void m_Daysheet_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmDaysheet frmDaysheet = new DPMS.Reports.frmDaysheet())
            {
                frmDaysheet.ShowDialog();
            }
        }

        private void m_Explosion_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Explosion Code Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintInsExplosionCode frmMaintInsExplosionCode = new DPMS.UI.Forms.Maintenance.frmMaintInsExplosionCode())
                {
                    frmMaintInsExplosionCode.ShowDialog();
                }
            }
        }

        /// <summary>
        /// GetCredential returns a Credential object rather than a bool, and null means no login
        /// succeeded. The credential is passed into the fee schedule form, which holds it while the
        /// dialog is open.
        /// </summary>
        private void m_feeschedule_Click(object sender, System.EventArgs e)
        {
            DPMS.Business.Security.Credential credential = frmLogin.GetCredential(Userlevel.Admin, "Fee Schedule Maintenance", false);

            if (credential != null)
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintInsFeeSchedules frmFeeSchedules = new DPMS.UI.Forms.Maintenance.frmMaintInsFeeSchedules(credential))
                {
                    frmFeeSchedules.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Ageing is recalculated first, as for the accounts receivable report, so the insurance
        /// ageing figures are current when that form loads.
        /// </summary>
        private void m_Ins_Ageing_Click(object sender, System.EventArgs e)
        {
            /* Run Report */
            Forms.Financial.frmUpdateAgeing.UpdateAgeing();

            using (DPMS.Reports.Forms.Insurance.frmInsuranceAgeing frmInsureAge = new DPMS.Reports.Forms.Insurance.frmInsuranceAgeing())
            {
                frmInsureAge.ShowDialog();
            }
        }

        private void m_PatsSchool_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_Macro_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Macro Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintInsMacro frmMacroCode = new DPMS.UI.Forms.Maintenance.frmMaintInsMacro())
                {
                    frmMacroCode.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Payor ID maintenance asks for Userlevel.Receptionist, a different level from the Admin
        /// screens around it.
        /// </summary>
        private void mnPayorIdMaint_Click(object sender, System.EventArgs e)
        {
            //-Check if user is receptionist or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Receptionist, "Payor ID Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintPayorID payorIDMaint = new DPMS.UI.Forms.Maintenance.frmMaintPayorID())
                {
                    payorIDMaint.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The procedure code form opens only after LoginSucceeded returns true for the Admin
        /// level.
        /// </summary>
        private void m_ProcCodeMaint_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Procedure Code Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintProcedureCode frmMaintProcedureCode = new Forms.Maintenance.frmMaintProcedureCode())
                {
                    frmMaintProcedureCode.ShowDialog();
                }
            }
        }

        private void m_ProdDaysheet_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmProdDaysheet prodDayShtRpt = new DPMS.Reports.frmProdDaysheet())
            {
                prodDayShtRpt.ShowDialog();
            }
        }

        private void m_ProdForecast_Click(object sender, System.EventArgs e)
        {
            /* Report: Production Forecast */
            using (DPMS.Reports.frmProductionForecast prfCast = new DPMS.Reports.frmProductionForecast())
            {
                prfCast.ShowDialog();
            }
        }

        private void m_DentistListing_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmDentistListing frmDentistListing = new DPMS.Reports.frmDentistListing())
            {
                frmDentistListing.ShowDialog();
            }
        }

        private void m_dentMaint_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Dentist Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintDentists frmMaintDentists = new DPMS.UI.Forms.Maintenance.frmMaintDentists())
                {
                    frmMaintDentists.ShowDialog();
                }
            }
        }

        private void m_DepositSlip_Click(object sender, System.EventArgs e)
        {
            /* Report: Deposit Slip */
            using (DPMS.Reports.frmDepslip depSlpRpt = new DPMS.Reports.frmDepslip())
            {
                depSlpRpt.ShowDialog();
            }
        }

        /// <summary>
        /// The level passed to LoginSucceeded here is Userlevel.Doctor. The prompt caption names
        /// provider maintenance.
        /// </summary>
        private void m_docmaint_Click(object sender, System.EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Doctor, "Provider Maintenance"))
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintProvider frmMaintProvider = new DPMS.UI.Forms.Maintenance.frmMaintProvider())
                {
                    frmMaintProvider.ShowDialog();
                }
            }
        }

        private void m_LSSummary_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void m_mthjrnl_Click(object sender, System.EventArgs e)
        {
            /* Report: Monthly Journal */
            using (DPMS.Reports.frmMthjrnl mthJrnlRpt = new DPMS.Reports.frmMthjrnl())
            {
                mthJrnlRpt.ShowDialog();
            }
        }

        /// <summary>
        /// Ageing is refreshed before the next-appointments report opens, in the same way as the
        /// other ageing-dependent reports.
        /// </summary>
        private void m_NextPrt_Click(object sender, System.EventArgs e)
        {
            Forms.Financial.frmUpdateAgeing.UpdateAgeing();

            /* Report: Next Pts Appts List */
            using (DPMS.Reports.frmNextPrt nextPrt = new DPMS.Reports.frmNextPrt())
            {
                nextPrt.ShowDialog();
            }
        }

        private void m_PaymentLedger_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmPaymentLedger frmPaymentLedger = new DPMS.Reports.frmPaymentLedger())
            {
                frmPaymentLedger.ShowDialog();
            }
        }

        private void m_pranal_Click(object sender, System.EventArgs e)
        {
            /* Report: Payor Analysis */
            using (DPMS.Reports.frmPranal pranRpt = new DPMS.Reports.frmPranal())
            {
                pranRpt.ShowDialog();
            }
        }

        private void m_Ptnosee_Click(object sender, System.EventArgs e)
        {
            /* Report: Patients who have not been seen since the date.*/
            using (DPMS.Reports.frmPtnosee ptn = new DPMS.Reports.frmPtnosee())
            {
                ptn.ShowDialog();
            }
        }

        /// <summary>
        /// Delegates to the toolbar search handler with a null sender, so the menu and the button
        /// share one search path.
        /// </summary>
        private void m_quickfind_Click(object sender, System.EventArgs e)
        {
            btnSearch_Click(null, new EventArgs());
        }

        /// <summary>
        /// Reads the CurrentPatient property rather than the field. It returns after the error
        /// message, so the statement form is never built without a patient number.
        /// </summary>
        private void m_stmtp_Click(object sender, System.EventArgs e)
        {
            /* Report: Statement */
            if (CurrentPatient == null)
            {
                MessageBox.Show("You must first select a patient.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (DPMS.Reports.frmStmtp stmt = new DPMS.Reports.frmStmtp(CurrentPatient.PatsNumber))
            {
                stmt.ShowDialog();
            }
        }

        private void m_TimeManage_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.TimeManage time = new DPMS.Reports.TimeManage())
            {
                time.ShowDialog();
            }
        }

        private void m_TreatDetailAnalysis_Click(object sender, System.EventArgs e)
        {
            using (DPMS.Reports.frmTreatDetailAnalysis treatDetail = new DPMS.Reports.frmTreatDetailAnalysis())
            {
                treatDetail.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the receipt verification form through its shared DefInstance, so this handler
        /// creates nothing new and disposes nothing.
        /// </summary>
        private void m_verify_Click(object sender, System.EventArgs e)
        {
            frmReceiptVerify.DefInstance.Run();
        }
        #endregion



        #region "Tool Bar Buttons"

        /// <summary>
        /// Each toolbar button calls the three-argument SetPatient with a Global.MDIChildForms
        /// identifier, an empty string and false. The buttons differ only in which child form they
        /// name.
        /// </summary>
        private void butFinancial_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_FINANCIAL, "", false);
        }

        private void butPersonal_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_PERSONAL, "", false);
        }

        private void butClinical_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_CLINICAL, "", false);
        }

        private void butInsurance_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_INSURANCE, "", false);
        }

        private void butLetters_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_LETTERS, "", false);
        }

        private void butPatienDB_Click(object sender, EventArgs e)
        {
            SetPatient(Global.MDIChildForms.CHILD_PAT_DATABASE, "", false);
        }

        /// <summary>
        /// The charting button is the only toolbar handler that writes a debug log entry before
        /// switching child form.
        /// </summary>
        private void butTxChart_Click(object sender, EventArgs e)
        {
            log.Debug("butTxChartClick");
            SetPatient(Global.MDIChildForms.CHILD_CHARTING, "", false);
        }

        /// <summary>
        /// The scheduler is opened through a static helper on frmScheduleNew rather than through
        /// SetPatient, so it does not go through the patient-selection path.
        /// </summary>
        private void butScheduler_Click(object sender, EventArgs e)
        {
            frmScheduleNew.ShowScheduler();
        }

        #endregion

        #region Report Event Handlers

        /// <summary>
        /// Opens the active patient listing modally. The form is disposed when it closes.
        /// </summary>
        private void m_ActivePatientCount_Click(object sender, EventArgs e)
        {
            //'---Report: Return a count of active patients.
            using (DPMS.Reports.frmActivePatientListing activeListing = new DPMS.Reports.frmActivePatientListing())
            {
                activeListing.ShowDialog();
            }
        }

        private void m_ReferralAnalysis_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.frmReferralAnalysis analysis = new DPMS.Reports.frmReferralAnalysis())
            {
                analysis.ShowDialog();
            }
        }

        private void m_newPatReport_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.frmNewPatient newPat = new DPMS.Reports.frmNewPatient())
            {
                newPat.ShowDialog();
            }
        }

        private void m_PatsInsList_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.frmPatsInsList patsInsList = new DPMS.Reports.frmPatsInsList())
            {
                patsInsList.ShowDialog();
            }
        }

        /// <summary>
        /// The questionnaire report is filled for the current patient by GetReport with false as
        /// its second argument, then handed to the report viewer. It is disposed only after
        /// ShowReport returns.
        /// </summary>
        private void mnu_PDReport_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.rptPatientQuestionnaire patPropReport = new DPMS.Reports.rptPatientQuestionnaire())
            {
                patPropReport.GetReport(CurrentPatient, false);
                DPMS.Reports.Forms.frmReportViewer.ShowReport(patPropReport);
            }
        }

        /// <summary>
        /// An empty PatsNumber string means no patient is selected: the user is told to select one
        /// first, and true is returned.
        /// </summary>
        private bool NoPatientSelected()
        {
            // Only an empty string counts as no selection. Any non-empty value passes through, and
            // callers then decide how to use it.
            if (this.CurrentPatsNumberString.Length < 1)
            {
                MessageBox.Show("You must select a patient first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-numeric PatsNumber string would make Convert.ToInt32 throw.
        /// </summary>
        private void mnu_SuperBill_Click(object sender, EventArgs e)
        {
            // find patient PatsNumber
            if (NoPatientSelected())
                return;

            /* Report: Superbill */
            using (DPMS.Reports.frmSuperBill frSuperBill = new DPMS.Reports.frmSuperBill(
                Convert.ToInt32(this.CurrentPatsNumberString)))
            {
                // The superbill form receives the converted integer patient number and is disposed
                // when its modal dialog closes.
                frSuperBill.ShowDialog();
            }
        }

        /// <summary>
        /// Ageing is recalculated before the unscheduled treatment report, in the same way as the
        /// financial reports above.
        /// </summary>
        private void mnu_UnscheduledTxRpt_Click(object sender, EventArgs e)
        {
            Forms.Financial.frmUpdateAgeing.UpdateAgeing();

            using (DPMS.Reports.UnscheduledTxRpt unscheduledTxRpt = new DPMS.Reports.UnscheduledTxRpt())
            {
                unscheduledTxRpt.ShowDialog();
            }
        }

        /// <summary>
        /// Ageing is refreshed first. The routing chart then receives the patient number as the raw
        /// string, so no integer conversion or selection check is done here.
        /// </summary>
        private void mnuPrtRoutChart_Click(object sender, EventArgs e)
        {
            Forms.Financial.frmUpdateAgeing.UpdateAgeing();

            /* Report: Routing Chart for the PmtForm */
            using (DPMS.Reports.frmRoutingChart routChart = new DPMS.Reports.frmRoutingChart(this.CurrentPatsNumberString))
            {
                routChart.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the patient recall report modally.
        /// </summary>
        private void mnuRpt_Pat_Recall_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.RecallRpt recallRpt = new DPMS.Reports.RecallRpt())
            {
                recallRpt.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the zip code statistics report modally.
        /// </summary>
        private void mnuRptStatZC_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.ZipCodeStats zipCodeStats = new DPMS.Reports.ZipCodeStats())
            {
                zipCodeStats.ShowDialog();
            }
        }
        #endregion

        #region "---ToDo Menu---"
        /// <summary>
        /// Reads the _CurrentPatient field directly. When it is null, the walk-out statement is
        /// skipped and an error message is shown instead.
        /// </summary>
        private void mnu_ToDo_WalkOutStatement_Click(object sender, EventArgs e)
        {
            if (this._CurrentPatient != null)
            {
                using (DPMS.Reports.frmWalkOutStatement frWalkOut =
                    new DPMS.Reports.frmWalkOutStatement(
                        this._CurrentPatient.PatsNumber))
                {
                    frWalkOut.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("You must first select a patient.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "---Lab---"
        private void m_unconfirmed_labslips_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion

        #region "---Statements---"
        /// <summary>
        /// The suppressed statements report is built and shown by one call with a null argument. It
        /// is not wrapped in a using block here.
        /// </summary>
        private void suppressedStatementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DPMS.Reports.rptSuppressedStatements report = new DPMS.Reports.rptSuppressedStatements();
            report.GetReportAndShow(null);
        }
        #endregion

        #region "int.Xtra Buttons"

        /// <summary>
        /// The queuing form is loaded through a static method, so this handler keeps no reference
        /// to it.
        /// </summary>
        private void btnQueing_Click(object sender, EventArgs e)
        {
            frmQueuing.LoadQueuingForm();
        }

        /// <summary>
        /// End of day starts only when SaveActiveMDIChild returns true. If the active child's save
        /// is refused or fails, RunEOD is never called and the open work stays as it is.
        /// </summary>
        private void EndOfDay_Click(object sender, EventArgs e)
        {
            if (SaveActiveMDIChild())
            {
                mdlEndOfDay.RunEOD();
            }
        }
        #endregion
        #region "Toobar"
        /// <summary>
        /// Adapts an (object, int) signature to the four-argument SetPatient, always passing true,
        /// false, false after the patient number.
        /// </summary>
        private void SetPatient(object sender, int patsNumber)
        {
            SetPatient(patsNumber, true, false, false);
        }
        #endregion

        #region "Fakes/Forms Handling"
        /// <summary>
        /// Load-time setup for the main window. It sets the entity code and mode labels, icon and
        /// version text, checks the config menu items, colors the MDI area, applies features and
        /// buttons, creates the quick-find form and subscribes to document-export events.
        /// </summary>
        public void MDIForm_Load(object sender, EventArgs e)
        {
            var srvc = _services.GetService<ILoginAuthenticationService>();

            // The entity code label is filled from TConfig.Current.ConfigECODE.
            lblEntityCode.Text = TConfig.Current.ConfigECODE;

            // The checks run in order: all production shows no alert, all development shows
            // "Demo", and any other mix, such as CC production with server development, shows the
            // mixed-mode warning.
            if (ApplicationInformation.IsAllProduction())
            {
                lblModeAlert.Text = "";
            }
            else if (ApplicationInformation.IsAllDev())
            {
                lblModeAlert.Text = "Demo";
            }
            else
            {
                lblModeAlert.Text = "BEWARE: MIXED MODE!!!!";
            }

            Icon = Resources.SmileLink_Blaze_Icon1;
            // The version menu text is "v" followed by the application's product version string.
            mnuVersion.Text = "v" + System.Windows.Forms.Application.ProductVersion;

            CheckConfigMenuItems();

            // The MDI client area is one of the form's controls, found here by type. Its
            // background is set to white, and an exception on any control is swallowed so loading
            // continues.
            foreach (System.Windows.Forms.Control Ctl in this.Controls)
            {
                try
                {
                    var mdiClient = Ctl as System.Windows.Forms.MdiClient;
                    if (mdiClient != null)
                    {
                        mdiClient.BackColor = System.Drawing.Color.White;
                    }
                }
                catch
                {
                }
            }

            // Features and buttons are set up before QuickFind is created. The same setup is run
            // again from m_setup_Click after settings change.
            SetupFeaturesAndButtons();
            QuickFind = new SearchPatient.frmSearchPatient();

            //Subscribe to global document exports
            DPMS.Reports.Forms.frmReportViewer.ReportExportedToFileCabinet += OnDocumentExportedToFileCabinet;
            // Both export events are reached through their type names, so one handler on this form
            // receives exports from every report viewer and word processor editor.
            DPMS.WordProcessor.frmEditor.WordProcessorExportedToFileCabinet += OnDocumentExportedToFileCabinet;
        }
        private void m_Exit_Click(object sender, EventArgs e)
        {
            // Close starts the normal closing sequence, so any closing handler that is wired up,
            // such as the save check in MDIForm_QueryUnload, still runs.
            this.Close();
        }

        /// <summary>
        /// Settings need an Admin credential, which the setup form receives. Both the dialog and
        /// the refresh that follows it run only when GetCredential returns a non-null credential.
        /// </summary>
        private void m_setup_Click(object sender, EventArgs e)
        {
            DPMS.Business.Security.Credential credential = frmLogin.GetCredential(Userlevel.Admin, "Settings", false);

            if (credential != null)
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintSetup frmSetup = new DPMS.UI.Forms.Maintenance.frmMaintSetup(credential))
                {
                    frmSetup.ShowDialog();
                }
                //need to refresh because we may be changing Admin User Levels
                SetupFeaturesAndButtons();
            }

        }

        /// <summary>
        /// User maintenance asks for Userlevel.Doctor. The returned credential is passed into the
        /// users form, and a null result opens nothing.
        /// </summary>
        private void m_usermaint_Click(object sender, EventArgs e)
        {
            DPMS.Business.Security.Credential credential = frmLogin.GetCredential(Userlevel.Doctor, "User Maintenance (user and password required)", false);

            if (credential != null)
            {
                using (DPMS.UI.Forms.Maintenance.frmMaintUsers frmUser = new DPMS.UI.Forms.Maintenance.frmMaintUsers(credential))
                {
                    frmUser.ShowDialog();
                }
            }

        }

        /// <summary>
        /// After a successful Admin login, the carrier list is shown through the static
        /// ViewCarriers method instead of a form created here.
        /// </summary>
        private void m_insmaint_Click(object sender, EventArgs e)
        {
            //-Check if user is admin or higher, else prompt with login dialogue.
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Insurance Carrier Maintenance"))
            {
                frmMaintInsCarrier.ViewCarriers();
            }
        }

        /// <summary>
        /// Setting Cancel to true on the CancelEventArgs keeps the main window open when the active
        /// child could not be saved, so unsaved child data is not lost on exit.
        /// </summary>
        private void MDIForm_QueryUnload(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!SaveActiveMDIChild())
            {
                e.Cancel = true;
            }
        }

        private void m_Ptlist_Click(object sender, EventArgs e)
        {
            using (DPMS.Reports.frmPtList ptList = new DPMS.Reports.frmPtList())
            {
                ptList.ShowDialog();
            }
        }

        #endregion

        #region "---Service Handling---"
        /// <summary>
        /// The coverage form is built with two null arguments and opens only after an Admin login
        /// succeeds.
        /// </summary>
        private void mnu_InsCovMaint_Click(object sender, EventArgs e)
        {
            if (frmLogin.LoginSucceeded(Userlevel.Admin, "Insurance Coverage Maintenance"))
            {
                using (frmInsUpdateCoverage f = new frmInsUpdateCoverage(null, null))
                    f.ShowDialog();
            }

        }

        /// <summary>
        /// When the active child is the charting window, its selected treatment detail numbers go
        /// to the scheduler. For example, two selected rows give a list of two ints. Otherwise,
        /// with a patient loaded, a null list is passed.
        /// </summary>
        private void mnu_MakeAppt_Click(object sender, EventArgs e)
        {
            //Get selected procedures (if the active MdiChild is a charting window)
            if (this.ActiveMdiChild is frmClinicalCharting)
            {
                List<int> tcareTxDtlNumberSelectedList
                    = (this.ActiveMdiChild as frmClinicalCharting).GetAllSelectedTx.ToList();
                frmPatScheduleNext.LoadForm(this.CurrentPatsNumberString, tcareTxDtlNumberSelectedList);
            }
            else if (this.CurrentPatient != null)
            {
                frmPatScheduleNext.LoadForm(this.CurrentPatient.PatsNumber.ToString(), null);
            }
            // Refresh runs in every case, including when neither branch opened the scheduling
            // form.
            this.Refresh();
        }

        private void mnu_TDLetterQue_Click(object sender, EventArgs e)
        {
            // Converts the current PatsNumber string once a patient is selected.
            if (NoPatientSelected())
                return;
            // LettersQue.ShowLetterQueue receives the integer form of the patient number, obtained
            // with Convert.ToInt32.
            LettersQue.ShowLetterQueue(Convert.ToInt32(this.CurrentPatsNumberString));
        }

        /// <summary>
        /// The integrity check asks for the Receptionist level.
        /// </summary>
        private void integrityCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Run integrity fix.
            if (frmLogin.LoginSucceeded(Userlevel.Receptionist, "Integrity Check/Fixer"))
            {
                // The wait cursor is set before the form is constructed, and the default cursor is
                // restored after the dialog closes.
                Cursor.Current = Cursors.WaitCursor;
                using (UI.Forms.frmIntegrityCheck frm = new UI.Forms.frmIntegrityCheck())
                {
                    frm.ShowDialog();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// This menu item and the office notes item both call SaveFinancialNotesConfig, so they
        /// share one handler path.
        /// </summary>
        private void mnu_viewFinancialNotes_Click(object sender, EventArgs e)
        {
            SaveFinancialNotesConfig();
        }

        private void mnu_ViewOfficeNotes_Click(object sender, EventArgs e)
        {
            SaveFinancialNotesConfig();
        }

        /// <summary>
        /// The waiting list is a shared DefInstance. CallingForm is assigned before ShowDialog, so
        /// the dialog holds a reference to this main window while it is open.
        /// </summary>
        private void mnu_WaitingList_Click(object sender, EventArgs e)
        {
            frmWaitingList.DefInstance.CallingForm = this;
            frmWaitingList.DefInstance.ShowDialog();
        }
        #endregion

        private void mnuConfirmAppt_Click(object sender, EventArgs e)
        {
            // This LoginSucceeded overload takes a third argument, true, and returns a Credential,
            // where null means no login. The confirmation form is shown modelessly, so the handler
            // returns while it stays open and does not dispose it.
            Credential credential = frmLogin.LoginSucceeded(Userlevel.Doctor, "Login for Appointment Confirmation Screen", true);
            if (credential != null)
            {
                frmConfirmTypesNew frm = new frmConfirmTypesNew(credential);
                frm.Show();
            }

        }

        /// <summary>
        /// Shows an information message naming the application and performs no other action.
        /// </summary>
        private void mnuHImportFromHouseCalls_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet implemented.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Every other form is closed first through CloseAllFormsExceptFormMain, with true in the
        /// event args, and then the end-of-day helper starts at the balance step.
        /// </summary>
        private void mnuBalanceHelper_Click(object sender, EventArgs e)
        {
            CloseAllFormsExceptFormMain(sender, new CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_BALANCE);
        }

        /// <summary>
        /// Same sequence as the balance helper: other forms are closed first, then the wizard
        /// starts at the appointment-resolution step.
        /// </summary>
        private void mnuResolveAppts_Click(object sender, EventArgs e)
        {
            CloseAllFormsExceptFormMain(sender, new CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_RESOLVE_APPOINTMENTS);
        }

        /// <summary>
        /// Same sequence again: other forms are closed first, then the end-of-day helper starts at
        /// the treatment-resolution step.
        /// </summary>
        private void mnuResolveTreatments_Click(object sender, EventArgs e)
        {
            CloseAllFormsExceptFormMain(sender, new CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_RESOLVE_TREATMENT);
        }
    }
}
