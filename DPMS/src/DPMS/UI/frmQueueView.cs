/*
 * Shows a read-only grid of QueuingDigest rows for patients in the office queue and lets staff
 * open a patient, edit queue details or move a patient to another station. Load builds the
 * right-click menu and fills _Data from DigestManager; when the form is opened through
 * OpenMiniQueue, PopulateGrid then drops expired checked-out rows and binds the grid. The timer,
 * the Refresh button and each menu action pull digests into _Data again and redraw. Clicking a row
 * stores it in _row and _apptId, which Go, the popup and the menu handlers read, and focusing a
 * row loads the patient photo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Queuing;
using DPMS.Business.Services.Storage;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI
{
	public partial class frmQueueView : XtraForm
	{
		#region Default Instance

		private static frmQueueView m_vb6FormDefInstance;

		/// <summary>
		/// Creates a new form when none exists or the previous one was disposed, so a disposed form
		/// is never handed back.
		/// </summary>
		public static frmQueueView DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_vb6FormDefInstance = new frmQueueView();
				}

				return m_vb6FormDefInstance;
			}
			set { m_vb6FormDefInstance = value; }
		}

		#endregion

		private readonly IFileCabinetService _fileCabinetService;
		private readonly IServiceProvider _services = ServiceLocator.ServiceProvider;
		private int _apptId;
		private BindingList<QueuingDigest> _Data;
		private QueuingDigest _row;
		/// <summary>
		/// Static so the user's sort carries over to the next instance; it is saved when Go or
		/// Cancel hides the form and reapplied by PopulateGrid.
		/// </summary>
		private static GridColumnReadOnlyCollection _SortedColumns;

		#region CONSTRUCTOR

		public frmQueueView()
		{
			_fileCabinetService = _services.GetService<IFileCabinetService>();
			InitializeComponent();
			// Maps station numbers 2 to 8 to their menu items, so m_Station_Click can turn a
			// clicked item back into its number through IndexOfValue.
			m_Station = new SortedList<int, ToolStripMenuItem>();
			m_Station.Add(2, _m_Station_2);
			m_Station.Add(3, _m_Station_3);
			m_Station.Add(4, _m_Station_4);
			m_Station.Add(5, _m_Station_5);
			m_Station.Add(6, _m_Station_6);
			m_Station.Add(7, _m_Station_7);
			m_Station.Add(8, _m_Station_8);
			_Data = new BindingList<QueuingDigest>();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}


		#region Controls & Defaults

		#region Events

		private void frmQueueView_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Id 9000 keeps this item apart from station items, whose Id is their StationID;
			// barButtonItem_ItemClick tells them apart by caption and passes any other item's Id
			// as the new stage.
			var menu = new BarButtonItem { Caption = "Change Details...", Id = 9000, Name = "barMenuItem9000" };
			menu.ItemClick += barButtonItem_ItemClick;
			popupMenu1.AddItem(menu);

			foreach (var queuingStation in TQueuingStationList.ActiveStations)
			{
				// "Not Here" gets no menu item, so patients cannot be moved to that station from
				// this menu.
				if (queuingStation.StationName != "Not Here")
				{
					menu = new BarButtonItem
					{
						Caption = queuingStation.StationName,
						Id = queuingStation.StationID,
						Name = "barMenuItem" + queuingStation.StationID
					};
					menu.ItemClick += barButtonItem_ItemClick;
					popupMenu1.AddItem(menu);
				}
			}

			tmrRefreshGrid.Enabled = true;
			mdlQueuing.SetCheckOutVariables();
			DigestManager.Current.UpdateQueuingDigestList(_Data);
			gvQueuing.MoveFirst();
			Cursor.Current = Cursors.Default;
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			_SortedColumns = gvQueuing.SortedColumns;
			Visible = false;
		}

		private void cmdGo_Click(object sender, EventArgs e)
		{
			if (_row == null)
				return;

			_SortedColumns = gvQueuing.SortedColumns;
			Visible = false;
			// Hides the form before the main form switches to the selected patient.
			frmMain.SetPatient(_row.PatID, true, false, false);
		}

		private void Form_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Alt)
				if (e.KeyValue >= (char)48 && e.KeyValue <= (char)57)
				{
					
					MessageBox.Show("Not implemented", "Bug 5655");
					return;
				}
		}

		private void Form_Unload(object sender, EventArgs e)
		{
			tmrRefreshGrid.Enabled = false;
		}

		private void m_Station_Click(object sender, EventArgs e)
		{
			var sMenu = (ToolStripMenuItem)sender;
			var index = m_Station.Keys[m_Station.IndexOfValue(sMenu)];
			var param = string.Format("{0}00100{1}", string.Empty, Convert.ToString(index));
		}

		private void gridView1_MouseUp(object sender, MouseEventArgs e)
		{
			var info = gvQueuing.CalcHitInfo(e.Location);
			// GetRow gives null for headers or empty space, so _row becomes null and Go does
			// nothing, while _apptId keeps the last clicked appointment.
			_row = gvQueuing.GetRow(info.RowHandle) as QueuingDigest;
			if(_row != null)
				_apptId = _row.ApptID;
		

			if (e.Button != MouseButtons.Right)
				return;
			popupMenu1.ShowPopup(MousePosition);
		}

		private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
		{
			 GridView view = sender as GridView;
	

			if (e.RowHandle >= 0)
			{
				if (view != null)
				{
					// Finds the column by its field name and matches the shown station name
					// against the active stations; rows whose station is not found keep the
					// default colour.
					string stationName = view.GetRowCellDisplayText(e.RowHandle, view.Columns["StationName"]);
					var station = TQueuingStationList.ActiveStations.FirstOrDefault(x => x.StationName == stationName);
					if (station != null)
					{
						// StationColor is parsed as an OLE colour, which keeps red in the low
						// byte, so "255" paints the row red.
						e.Appearance.BackColor = ColorTranslator.FromOle(int.Parse(station.StationColor));
					}
				}
			}
		}

		private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
		{
			// The timer stays off while the popup is open and CloseUp turns it back on, so no
			// refresh runs under the open menu.
			tmrRefreshGrid.Enabled = false;
			var o = (PopupMenu)sender;
			foreach (BarButtonItemLink itemLink in o.ItemLinks)
			{
				if (itemLink.ItemId == 1000)
				{
					// The item with Id 1000 is enabled only while the clicked row's stage is 1000
					// or lower.
					if (_row.Stage > 1000)
						itemLink.Item.Enabled = false;
					else
						itemLink.Item.Enabled = true;
				}
			}
		}

		private async void barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Acts on the focused row, while _apptId only shows that some row was clicked; the
			// grid is refreshed with forceUpdate in every case, including after the details dialog
			// closes or a move is refused.
			if (_apptId != 0)
			{
				QueuingDigest t = (QueuingDigest)gvQueuing.GetFocusedRow();

				if (e.Item.Caption == "Change Details...")
					using (var fQueueDetails = new frmQueueDetails())
					{
						MdiParent = MdiParent;
						fQueueDetails.SetQueueItem(t);
						fQueueDetails.ShowDialog();
					}
				else
				{
					var stageId = e.Item.Id;
					await MoveStageAsync(t, stageId);
				}
			}

			await RefreshDataAsync(true);
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			cmdGo_Click(null, new EventArgs());
		}

		private async void btnRefresh_Click(object sender, EventArgs e)
		{
			await RefreshDataAsync(false);
		}

		private async void tmrRefreshGrid_Tick(object sender, EventArgs e)
		{
			// Runs on each timer interval of 17000 ms and always forces the update.
			await RefreshDataAsync(true);
			//display when the last refresh took place
			string i = Label1.Text.Substring(Label1.Text.IndexOf("Last updated:"));
			// Replaces everything from "Last updated:" to the end, so Label1.Text must still hold
			// that marker or Substring throws.
			Label1.Text = Label1.Text.Replace(i, "Last updated: " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"));
		}

		/// <summary>
		/// When the user selects a row it will try to load the image for the selected patient.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (e == null)
				return;

			var digest = gvQueuing.GetRow(e.FocusedRowHandle) as QueuingDigest;
			// A PatID of 0 loads nothing and leaves the previous photo showing.
			if (digest != null && digest.PatID != 0)
				await LoadPatientPicture(digest.PatID);
		}

		#endregion

		private void popupMenu1_CloseUp(object sender, EventArgs e)
		{
			tmrRefreshGrid.Enabled = true;
		}

		private void gvQueuing_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// ApptTime shows the ApptTimeShort text but uses a custom sort, so rows compare by the
			// digest's ApptTime value; for example 9:00 sorts before 10:00, where text order would
			// put it after.
			if (e.Column == ApptTime)
			{
				var one = (QueuingDigest)e.RowObject1;
				var two = (QueuingDigest)e.RowObject2;
				if (one.ApptTime == two.ApptTime)
				{
					e.Result = 0;
				}
				else if (one.ApptTime < two.ApptTime)
				{
					e.Result = -1;
				}
				else
				{
					e.Result = 1;
				}

				// Handle the event to specify a sort result.
				e.Handled = true;
			}
		}

		#endregion

		private async Task LoadPatientPicture(int patientNumber)
		{
			// The lookup runs on a worker thread and the await resumes on the UI thread before
			// pbPatientImage is set; a null result clears the previous photo.
			var image = await Task.Factory.StartNew(() => _fileCabinetService.GetPatientImage(patientNumber));
			if (image != null)
			{
				pbPatientImage.Image = image;					
			}
			else
			{
				pbPatientImage.Image = null;
			}
		}

		#region Private methods

		private async Task RefreshDataAsync(bool forceUpdate = false)
		{
			// Passes forceUpdate to DigestManager, then updates the same _Data list in place and
			// tells the grid to read it again.
			var criteria = DigestCriteria.RefreshQueuing();
			await DigestManager.Current.RefreshAsync(criteria, forceUpdate);
			DigestManager.Current.UpdateQueuingDigestList(_Data);
			grdQueuing.RefreshDataSource();
		}

		private void RefreshData(bool forceUpdate = false)
		{
			DigestManager.Current.Refresh(DigestCriteria.RefreshQueuing(), forceUpdate);
			DigestManager.Current.UpdateQueuingDigestList(_Data);
			grdQueuing.RefreshDataSource();
		}

		private void PopulateGrid()
		{
			var returnarray = new BindingList<QueuingDigest>();
			// The active station with the highest StationID is taken as the check-out stage, here
			// and in MoveStageAsync.
			var perOfficeStation = TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();
			foreach (var queuingDigest in _Data)
			{
				if (queuingDigest.Stage != perOfficeStation.StationID)
				{
					returnarray.Add(queuingDigest);
				}
				else
				{
					// With ClearCheckedOut set, checked-out rows stay only while the patient has
					// been in that stage no longer than CheckOutMinutes. When ClearCheckedOut is
					// off, they all stay.
					if (!mdlQueuing.ClearCheckedOut || queuingDigest.MinutesInStage <= mdlQueuing.CheckOutMinutes)
						returnarray.Add(queuingDigest);
				}
			}

			_Data = returnarray;
			// _Data now points to the filtered list, so later refreshes update that list. Only the
			// first saved sort column comes back; for example, a saved descending sort on Patient
			// Name becomes the whole sort.
			grdQueuing.DataSource = _Data;
			//Keep users sort
			if (_SortedColumns != null && _SortedColumns.Count > 0)
				gvQueuing.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(gvQueuing.Columns[_SortedColumns[0].FieldName], _SortedColumns[0].SortOrder) });
			else
			{
				// With no saved sort, rows sort by the hidden ApptTime column and then by Chair.
				columnApptTime.SortIndex = 0;
				ApptChair.SortIndex = 1;
			}

			tmrRefreshGrid.Enabled = true;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Shows a new instance modally, separate from DefInstance, and disposes it when the dialog
		/// closes.
		/// </summary>
		public static void OpenMiniQueue()
		{
			// PopulateGrid runs when Load fires, after the form's own Load handler has filled the data.
			using (var frmQueueView = new frmQueueView())
			{
				frmQueueView.Load += (s, e) => frmQueueView.PopulateGrid();
				frmQueueView.ShowDialog();
			}
		}

		#endregion

		#region Static methods

		private static async Task MoveStageAsync(QueuingDigest itm, int newStage)
		{
			var perOfficeStation = TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();

			// Stage 1000 marks a patient who has not checked in, and such a row cannot be moved.
			if (itm.Stage == 1000)
			{
				MessageBox.Show("Patient Must be Checked In to Move Through the Queue.", "", MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				return;
			}

			// A row whose TotalTime is "0" is refused with the same message whether it is in the
			// check-out stage or being moved into it.
			if (itm.Stage == perOfficeStation.StationID && itm.TotalTime == "0")
			{
				MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if (newStage == perOfficeStation.StationID && itm.TotalTime == "0")
			{
				MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			await Task.Factory.StartNew(() =>
			{
				// The move runs on a worker thread, and the caller refreshes the grid once it
				// finishes.
				TQueuing.MoveStageAfterCheckIn(TQueuing.GetByApptID(itm.ApptID), newStage);
			});
		}
		#endregion
	}
}
