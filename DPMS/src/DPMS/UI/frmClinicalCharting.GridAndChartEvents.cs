/*
 * Drives the two treatment grids and the tooth chart on the clinical charting form. The plan view
 * (gvTreatmentPlan) and history view (gvTreatmentHistory) get custom cell painting, row colours,
 * display text and master-detail wiring. Note rows in both views are drawn as one text run sized
 * from the shared `line` collection, whose entries are matched to rows by Index equal to the row
 * handle. The chart buttons each change state held in _TxEntry and then pass _TxEntry.TcData to
 * tcChart.SetTcData, so the chart only redraws after that call.
 */
namespace DPMS.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DPMS.Business;
    using DPMS.Business.Maint;
    using DPMS.Business.Treatment;
    using DPMS.Controls;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmClinicalCharting : XtraForm, ISavable
    {
        /// <summary>
        /// Note rows (TxStatus equal to STATUS_NOTES) draw as one text run. Every note cell except
        /// Date and Code is blanked and marked handled. The Procedure cell then paints the
        /// TxProcNumber display text into a rectangle sized by the row's Line NoteWidth and
        /// NoteHeight, which can be wider than the cell. Every other cell gets a 1-pixel separator
        /// at its left edge.
        /// </summary>
        private void gvTreatmentPlan_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the Procedure branch of a note row reads this entry, to size the note
            // rectangle.
            Line line2 = this.line.FirstOrDefault(x => x.Index == e.RowHandle);
            // TxStatus is turned to text and parsed, so every row needs a TxStatus whose string
            // form int.Parse accepts.
            if (int.Parse(this.gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxStatus").ToString()) == (int)TxStatusENUM.STATUS_NOTES)
            {
                if ((e.Column.Caption == "Date") || (e.Column.Caption == "Code"))
                {
                    // The separator is 1 pixel wide, starts 2 pixels left of and above the cell,
                    // and runs 4 pixels past its height. For example, bounds (100, 20, 80, 16)
                    // give the rectangle (98, 18, 1, 20).
                    e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
                else
                {
                    // Clearing the text and setting Handled stops default painting, so note text
                    // does not repeat in every column.
                    e.DisplayText = "";
                    e.Handled = true;
                }
                // Procedure has already gone through the else branch above, so its default
                // painting is off before the note text is drawn.
                if (e.Column.Caption == "Procedure")
                {
                    // On note rows the Procedure edge uses gridLinesBrush rather than black.
                    e.Graphics.FillRectangle(this.gridLinesBrush, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                    Font font = e.Appearance.Font;
                    string rowCellDisplayText = this.gvTreatmentPlan.GetRowCellDisplayText(e.RowHandle, "TxProcNumber");
                    // The whole note rectangle is filled with the row's background colour before
                    // the text is drawn into it.
                    SolidBrush brush = new SolidBrush(e.Appearance.BackColor);
                    Rectangle destRect = new Rectangle(e.Bounds.X, e.Bounds.Y, line2.NoteWidth, line2.NoteHeight);
                    e.Graphics.FillRectangle(brush, destRect);
                    // The focused row gets white text whether or not the view has input focus. All
                    // other rows get black text.
                    if ((e.RowHandle == this.gvTreatmentPlan.FocusedRowHandle) && this.gvTreatmentPlan.IsFocusedView)
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.White, destRect);
                    }
                    else if (e.RowHandle == this.gvTreatmentPlan.FocusedRowHandle)
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.White, destRect);
                    }
                    else
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.Black, destRect);
                    }
                    // Handled stays true so the grid does not paint over the custom note text.
                    e.Handled = true;
                }
            }
            else if ((e.Column.Caption == "Date") || (e.Column.Caption == "Code"))
            {
                // Each row needs a TxComments value; an empty string counts as having no comment.
                if (this.gvTreatmentPlan.GetRowCellValue(e.RowHandle, "TxComments").ToString() != string.Empty)
                {
                    e.Graphics.FillRectangle(Brushes.Transparent, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
                else
                {
                    e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
            }
        }

        /// <summary>
        /// Paints the history grid the same way as the plan grid, with STATUS_NOTES_ARCHIVED as the
        /// note status and the same Line collection for note size.
        /// </summary>
        private void gvTreatmentHistory_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            Line line2 = this.line.FirstOrDefault(x => x.Index == e.RowHandle);
            // Archived notes are the only history rows drawn as a single note run.
            if (int.Parse(this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxStatus").ToString()) == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED)
            {
                if ((e.Column.Caption == "Date") || (e.Column.Caption == "Code"))
                {
                    e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
                else
                {
                    e.DisplayText = "";
                    e.Handled = true;
                }
                if (e.Column.Caption == "Procedure")
                {
                    e.Graphics.FillRectangle(this.gridLinesBrush, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                    Font font = e.Appearance.Font;
                    string rowCellDisplayText = this.gvTreatmentHistory.GetRowCellDisplayText(e.RowHandle, "TxProcNumber");
                    SolidBrush brush = new SolidBrush(e.Appearance.BackColor);
                    Rectangle destRect = new Rectangle(e.Bounds.X, e.Bounds.Y, line2.NoteWidth, line2.NoteHeight);
                    e.Graphics.FillRectangle(brush, destRect);
                    if ((e.RowHandle == this.gvTreatmentHistory.FocusedRowHandle) && this.gvTreatmentHistory.IsFocusedView)
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.White, destRect);
                    }
                    else if (e.RowHandle == this.gvTreatmentHistory.FocusedRowHandle)
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.White, destRect);
                    }
                    else
                    {
                        e.Graphics.DrawString(rowCellDisplayText, font, Brushes.Black, destRect);
                    }
                    e.Handled = true;
                }
            }
            else if ((e.Column.Caption == "Date") || (e.Column.Caption == "Code"))
            {
                if (this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxComments").ToString() != string.Empty)
                {
                    e.Graphics.FillRectangle(Brushes.Transparent, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
                else
                {
                    e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
                }
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.Black, new Rectangle(e.Bounds.X - 2, e.Bounds.Y - 2, 1, e.Bounds.Height + 4));
            }
        }

        /// <summary>
        /// Passes the new focused row's TxStatus to EnableDisableButtons. When GetRowCellValue
        /// returns null, the buttons stay as they were.
        /// </summary>
        private void gvTreatmentPlan_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            object rowCellValue = this.gvTreatmentPlan.GetRowCellValue(e.FocusedRowHandle, "TxStatus");
            if (rowCellValue != null)
            {
                // This is a direct unboxing cast, so TxStatus must be stored as an int.
                this.EnableDisableButtons((int)rowCellValue);
            }
        }

        /// <summary>
        /// Colours history rows by TxStatus; statuses not listed keep the default appearance.
        /// Negative handles are skipped, since DevExpress uses them for group and other non-data
        /// rows.
        /// </summary>
        private void gvTreatmentHistory_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // This is a direct unboxing cast, so TxStatus must be stored as an int.
                switch (((int)this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxStatus")))
                {
                    // Completed and ignored rows share one colour. ColorTranslator.FromOle reads
                    // these values in 0x00BBGGRR order, not as RGB.
                    case (int)TxStatusENUM.STATUS_COMPLETED:
                    case (int)TxStatusENUM.STATUS_IGNORE:
                        e.Appearance.BackColor = ColorTranslator.FromOle(0xcec5fa);
                        break;

                    case (int)TxStatusENUM.STATUS_PAT_CANCELLED:
                        e.Appearance.BackColor = ColorTranslator.FromOle(0xc0ffff);
                        break;

                    case (int)TxStatusENUM.STATUS_VOIDED:
                        e.Appearance.BackColor = ColorTranslator.FromOle(0xdfdfdf);
                        break;

                    case (int)TxStatusENUM.STATUS_EXISTING_OUT_OF_OFFICE:
                        e.Appearance.BackColor = ColorTranslator.FromOle(0x90ee90);
                        break;

                    case (int)TxStatusENUM.STATUS_CONDITION:
                        e.Appearance.BackColor = ColorTranslator.FromOle(0xface87);
                        break;
                }
                // Archived notes replace the status colour with their own TxColor when that cell
                // is not null. TxColor is parsed from text, so it must convert to Int32.
                if ((this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxColor") != null) && (((int)this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxStatus")) == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED))
                {
                    int num = Convert.ToInt32(this.gvTreatmentHistory.GetRowCellValue(e.RowHandle, "TxColor").ToString());
                    // A stored TxColor of 0xffffff (16777215) is swapped for the value completed
                    // rows use. Any other value is used as is.
                    if (num == 0xffffff)
                    {
                        num = 0xcec5fa;
                    }
                    e.Appearance.BackColor = ColorTranslator.FromOle(num);
                }
            }
        }

        /// <summary>
        /// Each plan row has exactly one detail relation, named "levelComments", matching the count
        /// of 1 returned below.
        /// </summary>
        private void gvTreatmentPlan_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "levelComments";
        }

        private void gvTreatmentPlan_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// The detail list is a new list holding only the master row itself, so the detail level
        /// shows fields of the same record.
        /// </summary>
        private void gvTreatmentPlan_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            TDentalTreatmentPlan row = (TDentalTreatmentPlan)((ColumnView)sender).GetRow(e.RowHandle);
            TDentalTreatmentPlanList list = TDentalTreatmentPlanList.NewList();
            list.Add(row);
            e.ChildList = list;
        }

        private void gvTreatmentPlan_RowLoaded(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Every chart button follows the same order. It sets the wait cursor, changes _TxEntry,
        /// passes _TxEntry.TcData to tcChart.SetTcData so the chart redraws from the changed data,
        /// then restores the default cursor.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Show All turns on both plan and history plotting.
            this._TxEntry.PlotTxPlan = true;
            this._TxEntry.PlotTxHistory = true;
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnCurrent_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Plots plan entries and turns history plotting off.
            this._TxEntry.PlotTxPlan = true;
            this._TxEntry.PlotTxHistory = false;
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnFuture_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Turns plan plotting off and history plotting on.
            this._TxEntry.PlotTxPlan = false;
            this._TxEntry.PlotTxHistory = true;
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The permanent, primary, missing and not-missing buttons each make a single _TxEntry
        /// call; which teeth are affected is decided inside _TxEntry.
        /// </summary>
        private void btnPermanent_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetPermanent();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnPrimary_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetPrimary();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCMissing_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetMissing();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCNotMissing_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetNotMissing();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rotate, mesial, occlusal, labial and tip adjustments come in plus/minus pairs. Each is
        /// one _TxEntry call followed by the same chart refresh.
        /// </summary>
        private void btnTCRotatePlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetRotatePlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCRotateMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetRotateMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCMesialPlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetMesialPlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCMesialMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetMesialMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCOcclusalPlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetOcclusalPlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCOcclusalMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetOcclusalMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCLabialPlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetLabialPlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCLabialMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetLabialMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCMesialTipPlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetMesialTipPlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCMesialTipMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetMesialTipMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCLabialTipPlus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetLabialTipPlus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnTCLabialTipMinus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.SetLabialTipMinus();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The watch, loose and fracture buttons toggle a flag through _TxEntry rather than setting
        /// a fixed value, so a second click reverses the first.
        /// </summary>
        private void btnToggleWatch_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.ToggleWatch();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnToggleLoose_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.ToggleLoose();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnToggleFracture_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this._TxEntry.ToggleFracture();
            this.tcChart.SetTcData(this._TxEntry.TcData);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Selecting all or no teeth skips the wait cursor but still calls SetTcData so the
        /// highlighting appears.
        /// </summary>
        private void btnTCSelectAll_Click(object sender, EventArgs e)
        {
            this._TxEntry.HighlightTeethAll();
            this.tcChart.SetTcData(this._TxEntry.TcData);
        }

        private void btnTCSelectNone_Click(object sender, EventArgs e)
        {
            this._TxEntry.HighlightTeethNone();
            this.tcChart.SetTcData(this._TxEntry.TcData);
        }

        /// <summary>
        /// Opens the 3D treatment entry form modally and maximised for frmMain's current patient.
        /// The form is disposed by the using block.
        /// </summary>
        private void btnTxEntry_Click(object sender, EventArgs e)
        {
            using (frmTreatmentEntry3D sd = new frmTreatmentEntry3D(frmMain.DefInstance.CurrentPatient.PatsNumber))
            {
                sd.WindowState = FormWindowState.Maximized;
                sd.ShowDialog();
            }
            // Runs after the dialog closes, however it was closed.
            frmMain.RefreshPatient(false, false);
        }

        /// <summary>
        /// Printing is delegated entirely to PrintSelectedTx.
        /// </summary>
        private void printTreatment_Click(object sender, EventArgs e)
        {
            this.PrintSelectedTx();
        }

        /// <summary>
        /// Rewrites history display text. The first matching branch wins: surface codes, then
        /// archived-note Procedure, Amount and Code, then Visit, then Date.
        /// </summary>
        private void gvTreatmentHistory_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceRowIndex indexes the data source, so it is converted to a row handle
            // before reading other cells of the same row.
            int rowHandle = this.gvTreatmentHistory.GetRowHandle(e.ListSourceRowIndex);
            if ((e.Column.FieldName == "TxSurface") && (e.Value != null))
            {
                // A numeric TxSurface code is shown as GetToothSurfaceDesc's description; its
                // string form must parse as int.
                e.DisplayText = TDentalTreatmentPlan.GetToothSurfaceDesc(int.Parse(e.Value.ToString()));
            }
            else if ((e.Column.Name == "historyProcedure") && (Convert.ToInt32(this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxStatus")) == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED))
            {
                // A TxDentalReference of 0 shows the comment alone. Any other value prefixes it
                // with "EDITED(", the TxDate short date, and "): ".
                if (Convert.ToInt32(this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxDentalReference").ToString()) == 0)
                {
                    e.DisplayText = this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxComments").ToString();
                }
                else
                {
                    e.DisplayText = string.Format("EDITED({0}): {1}", Convert.ToDateTime(this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxDate")).ToShortDateString(), this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxComments"));
                }
            }
            else if ((e.Column.Name == "historyAmount") && (Convert.ToInt32(this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxStatus")) == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED))
            {
                // Archived notes show no amount and show "Notes" as their code.
                e.DisplayText = string.Empty;
            }
            else if ((e.Column.Name == "historyCode") && (Convert.ToInt32(this.gvTreatmentHistory.GetRowCellValue(rowHandle, "TxStatus")) == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED))
            {
                e.DisplayText = "Notes";
            }
            else if (e.Column.Name == "historyVisit")
            {
                // A visit of "0" displays blank; other visit text is kept.
                if (e.DisplayText == "0")
                {
                    e.DisplayText = string.Empty;
                }
            }
            else if (e.Column.Name == "historyDate")
            {
                string format;
                TDentalTreatmentPlan treatmentPlan = this.gvTreatmentHistory.GetRow(rowHandle) as TDentalTreatmentPlan;
                if (treatmentPlan != null)
                {
                    // The time-stamped format is used only when TreatmentHistoryGroupByDOS is off
                    // and EnableTxDateEntryTimeStamp is on. Otherwise the date shows with a
                    // four-digit year and no time.
                    if (!TConfig.Current.TreatmentHistoryGroupByDOS && TConfig.Current.EnableTxDateEntryTimeStamp)
                    {
                        format = "MM/dd/yy h:mm tt";
                    }
                    else
                    {
                        format = "MM/dd/yyyy";
                    }
                    // Statuses not listed keep the grid's own date text.
                    switch (treatmentPlan.TxStatus)
                    {
                        case (int)TxStatusENUM.STATUS_COMPLETED:
                            // Completed rows prefer TxCompletionDate and fall back to TxDate when
                            // it has no value.
                            e.DisplayText = treatmentPlan.TxCompletionDate.HasValue ? Convert.ToDateTime(treatmentPlan.TxCompletionDate).ToString(format) : Convert.ToDateTime(treatmentPlan.TxDate).ToString(format);
                            return;

                        case (int)TxStatusENUM.STATUS_PAT_CANCELLED:
                        case (int)TxStatusENUM.STATUS_EXISTING_OUT_OF_OFFICE:
                        case (int)TxStatusENUM.STATUS_CONDITION:
                            // Cancelled, out-of-office and condition rows show their Dtmodfd value
                            // rather than TxDate.
                            e.DisplayText = Convert.ToDateTime(treatmentPlan.Dtmodfd).ToString(format);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A history row has a detail only when it is not an archived note and has non-empty
        /// TxComments. Null rows are empty, and so are archived notes, whose comment already shows
        /// in the Procedure column.
        /// </summary>
        private void gvTreatmentHistory_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            TDentalTreatmentPlan row = (TDentalTreatmentPlan)this.gvTreatmentHistory.GetRow(e.RowHandle);
            if ((row != null) && ((row.TxStatus != (int)TxStatusENUM.STATUS_NOTES_ARCHIVED) && !string.IsNullOrEmpty(row.TxComments)))
            {
                e.IsEmpty = false;
            }
            else
            {
                e.IsEmpty = true;
            }
        }

        /// <summary>
        /// As in the plan grid, the child list holds only the master row. This feeds the single
        /// relation named "levelHistoryComments".
        /// </summary>
        private void gvTreatmentHistory_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            TDentalTreatmentPlan row = (TDentalTreatmentPlan)((ColumnView)sender).GetRow(e.RowHandle);
            TDentalTreatmentPlanList list = TDentalTreatmentPlanList.NewList();
            list.Add(row);
            e.ChildList = list;
        }

        private void gvTreatmentHistory_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void gvTreatmentHistory_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "levelHistoryComments";
        }

        /// <summary>
        /// Every loaded history row is expanded. MasterRowEmpty decides which of them actually show
        /// a detail.
        /// </summary>
        private void gvTreatmentHistory_RowLoaded(object sender, RowEventArgs e)
        {
            this.gvTreatmentHistory.SetMasterRowExpanded(e.RowHandle, true);
        }

        /// <summary>
        /// On Tab, the active cell editor of the focused view is closed. The sender must be a
        /// GridControl whose focused view is a GridView.
        /// </summary>
        private void gridChart_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                GridView focusedView = (sender as GridControl).FocusedView as GridView;
                if (focusedView.IsEditing)
                {
                    focusedView.CloseEditor();
                }
            }
        }
    }
}
