/*
 * Drag-and-drop support for the schedule form, moving appointments between the side grids and the
 * scheduler and saving them. The mouse-down handlers on the docking, needs-appointment and patient
 * grids record a plain left-button row hit in _DownHitInfo. The docking and needs-appointment
 * mouse-move handlers start a drag once the pointer leaves the system drag rectangle around that
 * point, carrying a new scheduler appointment built from the selected row, and then reload the
 * scheduler. The helpers write dropped or edited appointments through TAppt, re-link treatment
 * plans from an old appointment id, fill a leftover gap with a template cell, and clear items from
 * the source lists. Every handler shown pauses timers and scheduler redraws, and its finally block
 * restores both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Tools;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using TimeInterval = DevExpress.XtraScheduler.TimeInterval;

namespace DPMS.UI
{
	public partial class frmScheduleNew : Form
	{
		/// <summary>
		/// Returns how many minutes of the interval are taken on the resource: the interval length
		/// minus the longest free span found, in 5-minute steps. With no storage, or with no free
		/// span at all, the whole interval length is returned.
		/// </summary>
		private int AvailableMinutes(TimeInterval interval, Resource resource)
		{
			int result = 0;
			if (devScheduler.Storage != null)
			{
				FreeTimeCalculator freeTimeCalculator = new FreeTimeCalculator(devScheduler.Storage);
				TimeInterval freeTime = new TimeInterval();
				// Tries free-span lengths from the full interval down to 5 minutes and keeps the
				// first one that fits. Example: a 60-minute interval with a 30-minute gap fails at
				// 60 through 35 and succeeds at 30, so 60 - 30 = 30 is returned. The interval must
				// be a whole number of minutes that fits in a short, or the parse throws.
				for (int currM = short.Parse(interval.Duration.TotalMinutes.ToString()); currM >= 5; currM -= 5)
				{
					freeTime = freeTimeCalculator.FindFreeTimeInterval(interval, resource, new TimeSpan(0, currM, 0), true);
					if (freeTime.Duration != System.TimeSpan.Zero)
					{
						result = int.Parse(freeTime.Duration.TotalMinutes.ToString());
						break;
					}
				}
			}
			return Convert.ToInt32(interval.Duration.TotalMinutes) - result;
		}
		/// <summary>
		/// Returns false as soon as any conflicting appointment has a nonzero PatsNumber. Empty
		/// input returns true.
		/// </summary>
		private bool IsResizible(IEnumerable<Appointment> ConflictAppt, Appointment editAppointment)
		{
			var canResize = true;
			foreach (Appointment appt in ConflictAppt)
			{
				if (Convert.ToInt32(appt.CustomFields["PatsNumber"]) != 0)
				{
					canResize = false;
					break;
				}
			}
			return canResize;
		}
		/// <summary>
		/// Removes every given appointment from the scheduler storage. Type "S" appointments with
		/// no patient are first reloaded from the database, and they are marked as broken, with the
		/// user and form name, only if the stored record still has no patient.
		/// </summary>
		private void RemoveConflictAppointment(IEnumerable<DevExpress.XtraScheduler.Appointment> newAppt)
		{
			foreach (DevExpress.XtraScheduler.Appointment oldAppt in newAppt)
			{
				if (oldAppt.CustomFields["ApptType"].ToString() == "S" && Convert.ToInt32(oldAppt.CustomFields["PatsNumber"]) == 0)
				{
					TAppt delAppt = TAppt.GetByApptid(Convert.ToInt32(oldAppt.CustomFields["Apptid"]));
					if (!delAppt.PatsNumber.HasValue)
					{
						// With no scheduler user, an empty user name is saved.
						delAppt.UserName = _schedulerUser?.UserID ?? String.Empty;
						delAppt.OtherNotes = this.Name;
						delAppt.Statcd = (short)Statuscd.BreakApptNoMonetary;
						delAppt.Save();
					}
				}
				devScheduler.Storage.Appointments.Remove(oldAppt);
			}
		}
		/// <summary>
		/// Clears any earlier press, then records the hit only for a left click on a data row, not
		/// the row indicator, with no modifier keys held. The early return still runs the finally
		/// block.
		/// </summary>
		private void grdDock_MouseDown(object sender, MouseEventArgs e)
		{
			// Marks how far the handler got, so the error mail shows the step that failed.
			int location = 10;
			try
			{
				devScheduler.BeginUpdate();
				EnableDisableTimers(false);

				GridView view = (GridView)sender;
				this._DownHitInfo = null;
				location = 20;
				GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
				if (ModifierKeys != Keys.None)
					return;
				if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
					this._DownHitInfo = hitInfo;
			}
			catch (Exception ex)
			{
				RTEmailer.SendMail("grdDock_MouseDown", $"grdDock_MouseDown: {location}{Environment.NewLine}{ex}");
				_logger.Error(ex.Message);
			}
			finally
			{
				devScheduler.EndUpdate();
				EnableDisableTimers(true);
			}
		}
		/// <summary>
		/// Starts a drag from the docking grid once the pointer leaves a DragSize rectangle centred
		/// on the press point. Example: with a 4x4 drag size and a press at (100,50), the rectangle
		/// spans 98–102 and 48–52, so moving to (103,50) starts the drag.
		/// </summary>
		private void grdDock_MouseMove(object sender, MouseEventArgs e)
		{
			int location = 10;
			try
			{
				devScheduler.BeginUpdate();
				EnableDisableTimers(false);
				GridView view = (GridView)sender;
				location = 20;
				if (e.Button == MouseButtons.Left && this._DownHitInfo != null)
				{
					Size dragSize = SystemInformation.DragSize;
					Rectangle dragRect = new Rectangle(new Point(_DownHitInfo.HitPoint.X - dragSize.Width / 2,
						_DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
					location = 30;
					if (!dragRect.Contains(new Point(e.X, e.Y)))
					{
						// Records which list the drag came from, so the drop can be handled for
						// that source.
						_DraggingResource = DragResource.Docking;
						AppointmentBaseCollection apts = new AppointmentBaseCollection();
						Appointment apt = GetDragDataDocking(view);
						apts.Add(apt);
						SchedulerDragData data = new SchedulerDragData(apts, 0);
						// DoDragDrop blocks until the drop finishes. Only then is the stored press
						// cleared and the scheduler reloaded.
						view.GridControl.DoDragDrop(data, DragDropEffects.All);
						this._DownHitInfo = null;
						LoadScheduler();
					}
				}
			}
			catch (Exception ex)
			{
				RTEmailer.SendMail("grdDock_MouseMove", $"grdDock_MouseMove: {location}{Environment.NewLine}{ex}");
				_logger.Error(ex.Message);
			}
			finally
			{
				devScheduler.EndUpdate();
				EnableDisableTimers(true);
			}
		}
		/// <summary>
		/// Follows the same drag-threshold flow as the docking grid, but takes its data from the
		/// needs-appointment grid and marks NeedsAppt as the source.
		/// </summary>
		private void grvNeedsAppt_MouseMove(object sender, MouseEventArgs e)
		{
			int location = 10;
			try
			{
				EnableDisableTimers(false);
				devScheduler.BeginUpdate();
				GridView view = (GridView)sender;
				if (e.Button == MouseButtons.Left && _DownHitInfo != null)
				{
					Size dragSize = SystemInformation.DragSize;
					Rectangle dragRect = new Rectangle(new Point(_DownHitInfo.HitPoint.X - dragSize.Width / 2,
						_DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
					location = 20;
					if (!dragRect.Contains(new Point(e.X, e.Y)))
					{
						_DraggingResource = DragResource.NeedsAppt;
						AppointmentBaseCollection apts = new AppointmentBaseCollection();
						Appointment apt = GetDragDataNeedsAppt(view);
						apts.Add(apt);
						SchedulerDragData data = new SchedulerDragData(apts, 0);
						view.GridControl.DoDragDrop(data, DragDropEffects.All);
						this._DownHitInfo = null;
						LoadScheduler();
					}
				}
			}
			catch (Exception ex)
			{
				RTEmailer.SendMail("grvNeedsAppt_MouseMove", $"grvNeedsAppt_MouseMove: {location}{Environment.NewLine}{ex}");
				_logger.Error(ex.Message);
			}
			finally
			{
				devScheduler.EndUpdate();
				EnableDisableTimers(true);
			}
		}
		/// <summary>
		/// Records a left-click row hit on the needs-appointment grid, ignoring clicks with
		/// modifier keys and clicks on the row indicator.
		/// </summary>
		private void grvNeedsAppt_MouseDown(object sender, MouseEventArgs e)
		{
			int location = 10;
			try
			{
				EnableDisableTimers(false);
				devScheduler.BeginUpdate();
				location = 20;
				GridView view = (GridView)sender;
				this._DownHitInfo = null;
				GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
				if (ModifierKeys != Keys.None)
					return;
				if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
					this._DownHitInfo = hitInfo;
			}
			catch (Exception ex)
			{
				RTEmailer.SendMail("grvNeedsAppt_MouseDown", $"grvNeedsAppt_MouseDown: {location}{Environment.NewLine}{ex}");
				_logger.Error(ex.Message);
			}
			finally
			{
				devScheduler.EndUpdate();
				EnableDisableTimers(true);
			}
		}
		/// <summary>
		/// Inserts a new Scheduled record from the dropped appointment, with a zero PatsNumber
		/// saved as no patient. The id returned by Save is written back into the appointment.
		/// </summary>
		private void AddAppointmentToDB(Appointment newAddedAppointment)
		{
			int? PatsNumber = null;
			if ((int)newAddedAppointment.CustomFields["PatsNumber"] != 0)
			{
				PatsNumber = (int)newAddedAppointment.CustomFields["PatsNumber"];
			}

			TAppt tappt = TAppt.CreateNewAppointment(null, newAddedAppointment.Start, Convert.ToInt16(newAddedAppointment.ResourceId),
				Convert.ToInt16(newAddedAppointment.CustomFields["Minutes"]), (int)newAddedAppointment.CustomFields["Provider"],
				Convert.ToInt16(newAddedAppointment.CustomFields["Taskcd"]), (string)newAddedAppointment.CustomFields["Apptnotes"],
				Convert.ToInt16(newAddedAppointment.CustomFields["Tasksubtype"]), PatsNumber);
			tappt.Statcd = Convert.ToInt16(Statuscd.Scheduled);
			tappt.Dtcreated = DateTimer.Now;
			tappt.UserName = _schedulerUser?.UserID ?? String.Empty;
			tappt.OtherNotes = this.Name;
			// Save returns the saved instance, which is why tappt is reassigned before its Apptid
			// is read.
			tappt = tappt.Save();
			// update the corresponding Appointment with the apptID
			newAddedAppointment.CustomFields["ApptId"] = tappt.Apptid;

			if (newAddedAppointment.CustomFields["OldApptId"] != string.Empty)
			{
				int oldApptId;
				List<TDentalTreatmentPlan> txs = new List<TDentalTreatmentPlan>();
				if (int.TryParse(newAddedAppointment.CustomFields["OldApptId"].ToString(), out oldApptId))
				{
					// Treatment-plan rows of the old appointment with TxStatus 1, 2 or 0 are
					// resolved as Approved against the new appointment id. PatsNumber.Value
					// requires the appointment to have a patient.
					int[] txStatus = { 1, 2, 0 };
					txs = TDentalTreatmentPlanList.GetByApptId(oldApptId, tappt.PatsNumber.Value).Where(x => txStatus.Contains(x.TxStatus))
						.ToList();
					TreatmentResolver.Resolve(tappt.PatsNumber.Value, txs, TreatmentResolver.TxStatus.Approved, null,
						tappt.Apptid);
				}
			}
		}
		/// <summary>
		/// An Apptid of 0 creates a new record; any other value loads and updates the existing one.
		/// A PatsNumber of 0 leaves the stored patient unchanged rather than clearing it.
		/// </summary>
		private void SaveAppointmentToDb(Appointment editAppt)
		{
			TAppt tAppt = (Convert.ToInt32(editAppt.CustomFields["Apptid"]) == 0) ? TAppt.NewTAppt() : TAppt.GetByApptid(Convert.ToInt32(editAppt.CustomFields["Apptid"]));

			tAppt.Dtappt = editAppt.Start;
			editAppt.End.Subtract(editAppt.Start);
			// Convert.ToInt16 rounds the duration to the nearest whole minute.
			tAppt.Minutes = Convert.ToInt16(editAppt.Duration.TotalMinutes);
			tAppt.Chairid = Convert.ToInt16(editAppt.ResourceId);
			if ((int)editAppt.CustomFields["PatsNumber"] != 0)
			{
				tAppt.PatsNumber = (int)editAppt.CustomFields["PatsNumber"];
			}

			tAppt.Taskcd = Convert.ToInt16(editAppt.CustomFields["Taskcd"]);
			tAppt.Statcd = Convert.ToInt16(editAppt.CustomFields["Statcd"]);
			tAppt.Provider = (int)editAppt.CustomFields["Provider"];
			tAppt.Apptnotes = (string)editAppt.CustomFields["Apptnotes"];
			tAppt.Tasksubtype = Convert.ToInt16(editAppt.CustomFields["Tasksubtype"]);
			tAppt.UserName = _schedulerUser?.UserID ?? String.Empty;
			tAppt.OtherNotes = this.Name;
			tAppt = tAppt.Save();
			if (editAppt.CustomFields["OldApptId"] != string.Empty)
			{
				int oldApptId;
				List<TDentalTreatmentPlan> txs = new List<TDentalTreatmentPlan>();

				if (int.TryParse(editAppt.CustomFields["OldApptId"].ToString(), out oldApptId))
				{
					int[] txStatus = { 1, 2, 0 };
					// Re-links the old appointment's treatment plans in the same way as
					// AddAppointmentToDB, and this likewise needs a patient on the saved record.
					txs = TDentalTreatmentPlanList.GetByApptId(oldApptId, tAppt.PatsNumber.Value).Where(x => txStatus.Contains(x.TxStatus)).ToList();
					TreatmentResolver.Resolve(tAppt.PatsNumber.Value, txs, TreatmentResolver.TxStatus.Approved, null, tAppt.Apptid);
				}
			}
		}
		/// <summary>
		/// Builds an unsaved Normal appointment from the first selected dock row and returns null
		/// when no row is selected. It is typed "S" with Apptid 0, so SaveAppointmentToDb would
		/// insert it, and no start time is set here.
		/// </summary>
		private Appointment GetDragDataDocking(GridView view)
		{
			int[] selectedRows = view.GetSelectedRows();
			if (selectedRows == null || selectedRows.Length == 0)
				return null;
			int selectedRowHandle = selectedRows[0];
			DockItemInfo dock = (DockItemInfo)view.GetRow(selectedRowHandle);

			Appointment appointment = schedulerStorage.CreateAppointment(AppointmentType.Normal);
			appointment.Subject = dock.DockPatsName;
			appointment.Duration = System.TimeSpan.FromMinutes(dock.DockMinutes);
			appointment.CustomFields["PatsNumber"] = dock.DocPatsNumber;
			appointment.CustomFields["Taskcd"] = dock.DockTaskcd;
			appointment.CustomFields["Minutes"] = dock.DockMinutes;
			appointment.CustomFields["Statcd"] = (int)Statuscd.Scheduled;
			appointment.CustomFields["Apptnotes"] = dock.DockNotes;
			appointment.CustomFields["Provider"] = dock.Provider;
			appointment.CustomFields["Tasksubtype"] = dock.DockTaskSubType;
			appointment.CustomFields["ApptType"] = "S";
			appointment.CustomFields["Apptid"] = 0;
			appointment.CustomFields["HasAlerts"] = dock.HasAlerts;
			appointment.CustomFields["OCADocsColor"] = 0;
			appointment.CustomFields["OCADocsName"] = "";
			appointment.CustomFields["RGBVal"] = Convert.ToInt32(dock.RGBVal);
			appointment.CustomFields["Taskdescshort"] = dock.DockTaskName;
			appointment.CustomFields["PatsAge"] = dock.PatsAge;
			appointment.CustomFields["OldApptId"] = dock.DockOldApptID;
			return appointment;
		}
		/// <summary>
		/// When the source appointment ends today and the drop lands on a later day, the source is
		/// checked in and a new record is inserted. In every other case the dropped appointment is
		/// saved through SaveAppointmentToDb. Example: today at 9:00 moved to tomorrow takes the
		/// check-in and insert path, while today at 9:00 moved to 15:00 is an update.
		/// </summary>
		private void ResolveDragDropAppointment(Appointment newApptAdded, Appointment sourceAppt)
		{
			DateTime now = DateTimer.Now;
			if (sourceAppt.End.Date == now.Date) // is Today
			{
				if (newApptAdded.End.Date > now.Date) // a later day
				{
					CheckInTodayAppointment(sourceAppt);
					AddAppointmentToDB(newApptAdded);
				}
				else
				{
					SaveAppointmentToDb(newApptAdded);
				}
			}
			else
			{
				SaveAppointmentToDb(newApptAdded);
			}
		}
		/// <summary>
		/// Only a source still in Scheduled status is checked in. A birthday popup is wired to the
		/// resolver before check-in, and the note popup follows it.
		/// </summary>
		private void CheckInTodayAppointment(Appointment sourceAppt)
		{
			if (Convert.ToInt32(sourceAppt.CustomFields["Statcd"]) == (int)Statuscd.Scheduled)
			{
				string patsNumber = sourceAppt.CustomFields["PatsNumber"].ToString();
				TAppt apptDock = TAppt.GetByApptid(Convert.ToInt32(sourceAppt.CustomFields["Apptid"]));
				ScheduleResolver sr = new ScheduleResolver(apptDock);
				sr.BirthdayToday += ShowBirthdayPopup;
				sr.tAppt_CheckInAppoint(_schedulerUser);
				NotePopup(apptDock);
			}
		}
		/// <summary>
		/// Removes the first selected dock item and starts the background refresh only when the
		/// worker is idle, because RunWorkerAsync throws while a run is in progress.
		/// </summary>
		private void RemoveFromDockingStation()
		{
			int[] selectedRows = grdDock.GetSelectedRows();
			if (selectedRows == null || selectedRows.Length == 0)
				return;
			int selectedRowHandle = selectedRows[0];
			DockItemInfo dock = (DockItemInfo)grdDock.GetRow(selectedRowHandle);
			dock.RemoveDockItem();

			if (!this.workerDock.IsBusy)
			{
				this.workerDock.RunWorkerAsync();
			}
		}
		/// <summary>
		/// Updates the first selected waiting-list item; nothing happens when no row is selected.
		/// </summary>
		private void RemoveFromNeedsApptStation()
		{
			int[] selectedRows = this.grvNeedsAppt.GetSelectedRows();
			if (selectedRows == null || selectedRows.Length == 0)
				return;
			int selectedRowHandle = selectedRows[0];
			WaitingListItemInfo waitingItem = (WaitingListItemInfo)this.grvNeedsAppt.GetRow(selectedRowHandle);
			waitingItem.UpdateWaitingItem();
		}
		/// <summary>
		/// Copies the start, task, colour and age from the first listed appointment and sets the
		/// end to the start plus its absolute Minutes. The subjects are joined on a new line, and
		/// an empty list leaves the appointment unchanged.
		/// </summary>
		private void EditDropDragAppointment(List<Appointment> appts, ref Appointment newApptAdded)
		{
			if (appts.Count > 0)
			{
				newApptAdded.Start = Convert.ToDateTime(appts[0].Start);
				newApptAdded.End = newApptAdded.Start.AddMinutes(Math.Abs(Convert.ToInt32(appts[0].CustomFields["Minutes"])));
				newApptAdded.Subject = newApptAdded.Subject + "\n" + appts[0].Subject;
				newApptAdded.CustomFields["Taskcd"] = appts[0].CustomFields["Taskcd"];
				newApptAdded.CustomFields["Minutes"] = appts[0].CustomFields["Minutes"];
				newApptAdded.CustomFields["Tasksubtype"] = appts[0].CustomFields["Tasksubtype"];
				newApptAdded.CustomFields["RGBVal"] = appts[0].CustomFields["RGBVal"];
				newApptAdded.CustomFields["Taskdescshort"] = appts[0].CustomFields["Taskdescshort"];
				newApptAdded.CustomFields["PatsAge"] = appts[0].CustomFields["PatsAge"];
			}
		}
		/// <summary>
		/// Snaps the dropped appointment to a listed appointment's start and joins their subjects.
		/// Differences are signed, so earlier appointments win: for a drop at 10:00 with
		/// appointments at 9:30 and 10:15, the differences are -30 and 15, and 9:30 is chosen. Only
		/// a difference under 500 minutes counts.
		/// </summary>
		private void EditDropDragAppointmentForDocking(List<Appointment> appts, ref Appointment newApptAdded)
		{
			appts = appts.OrderBy(a => a.Start).ToList();
			double minutes = 500;
			TimeSpan earliestStart = newApptAdded.Start.TimeOfDay;
			foreach (Appointment appt in appts)
			{
				TimeSpan difference = appt.Start - newApptAdded.Start;
				if (minutes > difference.TotalMinutes)
				{
					earliestStart = appt.Start.TimeOfDay;
					minutes = difference.TotalMinutes;
				}
			}
			// Matches on time of day only, so an appointment on another date at the same clock
			// time also matches.
			Appointment sameTimeAppt = appts.Where(a => a.Start.TimeOfDay == earliestStart).FirstOrDefault();
			if (sameTimeAppt != null)
			{
				newApptAdded.Start = Convert.ToDateTime(sameTimeAppt.Start);
				newApptAdded.Subject = newApptAdded.Subject + "\n" + sameTimeAppt.Subject;
				return;
			}
			// Falls back to the earliest appointment when none matched.
			if (appts.Count > 0)
			{
				newApptAdded.Start = Convert.ToDateTime(appts[0].Start);
				newApptAdded.Subject = newApptAdded.Subject + "\n" + appts[0].Subject;
			}
		}
		/// <summary>
		/// Saves a patient-less template cell for any time the moved appointment no longer covers.
		/// Example: the original ran 9:00–10:00 and the new one ends at 9:40, so a 20-minute cell
		/// starts at 9:40 on the original chair. A gap under 5 minutes, or a negative one, adds
		/// nothing.
		/// </summary>
		private void FillInAppointmentAfterDragDrop(Appointment originalAppts, Appointment newApptAdded)
		{
			//  to add a space to the calendar for the original appointment
			TimeSpan minutesDiff = originalAppts.End.Subtract(newApptAdded.End);
			if (minutesDiff.TotalMinutes >= 5)
			{
				TAppt spaceTAppt = TAppt.CreateNewAppointment(null, newApptAdded.End, Convert.ToInt16(originalAppts.ResourceId),
				Convert.ToInt16(minutesDiff.TotalMinutes), (int)originalAppts.CustomFields["Provider"],
				Convert.ToInt16(originalAppts.CustomFields["Taskcd"]), originalAppts.CustomFields["Apptnotes"].ToString(),
				Convert.ToInt16(originalAppts.CustomFields["Tasksubtype"]), null);
				spaceTAppt.Statcd = TAppt.SCHD_CELL_TEMPLATE;
				spaceTAppt.UserName = _schedulerUser?.UserID ?? String.Empty;
				spaceTAppt.OtherNotes = this.Name;
				spaceTAppt.Save();
			}
		}

		/// <summary>
		/// Records a left-click row hit on the patient grid under the same rules as the other
		/// grids.
		/// </summary>
		private void grdPatient_MouseDown(object sender, MouseEventArgs e)
		{
			int location = 10;
			try
			{
				EnableDisableTimers(false);
				devScheduler.BeginUpdate();
				location = 20;
				GridView view = (GridView)sender;
				this._DownHitInfo = null;
				location = 30;
				GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
				if (ModifierKeys != Keys.None)
					return;
				if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
					this._DownHitInfo = hitInfo;
			}
			catch (Exception ex)
			{
				RTEmailer.SendMail("grdPatient_MouseDown", $"grdPatient_MouseDown: {location}{Environment.NewLine}{ex}");
				_logger.Error(ex.Message);
			}
			finally
			{
				devScheduler.EndUpdate();
				EnableDisableTimers(true);
			}
		}
	}
}
