/*
 * Runs the end-of-day and mid-day balancing wizard as a modal dialog over the day's unposted
 * payments. RunBalanceHelper builds the form and resets its totals; UpdateControls then shows one
 * frame for the screen held in mdlEndOfDay.EODWiz.EODWizScreen (daysheet, balance, balance helper
 * or post). BalancedDay fetches the unposted AR items into _unpostedItems, sums them per payment
 * type and compares each sum, sign-flipped, with the totals the user typed; when every type
 * matches, it stores the items as cleared. The balance-helper screen binds those same items to
 * four grids, restores earlier cleared selections and shows per-type differences. Finishing the
 * post writes an end-of-day header, closes the day, prints the deposit slip and payment ledger,
 * and advances the wizard.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.OnlineServices;
using DPMS.Business.Personal;
using DPMS.Business.Utilities;
using DPMS.Controls;
using DPMS.Reports;
using DPMS.Security;
using Microsoft.VisualBasic;
using SendGrid;
using SendGrid.Helpers.Mail;
using Pritavik.Lib.PaymentGateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.ComponentModel;
using Pritavik.Lib.PaymentGateway.Models;

namespace DPMS.UI
{
	public partial class frmEODBalanceDay : XtraForm
	{
        /// <summary>
        /// Every item BalancedDay sums is added here; the list is written to storage only when the
        /// day balances.
        /// </summary>
        private TMidDayHelperClearedItemList clearedItemList = TMidDayHelperClearedItemList.NewList();

		/// <summary>
		/// The first instance created becomes the shared default instance, which
		/// cmbFinishPost_Click hides before advancing the wizard. The SortedLists map control-array
		/// indexes to their labels. Form_Load runs with null arguments before the selection lists
		/// exist, so it cannot use them.
		/// </summary>
		public frmEODBalanceDay()
		{
			if ((m_vb6FormDefInstance == null))
			{
				m_vb6FormDefInstance = this;
			}
			InitializeComponent();
			lblTitle = new SortedList<int, LabelControl> {
				{1,
				_lblTitle_1}
			};
			optPaymentType = new SortedList<int, RadioButton>();
			lblLabels = new SortedList<int, LabelControl> {
				{0,
				_lblLabels_0},
				{6,
				_lblLabels_6},
				{13,
				_lblLabels_13},
				{1,
				_lblLabels_1},
				{2,
				_lblLabels_2},
				{3,
				_lblLabels_3},
				{4,
				_lblLabels_4},
				{5,
				_lblLabels_5}
			};
			Form_Load(null, null);

			_SelectionChecks = new List<int>();
			_SelectionCash = new List<int>();
			_SelectionCCrds = new List<int>();
			_SelectionThirdPartyFinancing = new List<int>();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if ((disposing && components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns fAbort, which is true only when one of the cancel buttons closed the dialog. The
		/// totals are reset before the screen is drawn, and the form is disposed when the dialog
		/// returns.
		/// </summary>
		public static bool RunBalanceHelper()
		{
			bool RunBalanceHelperRet = default(bool);
			using (frmEODBalanceDay dlg = new frmEODBalanceDay())
			{

				dlg.fAbort = false;
				dlg.InitForm();
				dlg.LoadForm();
				dlg.SetupDisplay();
				dlg.UpdateControls(false);
				dlg.ShowDialog();
				RunBalanceHelperRet = dlg.fAbort;
			}

			return RunBalanceHelperRet;
		}

		/// <summary>
		/// Clearing fPaymentsLoaded makes the first visit to the balance-helper screen load the
		/// payment grids.
		/// </summary>
		private void InitForm()
		{
			// reset globals
			moneyTotalCash.MoneyValue = 0;
			moneyTotalChecks.MoneyValue = 0;
			moneyTotalCreditCard.MoneyValue = 0;
			moneyTotalThirdPartyFinancing.MoneyValue = 0;
			fPaymentsLoaded = false;
			fCheckedForDeposit = false;
		}

		private void SetupDisplay()
		{
			if ((int)mdlEndOfDay.EODWiz.EODWizMode == (int)mdlEndOfDay.EODWizModes.EOD_MIDDAY) {
				Text = "Mid-Day Helper";
			} else {
				Text = "End Of Day Wizard";
			}
		}

		void DisableAllFrames()
		{
			frameDeposit.Visible = false;
			frameDaysheet.Visible = false;
			frameBalanceFix.Visible = false;
			framePost.Visible = false;
        }

        /// <summary>
        /// Bank deposit is cash plus checks, and total received adds credit card and third-party
        /// financing. For example, cash 100, checks 250, card 80 and financing 20 give a deposit of
        /// 350 and a total received of 450.
        /// </summary>
        private void TotalRecalc()
		{
			moneyBankDeposit.MoneyValue = 0;
			moneyTotalReceived.MoneyValue = 0;

            moneyBankDeposit.MoneyValue = moneyTotalCash.MoneyValue + moneyTotalChecks.MoneyValue;
            moneyTotalReceived.MoneyValue = moneyBankDeposit.MoneyValue + moneyTotalCreditCard.MoneyValue + moneyTotalThirdPartyFinancing.MoneyValue;
		}


		/// <summary>
		/// Appends a timestamp line, then every line of strLogName + ".Log", then a blank line to
		/// strLogName + "History.Log". It uses VB file numbers 1 and 2, so neither number may
		/// already be open when it is called.
		/// </summary>
		private void CreateCashLogArchive(string strLogName)
		{

			FileSystem.FileOpen(1, strLogName + "History.Log", OpenMode.Append, OpenAccess.Default, OpenShare.Default, -1);
			FileSystem.PrintLine(1, Convert.ToString(DateTimer.Now));
			FileSystem.FileOpen(2, strLogName + ".Log", OpenMode.Input, OpenAccess.Default, OpenShare.Default, -1);
			string strBack = null;
			while ((!FileSystem.EOF(2)))
			{
				strBack = FileSystem.LineInput(2);
				FileSystem.PrintLine(1, strBack);
			}

			FileSystem.PrintLine(1, "");
			FileSystem.FileClose(2);
			FileSystem.FileClose(1);
        }

		/// <summary>
		/// Resets the highlight colours on the difference boxes and tabs back to their normal
		/// system colours.
		/// </summary>
		private void ClearAllWarnings()
		{
			//If balanced clear
            txtDifferenceCash.BackColor = SystemColors.Control;
            txtDifferenceChecks.BackColor = SystemColors.Control;
            txtDifferenceCreditCards.BackColor = SystemColors.Control;

            tabCash.BackColor = SystemColors.Window;
            tabCreditCard.BackColor = SystemColors.Window;
            checkTab.BackColor = SystemColors.Window;
		}

		/// <summary>
		/// Returns true only when all four computed sums match the entered totals. As a side effect
		/// it sets _unpostedItems and _patientCache, which LoadPayments and the posting step read
		/// later.
		/// </summary>
		private bool BalancedDay()
		{
			bool BalancedDayRet = default(bool);
			decimal decCash = 0.00M;

            decimal decCheck = 0.00M;

            decimal decCreditCard = 0.00M;

            decimal decThirdPartyFinancing = 0.00M;

            decCash = 0;
			decCheck = 0;
			decCreditCard = 0;
			decThirdPartyFinancing = 0;
			// This is the only place in the form that fills _unpostedItems.
			_unpostedItems = TARList.GetUnpostedPayments();
			
			//set the _patientCache, object variable so that the code can reuse the retrieved patient data and avoid subsequent trips the database
			_patientCache = TPatList.GetByPatsNumberArray(_unpostedItems.Select(x => x.ARPatsNumber).ToArray());

			// Only regular and insurance payment codes count; any other AR code is ignored in the
			// totals.
			var RegularPaymentIDList = _unpostedItems.Where(tar => ocaAccounting.IsRegPayment(tar.ARCode) || ocaAccounting.IsInsPayment(tar.ARCode));
			foreach (TAR item in RegularPaymentIDList)
			{
				if(ocaAccounting.IsRegPayment(item.ARCode))
				{
					// A regular payment's ARType picks its bucket: cash, check, or EFT, which
					// counts as third-party financing.
					switch (item.ARType) {
						case (int) eCashType.vCash:
							decCash += Convert.ToDecimal(item.ARAmount);
							AddToCIList(item.ARTransNumber, item.ARAmount);
							
							break;
                        case (int)eCashType.vCheck:
                            decCheck += Convert.ToDecimal(item.ARAmount);
                            AddToCIList(item.ARTransNumber, item.ARAmount);
                            break;
                        case (int)eCashType.vEFT:
                            decThirdPartyFinancing += Convert.ToDecimal(item.ARAmount);
                            AddToCIList(item.ARTransNumber, item.ARAmount);
                            break;
                        // Every other ARType is counted as a credit card payment.
                        default:
							decCreditCard += Convert.ToDecimal(item.ARAmount);
							AddToCIList(item.ARTransNumber, item.ARAmount);
							break;
					}
				}
				else if(ocaAccounting.IsInsPayment(item.ARCode))
				{
					// Insurance payments are always counted as checks, whatever their ARType.
					decCheck += Convert.ToDecimal(item.ARAmount);
					AddToCIList(item.ARTransNumber, item.ARAmount);
				}
			}

			// Payments are stored as negative amounts, so each sum is negated before it is
			// compared. For example, two cash items of -60 and -40 sum to -100 and balance only if
			// the entered cash total is exactly 100.
			if (decCash * -1 != moneyTotalCash.MoneyValue || decCheck * -1 != moneyTotalChecks.MoneyValue || decCreditCard * -1 != moneyTotalCreditCard.MoneyValue || decThirdPartyFinancing * -1 != moneyTotalThirdPartyFinancing.MoneyValue)
			{
				BalancedDayRet = false;
			}
			else
			{
				BalancedDayRet = true;
				// With nothing to save, the stored cleared items are left untouched.
				if (clearedItemList.Any())
				{
					SaveClearedItemList();
				}
			}

			return BalancedDayRet;
		}
        /// <summary>
        /// Builds an in-memory cleared record holding the transaction number and amount; it reaches
        /// storage only through SaveClearedItemList.
        /// </summary>
        private void AddToCIList(int transNumber, decimal arAmount)
		{
			TMidDayHelperClearedItem midDayhelperClearedItem = TMidDayHelperClearedItem.NewTMidDayHelperClearedItem();
			midDayhelperClearedItem.ARTransNumber = transNumber;
			midDayhelperClearedItem.ARAmount = arAmount;
			clearedItemList.Add(midDayhelperClearedItem);
		}

        /// <summary>
        /// Replaces the stored set rather than merging with it. Every stored item is deleted and
        /// saved first, then each item in clearedItemList is saved.
        /// </summary>
        private void SaveClearedItemList()
		{
			foreach (TMidDayHelperClearedItem item in TMidDayHelperClearedItemList.GetAll())
			{
				item.Delete();
				item.Save();
			}

			foreach (TMidDayHelperClearedItem item in clearedItemList)
			{
				item.Save();
			}
			
		}

		private void UpdateControls(bool SetFocus)
		{
			DisableAllFrames();
			// DisableAllFrames has already hidden every frame, so only the frame chosen here
			// becomes visible.
			switch (mdlEndOfDay.EODWiz.EODWizScreen) {
				case mdlEndOfDay.EODWizStates.EOD_DAYSHEET:
					_lblTitle_1.Text = "DaySheet";
					frameDaysheet.BringToFront();
					frameDaysheet.Enabled = true;
					frameDaysheet.Visible = true;
					TConfig config = TConfig.Current;
				
					lblAssistBreakdown.Visible = config.ConfigClinicalCharting;
					lblAssistBreakdown.Visible = true;
					break;
				case mdlEndOfDay.EODWizStates.EOD_BALANCE:
					_lblTitle_1.Text = "Balance Day";
					frameDeposit.BringToFront();
					frameDeposit.Enabled = true;
					frameDeposit.Visible = true;

					// On the balance screen the deposit checkbox is hidden. The tab order is set
					// so that the labels and the cash, check, card and financing boxes are visited
					// in sequence.
					chkWillMakeDeposit.Visible = false;

					_lblLabels_1.TabIndex = 0;
					_lblLabels_2.TabIndex = 1;
					moneyTotalCash.TabIndex = 2;
					_lblLabels_3.TabIndex = 3;
					moneyTotalChecks.TabIndex = 4;
					_lblLabels_4.TabIndex = 5;
					moneyTotalCreditCard.TabIndex = 6;
					moneyTotalThirdPartyFinancing.TabIndex = 7;
					break;
				// The entered totals are copied into the helper's own boxes, but only the cash
				// copy is shown. The grids load once per dialog because of fPaymentsLoaded, and
				// they must be bound before RecalcBalanceHelper reads them.
				case mdlEndOfDay.EODWizStates.EOD_BALANCE_FIX:
					frameBalanceFix.BringToFront();
					frameBalanceFix.Enabled = true;
					frameBalanceFix.Visible = true;
					_lblTitle_1.Text = "Balance Helper";
					checkTab.Appearance.Header.BackColor = Color.Transparent;
					tabCash.Appearance.Header.BackColor = Color.Transparent;
					tabCreditCard.Appearance.Header.BackColor = Color.Transparent;
					tabThirdPartyFinancing.Appearance.Header.BackColor = Color.Transparent;

					txtCopyTotalCash.MoneyValue = moneyTotalCash.MoneyValue;
					txtCopyTotalCash.Visible = true;
					txtCopyTotalChecks.MoneyValue = moneyTotalChecks.MoneyValue;
					txtCopyTotalChecks.Visible = false;
					txtCopyTotalCreditCard.MoneyValue = moneyTotalCreditCard.MoneyValue;
					txtCopyTotalCreditCard.Visible = false;
                    txtCopyTotalThirdPartyFinancing.MoneyValue = moneyTotalThirdPartyFinancing.MoneyValue;
                    txtCopyTotalThirdPartyFinancing.Visible = false;
					if ((fPaymentsLoaded == false))
					{
						LoadPayments();
						fPaymentsLoaded = true;
					}
					RecalcBalanceHelper();

					cmbPostAnyway.Visible = false;

                    // to make sure Records All go on Cash Tab
			        this.xtraTabControl1.SelectedTabPage = this.tabCash;
					
                    gvCash.PostEditor();
                    
					
					// The finish button is hidden in mid-day mode, where nothing is posted.
					cmbFinishPost.Visible = (mdlEndOfDay.EODWiz.EODWizMode != mdlEndOfDay.EODWizModes.EOD_MIDDAY);
					break;
				// fPostingError picks the title and text for posting a day that did not balance.
				case mdlEndOfDay.EODWizStates.EOD_POST:
					_lblTitle_1.Text = "Post";
					framePost.BringToFront();
					framePost.Enabled = true;
					framePost.Visible = true;
					if ((int)mdlEndOfDay.EODWiz.EODWizMode == (int)mdlEndOfDay.EODWizModes.EOD_MIDDAY) {
						cmbFinishPost.Visible = false;
						_lblTitle_1.Text = "Day Balances";
						lblDescPost.Text = "The deposit balances";
					} else {
						cmbFinishPost.Visible = true;
						if (fPostingError) {
							_lblTitle_1.Text = "Post Unbalanced Day";
							lblDescPost.Text = "This will post all un-posted transactions, even though the day did not balance.";
						} else {
							_lblTitle_1.Text = "Post";
							lblDescPost.Text = "This will post all un-posted transactions.";
						}
					}
					break;
			}
		}

        /// <summary>
        /// For each of the four grids, sums every amount and sums the rows whose transaction number
        /// is in the matching selection list. The difference is the entered total plus the cleared
        /// sum. For example, entered cash 100 with cleared items -60 and -40 gives a difference of
        /// 0. If a grid has not been bound, its cast yields null and the Sum call throws.
        /// </summary>
        private void RecalcBalanceHelper()
        {
            decimal txtCheckCleared;
            txtCheckCleared = 0;

            var arTarsCheck = (gvChecks.DataSource as TARList);
            decimal totalAmountCheck = arTarsCheck.Sum(x => x.ARAmount);
            foreach (TAR item in arTarsCheck)
            {
                if (_SelectionChecks.Contains(item.ARTransNumber))
                {
                    txtCheckCleared += item.ARAmount;
                }
            }

            txtCheckTotalCleared.MoneyValue = txtCheckCleared;
            txtDifferenceChecks.MoneyValue = txtCopyTotalChecks.MoneyValue + txtCheckCleared;
            _IsChecksBalanced = (totalAmountCheck == txtCheckCleared) && (totalAmountCheck == (txtCopyTotalChecks.MoneyValue * -1));
            // This second assignment replaces the first, so the checks flag depends only on
            // whether the grid total equals the negated entered total. Cash works the same way
            // below.
            _IsChecksBalanced = (totalAmountCheck == (txtCopyTotalChecks.MoneyValue * -1));


            decimal txtCashCleared;
            txtCashCleared = 0;

            var arTarsCash = (gvCash.DataSource as TARList);
            decimal totalAmountCash = arTarsCash.Sum(x => x.ARAmount);
            foreach (TAR item in arTarsCash)
            {
                if (_SelectionCash.Contains(item.ARTransNumber))
                {
                    txtCashCleared += item.ARAmount;
                }
            }
            txtCashTotalCleared.MoneyValue = txtCashCleared;
            txtDifferenceCash.MoneyValue = txtCopyTotalCash.MoneyValue + txtCashCleared;
            _IsCashBalanced = (totalAmountCash == txtCashCleared) && (totalAmountCash == (txtCopyTotalCash.MoneyValue * -1));
            _IsCashBalanced = (totalAmountCash == (txtCopyTotalCash.MoneyValue * -1));

            decimal txtCardCleared;
            txtCardCleared = 0;

            var arTarsCard = (gvCreditCard.DataSource as TARList);
            decimal totalAmountCard = arTarsCard.Sum(x => x.ARAmount);
            foreach (TAR item in arTarsCard)
            {
                if (_SelectionCCrds.Contains(item.ARTransNumber))
                {
                    txtCardCleared += item.ARAmount;
                }
            }
            txtCreditCardTotalCleared.MoneyValue = txtCardCleared;
            txtDifferenceCreditCards.MoneyValue = txtCopyTotalCreditCard.MoneyValue + txtCardCleared;
            // For cards and third-party financing, the flag also requires every row in the grid to
            // be cleared.
            _IsCreditCardsBalanced = (totalAmountCard == txtCardCleared) && (totalAmountCard == (txtCopyTotalCreditCard.MoneyValue * -1));

            decimal txt3rdPtyFinCleared;
            txt3rdPtyFinCleared = 0;

            var arTars3rdPtyFin = (gvThirdPartyFinancing.DataSource as TARList);
            decimal total3rdPtyFinAmount = arTars3rdPtyFin.Sum(x => x.ARAmount);
            foreach (TAR item in arTars3rdPtyFin)
            {
                if (_SelectionThirdPartyFinancing.Contains(item.ARTransNumber))
                {
                    txt3rdPtyFinCleared += item.ARAmount;
                }
            }
            txtThirdPartyFinancingTotalCleared.MoneyValue = txt3rdPtyFinCleared;
            txtDifferenceThirdPartyFinancing.MoneyValue = txtCopyTotalThirdPartyFinancing.MoneyValue + txt3rdPtyFinCleared;
            _IsThirdPartyFinancingBalanced = (total3rdPtyFinAmount == txt3rdPtyFinCleared) && (total3rdPtyFinAmount == (txtCopyTotalThirdPartyFinancing.MoneyValue * -1));
        }

		/// <summary>
		/// Needs the _unpostedItems that BalancedDay set. Each grid gets the matching subset, then
		/// stored cleared items are joined with each subset by transaction number to pre-select
		/// rows cleared in an earlier run.
		/// </summary>
		private void LoadPayments()
		{

			WaitStatus.Show("Loading Payments...");

            gcChecks.DataSource = EndofDayHeader.UnpostedCheckPayments(_unpostedItems);
            gridControlCash.DataSource = EndofDayHeader.UnpostedCashPayments(_unpostedItems);
            gridControlCC.DataSource = EndofDayHeader.UnpostedOfflineCreditCardPayments(_unpostedItems);
            gcThirdPartyFinancing.DataSource = EndofDayHeader.UnpostedThirdPartyFinancingPayments(_unpostedItems);

			var savedClearedItems = TMidDayHelperClearedItemList.GetAll();

			TARList cleared = EndofDayHeader.UnpostedCheckPayments(_unpostedItems);
			var checksResult = savedClearedItems.Join(cleared, c => c.ARTransNumber, u => u.ARTransNumber, (c, u) => c);
			// AddRange adds to whatever the list already holds, so selections build up instead of
			// being replaced.
			_SelectionChecks.AddRange(checksResult.Select(x => (int) x.ARTransNumber));

            cleared = EndofDayHeader.UnpostedCashPayments(_unpostedItems);
			var cashResult = savedClearedItems.Join(cleared, c => c.ARTransNumber, u => u.ARTransNumber, (c, u) => c);
			_SelectionCash.AddRange(cashResult.Select(x => (int) x.ARTransNumber));

			cleared = EndofDayHeader.UnpostedOfflineCreditCardPayments(_unpostedItems);
			var creditCardResult = savedClearedItems.Join(cleared, c => c.ARTransNumber, u => u.ARTransNumber, (c, u) => c);
			_SelectionCCrds.AddRange(creditCardResult.Select(x => (int)x.ARTransNumber));

            cleared = EndofDayHeader.UnpostedThirdPartyFinancingPayments(_unpostedItems);
            var thirdPartyFinancingResult = savedClearedItems.Join(cleared, c => c.ARTransNumber, u => u.ARTransNumber, (c, u) => c);
            _SelectionThirdPartyFinancing.AddRange(thirdPartyFinancingResult.Select(x => (int)x.ARTransNumber));

            WaitStatus.Hide();
        }

		private void LoadForm()
		{
            cmbNewPayment.Visible = false;
		}

		/// <summary>
		/// Checking the box shows the bank charge and makes the cash, check and financing totals
		/// editable. Unchecking zeroes those fields and locks them again. The credit card total is
		/// not affected either way.
		/// </summary>
		private void chkWillMakeDeposit_Click(System.Object sender, System.EventArgs e)
		{
			if (chkWillMakeDeposit.CheckState == CheckState.Checked)
			{
				lblBankCharge.Visible = true;
				moneyBankCharge.Visible = true;
				moneyBankCharge.Properties.ReadOnly = false;
				moneyTotalCash.Properties.ReadOnly = false;
				moneyTotalChecks.Properties.ReadOnly = false;
				moneyTotalThirdPartyFinancing.Properties.ReadOnly = false;
			}
			else
			{
				lblBankCharge.Visible = false;
				moneyBankCharge.MoneyValue = 0;
				moneyBankCharge.Visible = false;
				moneyTotalCash.MoneyValue = 0;
				moneyTotalCash.Properties.ReadOnly = true;
				moneyTotalChecks.MoneyValue = 0;
				moneyTotalChecks.Properties.ReadOnly = true;
				moneyTotalThirdPartyFinancing.MoneyValue = 0;
				moneyTotalThirdPartyFinancing.Properties.ReadOnly = true;
			}
		}

		/// <summary>
		/// Returns to the balance screen. The payment grids stay loaded because fPaymentsLoaded is
		/// still set.
		/// </summary>
		private void cmbBackBalanceHelper_Click(System.Object sender, System.EventArgs e)
		{
			mdlEndOfDay.EODWiz.EODWizScreen = mdlEndOfDay.EODWizStates.EOD_BALANCE;
			UpdateControls(false);
		}

		/// <summary>
		/// Each cancel button sets fAbort, which RunBalanceHelper then returns, and closes the
		/// dialog.
		/// </summary>
		private void cmbCancelBalance_Click(System.Object sender, System.EventArgs e)
		{
			fAbort = true;
			this.Close();
		}

		private void cmbCancelBalanceHelper_Click(System.Object sender, System.EventArgs e)
		{
			fAbort = true;
			this.Close();
		}

		private void cmbCancelDaysheet_Click(System.Object sender, System.EventArgs e)
		{
			fAbort = true;
			this.Close();
		}

		private void cmbCancelPost_Click(System.Object sender, System.EventArgs e)
		{
			fAbort = true;
			this.Close();
		}

		/// <summary>
		/// Both buttons are disabled while the header is created with the unposted payments and the
		/// user's credential and the day is closed. An out-of-balance entry is logged only when
		/// fPostingError is set.
		/// </summary>
		private void cmbFinishPost_Click(System.Object sender, System.EventArgs e)
		{
			string strLogFile = string.Empty;
			Cursor.Current = Cursors.WaitCursor;
			cmbCancelPost.Enabled = false;
			cmbFinishPost.Enabled = false;
			eodHeader = EndofDayHeader.NewEndofDayHeader();
			eodHeader.unpostedPayments = _unpostedItems;
			eodHeader = EndofDayHeader.AddEoDHeader(eodHeader, mdlEndOfDay.EODWiz.Credential);
            EODTransUpdater.CloseEndOfDay(eodHeader);
			
			if (fPostingError) {
				mdlMsgLog.MakeMsgLogEntry(mdlMsgLog.MsgType.MSGTYPE_END_OF_DAY_OUT_OF_BALANCE, "Day Out Of Balance, Record:" + eodHeader.Idn + ", User:" + mdlEndOfDay.EODWiz.UserName + ", Time:" + Convert.ToString(DateTimer.Now));
			}

			cmbCancelPost.Enabled = true;
			cmbFinishPost.Enabled = true;
			Cursor.Current = Cursors.Default;
			
			// When the log file exists, it is archived into the history log and then deleted.
			if (string.CompareOrdinal(FileSystem.Dir(strLogFile + ".Log", FileAttribute.Normal), "") != 0) {
				CreateCashLogArchive(strLogFile);						
				FileSystem.Kill(strLogFile + ".Log");
			}
			
			// Both reports use the new header's record date and Idn. After them, the default
			// instance is hidden and the wizard moves to its next screen before this dialog
			// closes.
			frmDepslip.PrintReportForEOD(Convert.ToDateTime(eodHeader.RecordDate), eodHeader.Idn);
			frmPaymentLedger.PrintPaymentLedger(eodHeader.Idn, Convert.ToDateTime(eodHeader.RecordDate));
			DefInstance.Hide();
			mdlEndOfDay.LoadNextEODScreen();

			this.Close();
		}
	}
}
