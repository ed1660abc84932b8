/*
 * Event handlers for the end-of-day balancing wizard form. The first Next button totals the day
 * and either moves the wizard to posting or opens the balance helper on tab index 1. There, four
 * grids (checks, cash, credit cards and third-party financing) show unposted payments with an
 * unbound "cleared" checkbox. Each checkbox column is backed by its own selection set of
 * ARTransNumber values, and checkbox edits and Select All call RecalcBalanceHelper. The helper's
 * Next button then reads the _Is...Balanced flags. The money total fields share the enter and
 * needSelect flags, so a click that gives a field focus selects its whole text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Controls;
using DPMS.UI.Forms.EOD;

namespace DPMS.UI
{
    public partial class frmEODBalanceDay : XtraForm
    {
		#region Events
		/// <summary>
		/// clearedItemList is emptied before BalancedDay runs. If the day balances, the wizard goes
		/// straight to posting with fPostingError reset. Otherwise it moves to the fix screen and
		/// shows the tab at index 1. In both cases the wait status is hidden before UpdateControls
		/// runs.
		/// </summary>
		private void cmbNextBalance_Click(object sender, EventArgs e)
        {
            WaitStatus.Show("Totaling Transactions...");
            clearedItemList.Clear();

            if (BalancedDay())
            {
                fPostingError = false;
                mdlEndOfDay.EODWiz.EODWizScreen = mdlEndOfDay.EODWizStates.EOD_POST;
            }
            else
            {
                WaitStatus.Show("Loading Balance Helper...");
                ClearAllWarnings();
                mdlEndOfDay.EODWiz.EODWizScreen = mdlEndOfDay.EODWizStates.EOD_BALANCE_FIX;
                xtraTabControl1.SelectedTabPageIndex = 1;
            }

            WaitStatus.Hide();
            UpdateControls(false);
        }

        private void cmbNextBalanceHelper_Click(object sender, EventArgs e)
        {
            // Headers are reset to transparent first, so a type that was red on an earlier click
            // but now balances loses its warning colour.
            ClearAllWarnings();

            //needed because user can check cleared boxes after hitting the balance button on tab one
            RecalcBalanceHelper();

            bool allBalanced = true;

            checkTab.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
            tabCash.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
            tabCreditCard.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
			tabThirdPartyFinancing.Appearance.Header.BackColor = System.Drawing.Color.Transparent;

			// Each unbalanced type is marked red on both its tab header and its difference box.
			// Every type is checked, so several tabs can turn red at once.
			if (!_IsChecksBalanced)
            {
                checkTab.Appearance.Header.BackColor = System.Drawing.Color.Red;
                txtDifferenceChecks.BackColor = System.Drawing.Color.Red;
                allBalanced = false;
            }

            if (!_IsCashBalanced)
            {
                tabCash.Appearance.Header.BackColor = System.Drawing.Color.Red;
                txtDifferenceCash.BackColor = System.Drawing.Color.Red;
                allBalanced = false;
            }

            if (!_IsCreditCardsBalanced)
            {
                tabCreditCard.Appearance.Header.BackColor = System.Drawing.Color.Red;
                txtDifferenceCreditCards.BackColor = System.Drawing.Color.Red;
                allBalanced = false;
            }

            if (!_IsThirdPartyFinancingBalanced)
            {
                tabThirdPartyFinancing.Appearance.Header.BackColor = System.Drawing.Color.Red;
                txtDifferenceThirdPartyFinancing.BackColor = System.Drawing.Color.Red;
				allBalanced = false;
			}

			// When all four types balance, the wizard goes to posting with fPostingError false,
			// and SaveClearedItemList runs after UpdateControls.
			if (allBalanced == true)
            {
                fPostingError = false;
                mdlEndOfDay.EODWiz.EODWizScreen = mdlEndOfDay.EODWizStates.EOD_POST;
                UpdateControls(false);
                SaveClearedItemList();
                return;
            }

            // The Post Anyway button is revealed only on this path, when at least one type is
            // still unbalanced.
            cmbPostAnyway.Visible = true;
            return;
        }

        private void cmbNextDaysheet_Click(object sender, EventArgs e)
        {
            // Advancing by adding 1 to the screen value relies on the declared order of the
            // EODWizStates values.
            mdlEndOfDay.EODWiz.EODWizScreen += 1;

			UpdateControls(false);
        }

		/// <summary>
		/// Same move to the posting screen as the balanced paths, except fPostingError is set to
		/// true to record that posting went ahead without balancing.
		/// </summary>
		private void cmbPostAnyway_Click(object sender, EventArgs e)
		{
			ClearAllWarnings();

			fPostingError = true;
			mdlEndOfDay.EODWiz.EODWizScreen = mdlEndOfDay.EODWizStates.EOD_POST;
			UpdateControls(false);
		}

		private void cmbPrintDaysheet_Click(object sender, EventArgs e)
        {
            using (Reports.frmProdDaysheet frm = new Reports.frmProdDaysheet())
            {
                frm.ShowDialog();
            }

        }

		private void cmdPrint_Click(object sender, EventArgs e)
		{
			// Builds the payment ledger for today's date, with null as the first argument, and
			// hides its parameter panel before previewing. The using block disposes the report
			// once the preview dialog closes.
			using (Reports.rptPaymentLedger report = new Reports.rptPaymentLedger())
			{
				report.GetReport(null, DateTimer.Today);
				report.HideParameters();
				report.ShowPreviewDialog();
			}
		}

		private void Form_Load(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Every change to one of the four entered totals triggers a full TotalRecalc, not just a
		/// recalculation for the changed type.
		/// </summary>
		private void moneyTotalCash_Change(object sender, EventArgs e)
		{
			TotalRecalc();
		}

		private void moneyTotalChecks_Change(object sender, EventArgs e)
		{
			TotalRecalc();
		}

		private void moneyTotalCreditCard_Change(object sender, EventArgs e)
		{
			TotalRecalc();
		}

		private void moneyTotalThirdPartyFinancing_Change(object sender, EventArgs e)
		{
			TotalRecalc();
		}

		/// <summary>
		/// Stores no value in the grid for the cleared column. When the grid reads a cell
		/// (IsGetData), it reports whether the row's ARTransNumber is in _SelectionChecks. When the
		/// user writes a cell, the number is added or removed. For example, ticking row 512 adds
		/// 512, and unticking it removes it. The id comes from the list-source row, so sorting or
		/// filtering the grid doesn't change which transaction is affected.
		/// </summary>
		private void gvChecks_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			var view = sender as GridView;
			var id = view.GetListSourceRowCellValue(e.ListSourceRowIndex, "ARTransNumber");

			if (e.Column.FieldName == "columnChecksCI")
			{
				if (e.IsGetData)
				{
					e.Value = _SelectionChecks.Contains(Convert.ToInt32(id));
				}
				else
				{
					if ((bool)e.Value)
					{
						_SelectionChecks.Add(Convert.ToInt32(id));
					}
					else
					{
						_SelectionChecks.Remove(Convert.ToInt32(id));
					}
				}
			}
		}

		/// <summary>
		/// Same read/write pattern as the checks grid, backed by _SelectionCash.
		/// </summary>
		private void gvCash_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			var view = sender as GridView;
			var id = view.GetListSourceRowCellValue(e.ListSourceRowIndex, "ARTransNumber");

			if (e.Column.FieldName == "columnCashCI")
			{
				if (e.IsGetData)
				{
					e.Value = _SelectionCash.Contains(Convert.ToInt32(id));
				}
				else
				{
					if ((bool)e.Value)
					{
						_SelectionCash.Add(Convert.ToInt32(id));
					}
					else
					{
						_SelectionCash.Remove(Convert.ToInt32(id));
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, backed by _SelectionCCrds.
		/// </summary>
		private void gvCreditCard_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			var view = sender as GridView;
			var id = view.GetListSourceRowCellValue(e.ListSourceRowIndex, "ARTransNumber");

			if (e.Column.FieldName == "columnCreditCardCI")
			{
				if (e.IsGetData)
				{
					e.Value = _SelectionCCrds.Contains(Convert.ToInt32(id));
				}
				else
				{
					if ((bool)e.Value)
					{
						_SelectionCCrds.Add(Convert.ToInt32(id));
					}
					else
					{
						_SelectionCCrds.Remove(Convert.ToInt32(id));
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, backed by _SelectionThirdPartyFinancing.
		/// </summary>
		private void gvThirdPartyFinancing_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			var view = sender as GridView;
			var id = view.GetListSourceRowCellValue(e.ListSourceRowIndex, "ARTransNumber");

			if (e.Column.FieldName == "columnThirdPartyFinancingCI")
			{
				if (e.IsGetData)
				{
					e.Value = _SelectionThirdPartyFinancing.Contains(Convert.ToInt32(id));
				}
				else
				{
					if ((bool)e.Value)
					{
						_SelectionThirdPartyFinancing.Add(Convert.ToInt32(id));
					}
					else
					{
						_SelectionThirdPartyFinancing.Remove(Convert.ToInt32(id));
					}
				}
			}
		}

		/// <summary>
		/// Uses e.Page, the page being entered, because the selected page still holds the old page
		/// while this event runs. For that type only, it shows the copy-total, difference and
		/// cleared boxes. It then recomputes the difference as copy total plus cleared total. For
		/// example, 250.00 + (-240.00) shows 10.00, so a zero difference needs a cleared total
		/// opposite in sign to the copy total.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{
			if (e.Page == checkTab)
			{
				txtCopyTotalChecks.Visible = true;
				txtCopyTotalCreditCard.Visible = false;
				txtCopyTotalCash.Visible = false;
				txtCopyTotalThirdPartyFinancing.Visible = false;

				txtDifferenceChecks.Visible = true;
				txtDifferenceCreditCards.Visible = false;
				txtDifferenceCash.Visible = false;
				txtDifferenceThirdPartyFinancing.Visible = false;

				txtCheckTotalCleared.Visible = true;
				txtCreditCardTotalCleared.Visible = false;
				txtCashTotalCleared.Visible = false;
				txtThirdPartyFinancingTotalCleared.Visible = false;

				txtDifferenceChecks.MoneyValue = txtCopyTotalChecks.MoneyValue + txtCheckTotalCleared.MoneyValue;
				lblFixBalanceType.Text = "Checks";
			}
			else if (e.Page == tabCash)
			{
				txtCopyTotalChecks.Visible = false;
				txtCopyTotalCreditCard.Visible = false;
				txtCopyTotalCash.Visible = true;
				txtCopyTotalThirdPartyFinancing.Visible = false;

				txtDifferenceChecks.Visible = false;
				txtDifferenceCreditCards.Visible = false;
				txtDifferenceCash.Visible = true;
				txtDifferenceThirdPartyFinancing.Visible = false;

				txtCheckTotalCleared.Visible = false;
				txtCreditCardTotalCleared.Visible = false;
				txtCashTotalCleared.Visible = true;
				txtThirdPartyFinancingTotalCleared.Visible = false;

				txtDifferenceCash.MoneyValue = txtCopyTotalCash.MoneyValue + txtCashTotalCleared.MoneyValue;
				lblFixBalanceType.Text = "Cash";
			}
			else if (e.Page == tabCreditCard)
			{
				txtCopyTotalChecks.Visible = false;
				txtCopyTotalCreditCard.Visible = true;
				txtCopyTotalCash.Visible = false;
				txtCopyTotalThirdPartyFinancing.Visible = false;

				txtDifferenceChecks.Visible = false;
				txtDifferenceCreditCards.Visible = true;
				txtDifferenceCash.Visible = false;
				txtDifferenceThirdPartyFinancing.Visible = false;

				txtCheckTotalCleared.Visible = false;
				txtCreditCardTotalCleared.Visible = true;
				txtCashTotalCleared.Visible = false;
				txtThirdPartyFinancingTotalCleared.Visible = false;

				txtDifferenceCreditCards.MoneyValue = txtCopyTotalCreditCard.MoneyValue + txtCreditCardTotalCleared.MoneyValue;
				lblFixBalanceType.Text = "Credit Cards";
			}
			else if (e.Page == tabThirdPartyFinancing)
			{
				txtCopyTotalChecks.Visible = false;
				txtCopyTotalCreditCard.Visible = false;
				txtCopyTotalCash.Visible = false;
				txtCopyTotalThirdPartyFinancing.Visible = true;

				txtDifferenceChecks.Visible = false;
				txtDifferenceCreditCards.Visible = false;
				txtDifferenceCash.Visible = false;
				txtDifferenceThirdPartyFinancing.Visible = true;

				txtCheckTotalCleared.Visible = false;
				txtCreditCardTotalCleared.Visible = false;
				txtCashTotalCleared.Visible = false;
				txtThirdPartyFinancingTotalCleared.Visible = true;

				txtDifferenceThirdPartyFinancing.MoneyValue = txtCopyTotalThirdPartyFinancing.MoneyValue + txtThirdPartyFinancingTotalCleared.MoneyValue;
				lblFixBalanceType.Text = "Third Party";
			}
		}
		/// <summary>
		/// PostEditor pushes the checkbox's in-editor value into the grid. That fires the
		/// unbound-column setter and updates the selection set before RecalcBalanceHelper reads it.
		/// Without it, the recalculation would see the state from before the click. Editor 1
		/// belongs to the cash grid, 2 to checks, 3 to credit cards and 4 to third-party financing.
		/// </summary>
		private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
		{
			gvCash.PostEditor();
			RecalcBalanceHelper();
		}

		private void repositoryItemCheckEdit2_EditValueChanged(object sender, EventArgs e)
		{
			gvChecks.PostEditor();
			RecalcBalanceHelper();
		}

		private void repositoryItemCheckEdit3_EditValueChanged(object sender, EventArgs e)
		{
			gvCreditCard.PostEditor();
			RecalcBalanceHelper();
		}

		private void repositoryItemCheckEdit4_EditValueChanged(object sender, EventArgs e)
		{
			gvThirdPartyFinancing.PostEditor();
			RecalcBalanceHelper();
		}

		/// <summary>
		/// Menu items are enabled only when the last mouse-up in the checks grid landed on a row
		/// whose ARCode is not 75. Every link is cast to BarStaticItemLink.
		/// </summary>
		private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
		{
			foreach (DevExpress.XtraBars.BarStaticItemLink link in popupMenu1.ItemLinks)
			{
				if (row == null || row.ARCode == 75)
					link.Item.Enabled = false;
				else
					link.Item.Enabled = true;

			}
		}

		private void gcChecks_MouseUp(object sender, MouseEventArgs e)
		{
			// row is captured on every mouse button, before the right-button test. A left click
			// therefore also changes the row the popup handler later checks.
			GridHitInfo hitInfo = gvChecks.CalcHitInfo(e.Location);
			row = (TAR)gvChecks.GetRow(hitInfo.RowHandle);

			if (e.Button != MouseButtons.Right)
			{
				return;
			}

			popupMenu1.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Replaces the current tab's selection with every unposted payment of that type. The
		/// credit card tab uses the offline credit card list. RefreshDataSource makes the checkbox
		/// column re-read the sets, and RecalcBalanceHelper then updates the totals.
		/// </summary>
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			if (xtraTabControl1.SelectedTabPage == checkTab)
			{
				_SelectionChecks.Clear();
				foreach (TAR arr in EndofDayHeader.UnpostedCheckPayments(_unpostedItems))
				{
					_SelectionChecks.Add(arr.ARTransNumber);
				}
				gcChecks.RefreshDataSource();
			}
			else if (xtraTabControl1.SelectedTabPage == tabCash)
			{
				_SelectionCash.Clear();
				foreach (TAR arr in EndofDayHeader.UnpostedCashPayments(_unpostedItems))
				{
					_SelectionCash.Add(arr.ARTransNumber);
				}
				gridControlCash.RefreshDataSource();
			}
			else if (xtraTabControl1.SelectedTabPage == tabCreditCard)
			{
				_SelectionCCrds.Clear();
				foreach (TAR arr in EndofDayHeader.UnpostedOfflineCreditCardPayments(_unpostedItems))
				{
					_SelectionCCrds.Add(arr.ARTransNumber);
				}
				gridControlCC.RefreshDataSource();
			}
			else if (xtraTabControl1.SelectedTabPage == tabThirdPartyFinancing)
			{
				_SelectionThirdPartyFinancing.Clear();

				foreach (TAR arr in EndofDayHeader.UnpostedThirdPartyFinancingPayments(_unpostedItems))
				{
					_SelectionThirdPartyFinancing.Add(arr.ARTransNumber);
				}
				gcThirdPartyFinancing.RefreshDataSource();
			}

			RecalcBalanceHelper();

		}

		/// <summary>
		/// The row handle is looked up and ARPatsNumber parsed for every column, though only the
		/// patient column uses it. That column shows "chart (name)" from _patientCache. First
		/// throws InvalidOperationException unless every patient number in the grid is cached.
		/// </summary>
		private void gvChecks_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var view = sender as GridView;
			int currentRow = view.GetRowHandle(e.ListSourceRowIndex);
			int patsNumber = Convert.ToInt32((view.GetRowCellValue(currentRow, "ARPatsNumber")).ToString());
			if (e.Column == columnChecksPatient)
			{
				var patient = _patientCache.First(x => x.PatsNumber == patsNumber);
				e.DisplayText = string.Format("{0} ({1})", patient.PatsChartNumber, patient.NameLF);
			}
		}

		/// <summary>
		/// Same patient display as the checks grid. Here the patient column is gridColumn7.
		/// </summary>
		private void gvCash_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var view = sender as GridView;
			int currentRow = view.GetRowHandle(e.ListSourceRowIndex);
			int patsNumber = Convert.ToInt32((view.GetRowCellValue(currentRow, "ARPatsNumber")).ToString());
			if (e.Column == gridColumn7)
			{
				var patient = _patientCache.First(x => x.PatsNumber == patsNumber);
				e.DisplayText = string.Format("{0} ({1})", patient.PatsChartNumber, patient.NameLF);
			}
		}

		private void btnCreditCardTotals_Click_1(object sender, EventArgs e)
		{
			frmCreditCardTotals.OpenForm();
		}

		/// <summary>
		/// Same patient display, but the column is matched by its Name "PatientName" rather than by
		/// reference.
		/// </summary>
		private void gvCreditCard_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var view = sender as GridView;
			int currentRow = view.GetRowHandle(e.ListSourceRowIndex);
			int patsNumber = Convert.ToInt32((view.GetRowCellValue(currentRow, "ARPatsNumber")).ToString());
			if (e.Column.Name == "PatientName")
			{
				var patient = _patientCache.First(x => x.PatsNumber == patsNumber);
				e.DisplayText = string.Format("{0} ({1})", patient.PatsChartNumber, patient.NameLF);
			}
		}

		/// <summary>
		/// Same patient display, with the column matched as colPatientName.
		/// </summary>
		private void gvThirdPartyFinancing_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var view = sender as GridView;
			int currentRow = view.GetRowHandle(e.ListSourceRowIndex);
			int patsNumber = Convert.ToInt32((view.GetRowCellValue(currentRow, "ARPatsNumber")).ToString());
			if (e.Column == colPatientName)
			{
				var patient = _patientCache.First(x => x.PatsNumber == patsNumber);
				e.DisplayText = string.Format("{0} ({1})", patient.PatsChartNumber, patient.NameLF);
			}
		}

		private void ResetEnterFlag()
		{
			enter = false;
		}

		/// <summary>
		/// Enter sets enter and queues ResetEnterFlag through BeginInvoke, so the flag clears only
		/// after the current messages are handled. When a click gives the field focus, MouseDown
		/// runs before the reset and copies true into needSelect, and MouseUp then selects all the
		/// text. A later click in a field that already has focus sees false and leaves the caret
		/// where clicked.
		/// </summary>
		private void moneyTotalCash_Enter(object sender, EventArgs e)
		{
			enter = true;
			this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
		}

		private void moneyTotalCash_MouseUp(object sender, MouseEventArgs e)
		{
			if (needSelect)
			{
				(sender as TextEdit).SelectAll();
			}
		}

		private void moneyTotalCash_MouseDown(object sender, MouseEventArgs e)
		{
			needSelect = enter;
		}

		/// <summary>
		/// Same select-on-click sequence for the checks total. The four fields share the same enter
		/// and needSelect flags.
		/// </summary>
		private void moneyTotalChecks_Enter(object sender, EventArgs e)
		{
			enter = true;
			this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
		}

		private void moneyTotalChecks_MouseUp(object sender, MouseEventArgs e)
		{
			if (needSelect)
			{
				(sender as TextEdit).SelectAll();
			}
		}

		private void moneyTotalChecks_MouseDown(object sender, MouseEventArgs e)
		{
			needSelect = enter;
		}

		private void moneyTotalCreditCard_Enter(object sender, EventArgs e)
		{
			enter = true;
			this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
		}

		private void moneyTotalCreditCard_MouseUp(object sender, MouseEventArgs e)
		{
			if (needSelect)
			{
				(sender as TextEdit).SelectAll();
			}
		}

		private void moneyTotalCreditCard_MouseDown(object sender, MouseEventArgs e)
		{
			needSelect = enter;
		}

		private void moneyTotalThirdPartyFinancing_MouseUp(object sender, MouseEventArgs e)
		{
			if (needSelect)
			{
				(sender as TextEdit).SelectAll();
			}
		}

		private void moneyTotalThirdPartyFinancing_Enter(object sender, EventArgs e)
		{
			enter = true;
			this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
		}

		private void moneyTotalThirdPartyFinancing_MouseDown(object sender, MouseEventArgs e)
		{
			needSelect = enter;
		}

		#endregion Events
    }
}
