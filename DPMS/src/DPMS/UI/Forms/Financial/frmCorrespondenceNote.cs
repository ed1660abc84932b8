/*
 * Shows the correspondence notes for one billing party and patient in a read-only, multi-select
 * grid, and lets the user mark them read or unread, archive or unarchive them, and open dialogs to
 * add, view or amend a note. LoadGrid fills _Data, which the binding source shows. Status actions
 * change the selected wrappers in place, and SaveData writes every wrapper back before any dialog
 * opens and when the form closes. After a dialog the list is cleared and rebuilt. EvaluateButtons
 * recomputes which ribbon buttons are enabled after actions, row clicks and grid keys, and the
 * grid filter hides archived notes unless the show-archived toggle is down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using DPMS.Business.Personal;
using DPMS.Business.Financial;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Printing;
using DevExpress.Utils;

namespace DPMS.UI.Forms.Financial
{
	public partial class frmCorrespondenceNote : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Fields

		private DPMS.Business.Personal.TPat _Patient;
		private DPMS.Business.Personal.TBillParty _BillParty;
		/// <summary>
		/// Bound to the grid through bsCorrespondence and reused across reloads; LoadGrid only
		/// appends, so callers must Clear it first or every row would appear twice.
		/// </summary>
		private BindingList<PhoneNoteBindableWrapper> _Data;
        #endregion

        #region Constructors

        private frmCorrespondenceNote()
        {
            InitializeComponent();

            _Data = new BindingList<PhoneNoteBindableWrapper>();
        }

		/// <summary>
		/// LoadGrid dereferences both arguments, so a null bill party or patient fails when the
		/// form loads.
		/// </summary>
		public frmCorrespondenceNote(DPMS.Business.Personal.TBillParty billParty, DPMS.Business.Personal.TPat patient) : this()
		{
			_Patient = patient;
			_BillParty = billParty;
		}

		#endregion

		#region Methods
		public void LoadGrid()
		{
			// Keeps only root notes, those with no ReferenceNoteID; amendments come in through the
			// loop below instead.
			var allCorrespondence = PhoneNoteList.GetByBillPartyOrPatient(_BillParty.BillPartyNumber, _Patient.PatsNumber)
				.Where(x => !x.ReferenceNoteID.HasValue).ToList();

			List<DPMS.Business.Financial.PhoneNote> consecutive = new List<PhoneNote>();

			foreach (var item in allCorrespondence)
			{
				
				// Picks the newest note whose ReferenceNoteID is this root's NoteID, so a root
				// note 5 amended by notes 8 and then 9 shows as one row holding note 9. A root
				// with no such notes shows as itself.
				PhoneNote c = PhoneNoteList.GetAll().Where(x => x.ReferenceNoteID == item.NoteID).OrderByDescending(x => x.DateAdded).FirstOrDefault();
				if (c != null)
					consecutive.Add(c);
				else
					consecutive.Add(item);
			}

			foreach (var cor in consecutive)
			{
				// Only notes tied to a patient get the form's patient name, while every note gets
				// the bill party's name.
				if (cor.PatientID != null)
				{
					cor.PatientFLName = this._Patient.NameFL;
                }

				cor.ResponsibleFLName = this._BillParty.BillPartyNameFL;
				_Data.Add(new PhoneNoteBindableWrapper(cor));
			}


			bsCorrespondence.DataSource = _Data;
			rpMain.Text = string.Format("Billing Party Name: {0}", this._BillParty.BillPartyNameFL);
		}

		private void MarkRead(PhoneNoteBindableWrapper note)
		{
			note.MarkRead();
		}

		private void MarkUnread(PhoneNoteBindableWrapper note)
		{
			note.MarkUnread();
		}

		private void MarkArchive(PhoneNoteBindableWrapper note)
		{
			note.MarkArchived();
		}

		private void MarkUnarchive(PhoneNoteBindableWrapper note)
		{
			note.MarkUnarchived();
		}

		private void DoActionForSelected(Action<PhoneNoteBindableWrapper> action)
		{
			// Every selected handle is turned into its wrapper before any action runs, so all
			// handles are read before a status change can alter the filtered view.
			var handles = gvCorrespondence.GetSelectedRows();
			var notes = new List<PhoneNoteBindableWrapper>();
			foreach (int index in handles)
			{
				var note = gvCorrespondence.GetRow(index) as PhoneNoteBindableWrapper;
				notes.Add(note);
			}

			foreach (var note in notes)
			{
				action(note);
			}
		}

		/// <summary>
		/// Called before each dialog and on closing, so edits made here are written before the list
		/// is reloaded from the store.
		/// </summary>
		private void SaveData()
		{
			foreach (var cor in _Data)
			{
				cor.Save();
			}
		}

		private void EvaluateButtons()
		{
			// disabled by default
			bbtnMarkRead.Enabled = false;
			bbtnMarkUnread.Enabled = false;
			bbtnArchive.Enabled = false;
			bbtnUnarchive.Enabled = false;

			// show/hide archived button logic
			var anyArchived = _Data.Any(x => x.Status == DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Archived);
			bbtnShowHideArchived.Enabled = anyArchived;
			// With no archived note left, the toggle is reset to its unpressed state and archived
			// rows are hidden again, so it cannot be left showing "Hide Archived" while disabled.
			if (!anyArchived)
			{
				bbtnShowHideArchived.Down = false;
				gvCorrespondence.ActiveFilterString = string.Format("[Status] <> {0}", (int)DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Archived);
				bbtnShowHideArchived.Caption = "Show Archived";
			}


			var handles = gvCorrespondence.GetSelectedRows();
			var notes = new List<PhoneNoteBindableWrapper>();
			foreach (int index in handles)
			{
				notes.Add(gvCorrespondence.GetRow(index) as PhoneNoteBindableWrapper);
			}

			// selection not empty
			if (notes.Count > 0)
			{
				var anyUnread = notes.Any(x => x.Status == DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Unread);
				var anyRead = notes.Any(x => x.Status == DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Read);
				var anyArchive = notes.Any(x => x.Status == DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Archived);

				bbtnMarkRead.Enabled = anyUnread;
				bbtnMarkUnread.Enabled = anyRead;

				// For example, a selection of one Read and one Archived note enables Mark Unread,
				// Archive and Unarchive but not Mark Read.
				bbtnArchive.Enabled = anyRead || anyUnread;
				bbtnUnarchive.Enabled = anyArchive;


			}

			// Viewing and amending need exactly one selected note; an empty selection leaves every
			// action button disabled.
			bbtnViewNote.Enabled = notes.Count == 1;
			bbtnAmend.Enabled = notes.Count == 1;
		}

		/// <summary>
		/// Does nothing beyond saving unless exactly one row is selected; after the dialog the grid
		/// is rebuilt from the store.
		/// </summary>
		private void ViewNote()
		{
			SaveData();
			var handles = gvCorrespondence.GetSelectedRows().ToList();

			if (handles.Count == 1)
			{
				var note = gvCorrespondence.GetRow(handles[0]) as PhoneNoteBindableWrapper;
				var form = new frmCorrespondanceNewNote();
				form.ShowDialog_ViewNote(note.Source.NoteID);

				_Data.Clear();
				LoadGrid();
			}
		}
#endregion

#region Event Handlers

		private void frmCorrespondenceNote_Load(object sender, EventArgs e)
		{
			LoadGrid();

			// Archived notes start hidden, matching the unpressed state of the show-archived
			// toggle.
			gvCorrespondence.ActiveFilterString = string.Format("[Status] <> {0}", (int)DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Archived);

			EvaluateButtons();
			gvCorrespondence.ClearSelection();
		}

		private void gvCorrespondence_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Negative handles are not data rows, so they are skipped.
			if (e.RowHandle >= 0)
			{
				var wrapper = gvCorrespondence.GetRow(e.RowHandle) as PhoneNoteBindableWrapper;
				if (wrapper != null)
				{
					if (wrapper.Status == PhoneNote.CorrespondenceStatus.Unread)
                    {
						e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                    }
					// A non-empty NoteColor must hold integer text, which is read as an OLE color;
					// any other text makes Convert.ToInt32 throw.
					if (wrapper.Source.NoteColor != "")
					{
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(wrapper.Source.NoteColor));
					}
				}
			}
		}

		private void bbtnSelectToggle_ItemClick(object sender, ItemClickEventArgs e)
		{
			// DataRowCount counts only rows passing the filter: with 3 of 5 selected all get
			// selected, and with 5 of 5 the selection is cleared.
			if (gvCorrespondence.GetSelectedRows().Count() < gvCorrespondence.DataRowCount)
			{
				gvCorrespondence.SelectAll();
			}
			else
			{
				gvCorrespondence.ClearSelection();
			}

			EvaluateButtons();
		}

		private void bbtnShowHideArchived_ItemClick(object sender, ItemClickEventArgs e)
		{
			var item = e.Item as BarButtonItem;
			// The button uses the Check style, so Down already holds the state after this click;
			// an empty filter shows archived rows too.
			if (item.Down)
			{
				gvCorrespondence.ActiveFilterString = "";
				bbtnShowHideArchived.Caption = "Hide Archived";
            }
			else
			{
				gvCorrespondence.ActiveFilterString = string.Format("[Status] <> {0}", (int)DPMS.Business.Financial.PhoneNote.CorrespondenceStatus.Archived);
				bbtnShowHideArchived.Caption = "Show Archived";
			}
		}

		private void bbtnMarkRead_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Statuses changed, so the enabled buttons are recomputed.
			DoActionForSelected(MarkRead);
			EvaluateButtons();
		}

		private void bbtnMarkUnread_ItemClick(object sender, ItemClickEventArgs e)
		{
			DoActionForSelected(MarkUnread);
			EvaluateButtons();
		}

		private void bbtnArchive_ItemClick(object sender, ItemClickEventArgs e)
		{
			DoActionForSelected(MarkArchive);
			EvaluateButtons();
		}

		private void bbtnUnarchive_ItemClick(object sender, ItemClickEventArgs e)
		{
			DoActionForSelected(MarkUnarchive);
			EvaluateButtons();
		}

		private void bbtnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Close also raises FormClosing, which saves again.
			SaveData();
			Close();
		}

		private void bbtnNewNote_ItemClick(object sender, ItemClickEventArgs e)
		{
			SaveData();

			var form = new frmCorrespondanceNewNote();
			form.ShowDialog_NewNote();
			// The new note may belong to this list, so the grid is rebuilt from the store.
			_Data.Clear();
			LoadGrid();

			EvaluateButtons();
		}

		private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl != grdCorrespondence)
			{
				return;
			}

			ToolTipControlInfo info = null;
			GridView view = this.grdCorrespondence.GetViewAt(e.ControlMousePosition) as GridView;
			if (view == null)
			{
				return;
			}
			GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
			if (hitInfo.InRow)
			{
				// The object key joins the hit area and row handle, so moving to another row
				// yields a new key and a new tooltip.
				object o = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
				var wrap = view.GetRow(hitInfo.RowHandle) as PhoneNoteBindableWrapper;

				if (wrap != null)
				{
					var time = wrap.DateAdded.ToShortTimeString();
					// A null username is shown as empty text, giving just the time of DateAdded.
					var user = wrap.Username == "" || wrap.Username == null ? "" : wrap.Username;
					var txt = time + " " + user;
					info = new ToolTipControlInfo(o, txt);
				}
			}
			if (info != null)
			{
				e.Info = info;
			}
		}

		private void gvCorrespondence_RowClick(object sender, RowClickEventArgs e)
		{
			EvaluateButtons();
		}

		private void frmCorrespondenceNote_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveData();
			// Saves, then has the main form refresh its correspondence button.
			frmMain.DefInstance.SetupCorrespondenceButton();
		}

		private void bbtnViewNote_ItemClick(object sender, ItemClickEventArgs e)
		{
			ViewNote();
			EvaluateButtons();
		}

        private void bbtnAmend_ItemClick(object sender, ItemClickEventArgs e)
        {
			// Works like ViewNote but opens the dialog in amend mode, then reloads so the newest
			// amendment replaces the root's row.
			SaveData();
			var handles = gvCorrespondence.GetSelectedRows().ToList();

			if (handles.Count == 1)
			{
				var note = gvCorrespondence.GetRow(handles[0]) as PhoneNoteBindableWrapper;
				var form = new frmCorrespondanceNewNote();
				form.ShowDialog_AmendNote(note.Source.NoteID);

				_Data.Clear();
				LoadGrid();
			}

			EvaluateButtons();
		}

        private void frmCorrespondenceNote_Shown(object sender, EventArgs e)
        {
			// Clears any selection made while binding, so actions start disabled until the user
			// picks rows.
			gvCorrespondence.ClearSelection();
			EvaluateButtons();
			
        }

        private void gvCorrespondence_DoubleClick(object sender, EventArgs e)
		{
			ViewNote();
			EvaluateButtons();
		}

		private void grdCorrespondence_ProcessGridKey(object sender, KeyEventArgs e)
        {
			// Keyboard navigation can change the selection, so the buttons are recomputed.
			EvaluateButtons();
        }
    } //class
    #endregion
} //namespace
