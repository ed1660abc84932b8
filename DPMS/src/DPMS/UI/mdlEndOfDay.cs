/*
 * Runs the end-of-day wizard through one shared clsEndOfDay instance, EODWiz, in one of two modes.
 * RunEODHelper opens a single chosen screen in midday mode through LoadMidDayHelperScreen. RunEOD
 * walks the whole wizard in StepThroughWiz, and LoadNextEODScreen decides which screens have work
 * by setting NextScreenExist. Each screen's result is stored in AbortEod, and a true value ends
 * both the walk and the search. Both entry points first set today's date and a close date one day
 * later, and both leave EODWiz null when done, so the next run starts from a new instance.
 */
using DPMS.Business;
using DPMS.Business.Financial;
using NLog;
using CommandBase = DPMS.Business.CommandBase;
using RecallNotification = DPMS.Business.Personal.RecallNotification;

namespace DPMS.UI
{
    // ARType of a regular payment (ARCode 74), as EndofDayHeader splits them: 1 cash, 2 check, 10 third-party financing (inferred).
    public enum eCashType { vCash = 1, vCheck = 2, vEFT = 10 }

    public sealed class mdlEndOfDay
    {
        private static Logger Logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Grid indexes for the balance helper; MIN and MAX repeat the first and last values so a
		/// loop from BHGRID_MIN to BHGRID_MAX covers all seven grids.
		/// </summary>
		public enum BALANCE_HELPER_GRID : int
		{
			BHGRID_CASH = 0,
			BHGRID_CHECK = 1,
			BHGRID_CREDIT = 2,
			BHGRID_CHECK_BITAL = 3,
			BHGRID_CASH_DOLLARS = 4,
			BHGRID_CHECK_DOLLARS = 5,
			BHGRID_CHECK_BITAL_DOLLARS = 6,
			BHGRID_MIN = 0, //BHGRID_CASH
			BHGRID_MAX = 6 //BHGRID_CHECK_BITAL_DOLLARS
		}

		/// <summary>
		/// EOD_MIDDAY shows one chosen screen and never steps on, and LoadNextEODScreen returns at
		/// once in that mode; EOD_REALDEAL walks from screen to screen.
		/// </summary>
		public enum EODWizModes : int
		{
			EOD_MIDDAY,
			EOD_REALDEAL
		}

		/// <summary>
		/// Values the switches below dispatch on, and the two switches map some of them
		/// differently: in midday mode EOD_BALANCE opens the balance helper, while in the full run
		/// EOD_DAYSHEET does.
		/// </summary>
		public enum EODWizStates : int
		{
			EOD_USER,
			EOD_RESOLVE_APPOINTMENTS,
			EOD_RESOLVE_TREATMENT,
			EOD_AUTODRAFT,
			EOD_EFTRETURNS,
			EOD_FILE_INS_CLAIM,
			EOD_STATEMENTS,
			EOD_DAYSHEET,
			EOD_BALANCE,
			EOD_BALANCE_FIX,
			EOD_POST,
			EOD_SENDEMAILS,
			EOD_SENDESERVICES,
            EOD_COMPLETE,
        }

		/// <summary>
		/// State that every method here and the screens read and write; it is set to null after
		/// each run and rebuilt on the next entry.
		/// </summary>
		public static clsEndOfDay EODWiz = new clsEndOfDay();

		public static void RunEODHelper(EODWizStates State)
		{
			if (EODWiz == null)
            {
                EODWiz = new clsEndOfDay();
            }

            EODWiz.TodayDate = DateTimer.Today;
            EODWiz.DateToClose = EODWiz.TodayDate.AddDays(1);

			EODWiz.EODWizMode = EODWizModes.EOD_MIDDAY;
			EODWiz.EODWizScreen = State;
			LoadMidDayHelperScreen();
		}

		public static void RunEOD()
		{
			if (EODWiz == null)
            {
                EODWiz = new clsEndOfDay();
            }

            EODWiz.TodayDate = DateTimer.Today;
            EODWiz.DateToClose = EODWiz.TodayDate.AddDays(1);

			EODWiz.EODWizMode = EODWizModes.EOD_REALDEAL;
			// -1 lies outside the enum and marks that no screen has been shown yet; StepThroughWiz
			// replaces it with EOD_USER on its first pass.
			EODWiz.EODWizScreen = (EODWizStates)(-1);
			StepThroughWiz();
            if (EODWiz.AbortEod)
            {
                EODWiz = null;
                return;
            }

            EODWiz = null;
        }

		/// <summary>
		/// Runs frmEODWiz first and goes on to the chosen screen only if that call returns false;
		/// the chosen screen's own result then replaces AbortEod, so the EOD_USER case shows
		/// frmEODWiz a second time.
		/// </summary>
		private static void LoadMidDayHelperScreen()
        {
            EODWiz.AbortEod = frmEODWiz.DefInstance.Run();
			CommandBase.LogUserEvents.LogEvent(EODWiz?.Credential?.UserID ?? "", $"BEGIN LoadMidDayHelperScreen: Abort = {EODWiz.AbortEod}");
			if (!EODWiz.AbortEod)
			{
				CommandBase.LogUserEvents.LogEvent(EODWiz?.Credential?.UserID ?? "", $"BEGIN {EODWiz.EODWizScreen}");
				switch (EODWiz.EODWizScreen)
				{
					case EODWizStates.EOD_USER:
						EODWiz.AbortEod = frmEODWiz.DefInstance.Run();
						break;
					case EODWizStates.EOD_RESOLVE_APPOINTMENTS:
						frmEODResolveAppt.DefInstance.RecordExist();
						EODWiz.AbortEod = frmEODResolveAppt.DefInstance.Run();
						break;
					case EODWizStates.EOD_RESOLVE_TREATMENT:
						frmEODResolveTreatments.DefInstance.RecordExist();
						EODWiz.AbortEod = frmEODResolveTreatments.DefInstance.Run();
						break;
					case EODWizStates.EOD_AUTODRAFT:
						frmEODAutoDraft.RecordExist();
						EODWiz.AbortEod = frmEODAutoDraft.RunAutoPayments();
						break;
					// Ageing must be updated before statements are sent. If the user does not
					// answer Yes, an error is shown and AbortEod keeps its false value. If there
					// are no statements, the wait status is hidden and the step counts as aborted.
					case EODWizStates.EOD_STATEMENTS:
                        if (Forms.Financial.frmUpdateAgeing.UpdateAgeing() == System.Windows.Forms.DialogResult.Yes)
                        {
                            using (Forms.EOD.frmEODStatements_2019 frmStatement = new Forms.EOD.frmEODStatements_2019())
                            {
                                if (frmStatement.RecordExist())
                                {
                                    frmStatement.ShowDialog();
                                    EODWiz.AbortEod = frmStatement.DialogResult != System.Windows.Forms.DialogResult.OK;
                                }
                                else
                                {
                                    WaitStatus.Hide();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no statements to process!", "Processing Statements",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    EODWiz.AbortEod = true;
                                }
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Statements cannot be sent out due to incomplete ageing data.", "Ageing Error",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        break;
					case EODWizStates.EOD_FILE_INS_CLAIM:
						frmEODFileInsClaims.DefInstance.RecordExist();
						EODWiz.AbortEod = frmEODFileInsClaims.DefInstance.Run();
						break;
					case EODWizStates.EOD_BALANCE:
						EODWiz.AbortEod = frmEODBalanceDay.RunBalanceHelper();
						break;
					case EODWizStates.EOD_EFTRETURNS:
						EODWiz.AbortEod = Forms.EOD.frmEODEFTReturns.ProcessEFTs();
						break;
					// These three states do nothing in midday mode, and any other value, such as
					// EOD_SENDEMAILS or EOD_COMPLETE, aborts.
					case EODWizStates.EOD_DAYSHEET:
						break;
					case EODWizStates.EOD_BALANCE_FIX:
						break;
					case EODWizStates.EOD_POST:
						break;
                    default:
                        EODWiz.AbortEod = true;
                        break;
				}
                CommandBase.LogUserEvents.LogEvent(EODWiz?.Credential?.UserID ?? "", $"END {EODWiz.EODWizScreen}: Abort = {EODWiz.AbortEod}");
			}
            CommandBase.LogUserEvents.LogEvent(EODWiz?.Credential?.UserID ?? "", "END LoadMidDayHelperScreen");
            EODWiz = null;
		}

		/// <summary>
		/// Each pass clears NextScreenExist, runs the screen named by EODWizScreen and stores its
		/// abort result. The loop repeats only if NextScreenExist was set true again while the
		/// screen ran, for example by LoadNextEODScreen. It ends on abort or in midday mode.
		/// </summary>
		private static void StepThroughWiz()
		{
			while (!EODWiz.AbortEod)
			{
				if (EODWiz.EODWizScreen == (EODWizStates)(-1)) EODWiz.EODWizScreen = EODWizStates.EOD_USER;
				switch (EODWiz.EODWizScreen)
				{
					case EODWizStates.EOD_USER:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODWiz.DefInstance.Run();
						break;
					case EODWizStates.EOD_RESOLVE_APPOINTMENTS:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODResolveAppt.DefInstance.Run();
						break;
					case EODWizStates.EOD_RESOLVE_TREATMENT:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODResolveTreatments.DefInstance.Run();
						break;
					case EODWizStates.EOD_AUTODRAFT:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODAutoDraft.RunAutoPayments();
						break;
					case EODWizStates.EOD_EFTRETURNS:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = Forms.EOD.frmEODEFTReturns.ProcessEFTs();
						break;
					// With no statements the wizard does not abort; it shows a message and calls
					// LoadNextEODScreen itself to find the next screen with work.
					case EODWizStates.EOD_STATEMENTS:
						EODWiz.NextScreenExist = false;
                        using (Forms.EOD.frmEODStatements_2019 frmStatement = new Forms.EOD.frmEODStatements_2019())
                        {
                            if (frmStatement.RecordExist())
                            {
                                frmStatement.ShowDialog();
                                EODWiz.AbortEod = !(frmStatement.DialogResult == System.Windows.Forms.DialogResult.OK);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("There are no statements to process!", "Processing Statements",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                LoadNextEODScreen();
                            }
                        }
						break;
					// Recall e-mails are sent behind a wait status, and this step never aborts.
					case EODWizStates.EOD_SENDEMAILS:
						EODWiz.NextScreenExist = false;
						DPMS.UI.WaitStatus.Show("Sending E-Mails...");
				        DPMS.Business.Personal.RecallNotification.RecallNotifications.SendEmails();
				        DPMS.UI.WaitStatus.Hide();
                        EODWiz.AbortEod = false;
						break;
					case EODWizStates.EOD_FILE_INS_CLAIM:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODFileInsClaims.DefInstance.Run();
						break;
					// In the full run the day sheet step opens the balance helper, while
					// EOD_BALANCE, EOD_BALANCE_FIX and EOD_POST do nothing here.
					case EODWizStates.EOD_DAYSHEET:
						EODWiz.NextScreenExist = false;
						EODWiz.AbortEod = frmEODBalanceDay.RunBalanceHelper();
						break;
					case EODWizStates.EOD_BALANCE:
						break;
					case EODWizStates.EOD_BALANCE_FIX:
						break;
					case EODWizStates.EOD_POST:
						break;
                    // EOD_SENDESERVICES and EOD_COMPLETE land here, so reaching either sets
                    // AbortEod and ends the loop.
                    default:
                        EODWiz.AbortEod = true;
                        break;
				}
	        if (EODWiz.EODWizMode == EODWizModes.EOD_MIDDAY || !EODWiz.NextScreenExist) break;
			}
		}

		/// <summary>
		/// Asks GetNextScreen for screens until one reports work by setting NextScreenExist, or
		/// until AbortEod is set; screens with nothing to do are skipped. For example, when
		/// frmEODResolveAppt.RecordExist returns false, the flag stays false and the next screen is
		/// asked for.
		/// </summary>
		public static void LoadNextEODScreen()
		{
			EODWizStates OnEODWizScreen = EODWizStates.EOD_USER;
			if (EODWiz.EODWizMode == EODWizModes.EOD_MIDDAY)
			{
				return;
			}
			while(!EODWiz.AbortEod && !EODWiz.NextScreenExist)
			{
				OnEODWizScreen = EODWiz.GetNextScreen();
				switch (OnEODWizScreen)
				{
					// The user screen is run here directly rather than chosen, and its result can
					// abort the search.
					case EODWizStates.EOD_USER:
						  EODWiz.AbortEod = frmEODWiz.DefInstance.Run();
						break;
					case EODWizStates.EOD_RESOLVE_APPOINTMENTS:
						if (frmEODResolveAppt.DefInstance.RecordExist())
						{
							EODWiz.NextScreenExist = true;
						}
						break;
					case EODWizStates.EOD_RESOLVE_TREATMENT:
						if (frmEODResolveTreatments.DefInstance.RecordExist())
						{
							EODWiz.NextScreenExist = true;
						}
						break;
					case EODWizStates.EOD_AUTODRAFT:
						if (frmEODAutoDraft.RecordExist())
						{
							EODWiz.NextScreenExist = true;
						}
						break;
					// EFT returns, eServices, the day sheet, balance and post steps and
					// EOD_COMPLETE are always chosen without checking for records.
					case EODWizStates.EOD_EFTRETURNS:
						EODWiz.NextScreenExist = true;
						break;
					case EODWizStates.EOD_FILE_INS_CLAIM:
						if (frmEODFileInsClaims.DefInstance.RecordExist())
						{
							EODWiz.NextScreenExist = true;
						}
						break;
					case EODWizStates.EOD_STATEMENTS:
                        // Statements are chosen only once ageing is updated with a Yes answer;
                        // otherwise an error is shown and the search moves on.
                        if (Forms.Financial.frmUpdateAgeing.UpdateAgeing() == System.Windows.Forms.DialogResult.Yes)
                        {
                            EODWiz.NextScreenExist = true;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Statements cannot be sent out due to incomplete ageing data.", "Ageing Error",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        break;
					case EODWizStates.EOD_SENDEMAILS:
                        // this no longer exists.
                        EODWiz.NextScreenExist = false;
						break;
					case (EODWizStates.EOD_SENDESERVICES):
						EODWiz.NextScreenExist = true;
						break;
					case EODWizStates.EOD_DAYSHEET:
					case EODWizStates.EOD_BALANCE:
					case EODWizStates.EOD_BALANCE_FIX:
					case EODWizStates.EOD_POST:
						EODWiz.NextScreenExist = true;
						break;
					case EODWizStates.EOD_COMPLETE:
						EODWiz.NextScreenExist = true;
						break;
				}
			}
		}

	}
}
