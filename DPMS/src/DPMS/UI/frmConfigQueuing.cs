/*
 * Edits the queuing configuration in a tabbed form: twelve station slots, chair rows, and
 * include/exclude filters for stations, chairs and appointment types. The constructor gathers
 * designer controls into SortedLists keyed by slot number and then runs Form_Load, which fills the
 * station slots from the business station list. SaveStationForm writes those slots back using the
 * same walk, and runs on Done or when a station checkbox or name loses focus with a changed value.
 * Each filter button sets intFilterType and points lstInclude/lstDontInclude at one category's
 * pair of lists, so the shared move handlers and SaveCustQueueForm act on that category until
 * another filter button is pressed. Chairs are kept in DAO records keyed by chair number, and new
 * chair rows are built on screen at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DPMS;


namespace DPMS.UI
{
	public partial class frmConfigQueuing : DevExpress.XtraEditors.XtraForm
	{
	
		#region Upgrade Support

		/// <summary>
		/// One entry per station slot, keys 0 to 11. The lost-focus handlers compare the current
		/// control values against these to decide whether a save is needed.
		/// </summary>
		private bool[] aStationUsed = new bool[12];
		private string[] aStationName = new string[12];
	
		
		public frmConfigQueuing()
		{
			// The first instance created becomes the shared default instance, and later instances
			// leave it in place.
			if (m_vb6FormDefInstance == null)
			{
				m_vb6FormDefInstance = this;
			}
			InitializeComponent();
            // Each SortedList maps a slot number to its designer control, so list[i] looks up by
            // key and not by position. The order of the Add calls does not matter, because the
            // list sorts itself by key.
            chkFlashAfterMove = new SortedList<int, CheckBox>();
            chkFlashAfterMove.Add(0, _chkFlashAfterMove_0);
            chkFlashAfterMove.Add(7, _chkFlashAfterMove_7);
            chkFlashAfterMove.Add(6, _chkFlashAfterMove_6);
            chkFlashAfterMove.Add(5, _chkFlashAfterMove_5);
            chkFlashAfterMove.Add(4, _chkFlashAfterMove_4);
            chkFlashAfterMove.Add(3, _chkFlashAfterMove_3);
            chkFlashAfterMove.Add(2, _chkFlashAfterMove_2);
            chkFlashAfterMove.Add(1, _chkFlashAfterMove_1);
            txtStation = new SortedList<int, TextBox>();
            txtStation.Add(0, _txtStation_0);
            txtStation.Add(2, _txtStation_2);
            txtStation.Add(1, _txtStation_1);
            txtStation.Add(6, _txtStation_6);
            txtStation.Add(5, _txtStation_5);
            txtStation.Add(4, _txtStation_4);
            txtStation.Add(3, _txtStation_3);
            txtStation.Add(7, _txtStation_7);
			txtStation.Add(8, _txtStation_8);
			txtStation.Add(9, _txtStation_9);
			txtStation.Add(10, _txtStation_10);
			txtStation.Add(11, _txtStation_11);
			
            chkStation = new SortedList<int, CheckBox>();
            chkStation.Add(0, _chkStation_0);
            chkStation.Add(2, _chkStation_2);
            chkStation.Add(1, _chkStation_1);
            chkStation.Add(6, _chkStation_6);
            chkStation.Add(5, _chkStation_5);
            chkStation.Add(4, _chkStation_4);
            chkStation.Add(3, _chkStation_3);
            chkStation.Add(7, _chkStation_7);
			chkStation.Add(8, _chkStation_8);
			chkStation.Add(9, _chkStation_9);
			chkStation.Add(10, _chkStation_10);
			chkStation.Add(11, _chkStation_11);
			
            // Station colour pickers use keys 0 to 11, matching chkStation, txtStation and
            // lblStationColor. LoadStations and SaveStationForm look up all four by the same slot
            // key.
            cmdColor1 = new SortedList<int, ColorEdit>();
            cmdColor1.Add(0, _cmdColor_0);
            cmdColor1.Add(1, _cmdColor_1);
            cmdColor1.Add(2, _cmdColor_2);
            cmdColor1.Add(3, _cmdColor_3);
            cmdColor1.Add(4, _cmdColor_4);
            cmdColor1.Add(5, _cmdColor_5);
            cmdColor1.Add(6, _cmdColor_6);
            cmdColor1.Add(7, _cmdColor_7);
			cmdColor1.Add(8, _cmdColor_8);
			cmdColor1.Add(9, _cmdColor_9);
			cmdColor1.Add(10, _cmdColor_10);
			cmdColor1.Add(11, _cmdColor_11);
			lblStationColor = new SortedList<int, LabelControl>();
			lblStationColor.Add(11, _lblStationColor_11);
			lblStationColor.Add(10, _lblStationColor_10);
			lblStationColor.Add(9, _lblStationColor_9);
			lblStationColor.Add(8, _lblStationColor_8);
			lblStationColor.Add(7, _lblStationColor_7);
			lblStationColor.Add(3, _lblStationColor_3);
			lblStationColor.Add(4, _lblStationColor_4);
			lblStationColor.Add(5, _lblStationColor_5);
			lblStationColor.Add(6, _lblStationColor_6);
            lblStationColor.Add(0, _lblStationColor_0);
            lblStationColor.Add(1, _lblStationColor_1);
            lblStationColor.Add(2, _lblStationColor_2);


			// Form_Load is called directly here with null arguments, so the station slots are
			// already filled before the form is shown.
			Form_Load(null, null);
		}
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		
		private void chkStation_LostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			CheckBox chkCheckbox = (CheckBox) eventSender;

            // IndexOfValue gives the sender's position in the sorted list, and Keys at that
            // position gives its slot number. For example, _chkStation_3 sits at position 3 and so
            // maps to key 3.
            int Index = chkStation.Keys[chkStation.IndexOfValue(chkCheckbox)];
			// The form saves and reloads only when the checked state differs from the value cached
			// for that slot. Leaving a checkbox without changing it does nothing.
			if (aStationUsed[Index] != chkCheckbox.Checked)
			{
				SaveStationForm();
				LoadComboAutoStation();
			}
		}

        private void txtStation_LostFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			TextBox TextBox1 = (TextBox) eventSender;

            int Index = txtStation.Keys[txtStation.IndexOfValue(TextBox1)];
			// Any non-zero result from string.Compare means the name was edited, and that triggers
			// a save. Case differences count as a change.
			if (string.Compare(aStationName[Index], TextBox1.Text) != 0)
			{
				SaveStationForm();
				LoadComboAutoStation();
			}
		}
		/// <summary>
		/// Closes without calling SaveStationForm. Any edits already saved by a lost-focus handler
		/// stay saved.
		/// </summary>
		private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();

		}

		/// <summary>
		/// Station edits are written before the form closes.
		/// </summary>
		private void cmdDone_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			SaveStationForm();
			Close();
		}
		private void cmdStationSave_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

        private void Form_Load(Object eventSender, EventArgs eventArgs)
		{
            // The enum value gives the index of the station tab page, which is then captioned.
            SSTab1.TabPages[Convert.ToInt16(QueueConfigTabs.TAB_STATION)].Text = "Station";

			mdlQueuing.SetCheckOutVariables();

			setTabOrder();
            LoadStations();

			fraCustQueueMain.BringToFront();

		}
		private void setTabOrder()
		{
			//Sets the tab order for each tab's controls.
			
			int i = 0;
			int intWidth = 0;
			
			// Holds the selected tab page index, not a width. The switch below assigns tab indexes
			// only to the controls on that page.
			intWidth = SSTab1.SelectedTabPageIndex;
			
			cmdCancel.TabIndex = 0;
			cmdSave.TabIndex = 0;
			SSTab1.TabIndex = 0;
			
			switch (intWidth)
			{
				case 0: //--STATION TAB, index 0
					// Walks station slots from the highest key down to 0, assigning each colour
					// picker, name box and checkbox the same tab index.
					for (i = chkStation.Count - 1; i >= 0; i--)
					{
						cmdColor1[i].TabIndex = 0;
						txtStation[i].TabIndex = 0;
						chkStation[i].TabIndex = 0;
					}
                    break;
                case 1: //--Chair, index 1
                    cmdChairSave.TabIndex = 0;
                    for (i = chkChairUsed.Count - 1; i >= 0; i--)
                    {
                        cmdChairColor[i].TabIndex = 0;
                        txtChairName[i].TabIndex = 0;
                        chkChairUsed[i].TabIndex = 0;
                        cmdAddChair.TabIndex = 0;
                        cmdAddChairColor.TabIndex = 0;
                        txtAddChairName.TabIndex = 0;
                    }
					break;
				case 2: //--Filters, index 2
					cmdApptTypeFilter.TabIndex = 0;
					cmdChairFilter.TabIndex = 0;
					cmdStationFilter.TabIndex = 0;
					cmdDoneWithFilters.TabIndex = 0;
					cmdDontIncludeAll.TabIndex = 0;
					cmdDontInclude.TabIndex = 0;
					cmdInclude.TabIndex = 0;
					cmdIncludeAll.TabIndex = 0;
					break;

			}
		}
		/// <summary>
		/// Fills the station slots in the order GetAll returns stations. Only stations not named
		/// "Not Here" take a slot.
		/// </summary>
		private void LoadStations()
		{
			//load the controls with out data
			int i = 0;
			// The counter starts at 1 and each slot key is i - 1. It advances only when a station
			// fills a slot, so skipped stations leave no gap. For example, the sequence A, "Not
			// Here", B puts A in slot 0 and B in slot 1.
			i = 1;
            foreach (DPMS.Business.Queuing.TQueuingStation queue in DPMS.Business.Queuing.TQueuingStationList.GetAll())
            {
                if (queue.StationName != "Not Here")
                {
                    chkStation[i - 1].Checked = queue.StationUsed;
                    // An enforced station keeps its checkbox disabled, so its used state can't be
                    // changed here.
                    chkStation[i - 1].Enabled = !Convert.ToBoolean(queue.StationEnforced);
                    txtStation[i - 1].Text = queue.StationName;
						// StationColor is stored as the decimal text of an OLE colour integer.
						// int.Parse throws if the text is not a valid number.
						lblStationColor[i - 1].BackColor = System.Drawing.ColorTranslator.FromOle(int.Parse(queue.StationColor));
						cmdColor1[i - 1].Color = System.Drawing.ColorTranslator.FromOle(int.Parse(queue.StationColor));
                    i++;
                }
					
            }
					
		}
		
		private void LoadComboAutoStation()
		{
			
		}
		
		/// <summary>
		/// Walks the stations in the same order and with the same "Not Here" skip as LoadStations,
		/// so each slot maps back to the station it was loaded from. The slot keys require no more
		/// than twelve such stations.
		/// </summary>
		private void SaveStationForm()
		{
			int i = 0;

			i = 1;
            foreach (DPMS.Business.Queuing.TQueuingStation queue in DPMS.Business.Queuing.TQueuingStationList.GetAll())
            {
                if (queue.StationName != "Not Here")
                {
                    queue.StationUsed = chkStation[i - 1].Checked;
                    queue.StationName = txtStation[i - 1].Text;
						// The colour is stored back as text: the OLE integer from the picker
						// concatenated with an empty string.
						queue.StationColor = System.Drawing.ColorTranslator.ToOle(cmdColor1[i - 1].Color) + "";
						lblStationColor[i - 1].BackColor = System.Drawing.ColorTranslator.FromOle(int.Parse(queue.StationColor));
						i++;
                }
					
                // The dirty-and-valid check runs for every station, including "Not Here" entries
                // that were not edited. Only changed, valid records are saved.
                if (queue.IsDirty && queue.IsValid)
                {
                    queue.Save();
                }
			}
		}

		/// <summary>
		/// Replaces the stored filter for the current category. It first deletes every
		/// tQueuingConfig row with the current intFilterType, then adds one row per item in
		/// lstInclude. For example, a station filter (type 1) listing X and Y leaves the rows (1,
		/// X) and (1, Y).
		/// </summary>
		private void SaveCustQueueForm()
		{
			DAO.Recordset rst = null;
			int i = 0;

			new DAO.Database().Execute("DELETE * FROM tQueuingConfig WHERE QueuingItemType = " + Convert.ToString(intFilterType) + " ; ");

            rst = new DAO.Database().OpenRecordset("tQueuingConfig");

			i = 0;
			// i is 0 here, so the loop covers every included item. With an empty list, the delete
			// above leaves the category with no rows.
			for (int intCounter = i; intCounter <= lstInclude.Items.Count - 1; intCounter++)
			{
				rst.AddNew();
				rst.Fields["QueuingItemType"].Value = intFilterType;
				rst.Fields["QueuingItemValue"].Value = lstInclude.Items[intCounter];
				rst.Update();
			}

			rst.Close();
			rst = null;
		}
		private void SaveChairForm()
		{
			int i = 0;
			DAO.Recordset rst = null;

			rst = new DAO.Database().OpenRecordset("tQueuingChairs");

			// Seek needs an index on the recordset, so the primary-key index is selected before
			// the loop.
			rst.Index = "PrimaryKey";
			// Chair numbers run from 1 to Count - 1, and slot 0 is not written. Each number is
			// looked up: an existing record is edited, and a missing one is added under that
			// ChairID.
			for (i = 1; i <= txtChairName.Count - 1; i++)
			{
				rst.Seek("=", i);
				if (!rst.NoMatch)
				{
					rst.Edit();
				}
				else
				{
					rst.AddNew();
					rst.Fields["ChairID"].Value = i;
				}
				// The used flag is written as the text "True" or "False". The colour is taken from
				// the row's label and stored as an OLE integer.
				rst.Fields["ChairUsed"].Value = (chkChairUsed[i].CheckState == CheckState.Checked) ? "True" : "False";
				rst.Fields["ChairName"].Value = (string.IsNullOrEmpty(txtChairName[i].Text)) ? "" : txtChairName[i].Text;
				rst.Fields["ChairColor"].Value = System.Drawing.ColorTranslator.ToOle(lblChairColor[i].BackColor);
				rst.Update();
			}
			rst.Close();
			rst = null;
		}

        /// <summary>
        /// Filter types are 1 for station, 2 for chair and 3 for appointment type. That number is
        /// the QueuingItemType key used by SaveCustQueueForm.
        /// </summary>
        private void cmdApptTypeFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			intFilterType = 3;
			SetFilterFrame(lstApptInclude, lstApptDontInclude, cmdApptTypeFilter.Text);
		}
        private void cmdChairFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			intFilterType = 2;
			SetFilterFrame(lstChairInclude, lstChairDontInclude, cmdChairFilter.Text);
		}
        /// <summary>
        /// Saves the active category, then hides the filter frame, enables the main frame again and
        /// shrinks and hides the list pair.
        /// </summary>
        private void cmdDoneWithFilters_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			SaveCustQueueForm();
			fraCustQueueFilter.Visible = false;
			fraCustQueueFilter.Enabled = false;
			fraCustQueueMain.Enabled = true;
			SetListPosition(true);
			// The frame caption was set from the pressed button's text in SetFilterFrame. Matching
			// it here returns focus to the button that opened the filter.
			if (string.Compare(fraCustQueueFilter.Text, cmdApptTypeFilter.Text) == 0)
			{
				cmdApptTypeFilter.Focus();
			}
			else if (string.Compare(fraCustQueueFilter.Text, cmdStationFilter.Text) == 0)
			{
				cmdStationFilter.Focus();
			}
			else if (string.Compare(fraCustQueueFilter.Text, cmdChairFilter.Text) == 0)
			{
				cmdChairFilter.Focus();
			}
		}
        /// <summary>
        /// Moves the selected item from lstInclude to lstDontInclude, then selects the item that
        /// took its place.
        /// </summary>
        private void cmdDontInclude_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int lIndex = 0;
			int lSelected = 0;

			if (lstInclude.SelectedItems.Count > 0)
			{
				// A string copy is added first, then that entry is replaced with the original item
				// object, so the moved entry is the same object rather than its text.
				lIndex = lstDontInclude.Items.Add(Convert.ToString(lstInclude.SelectedItem.ToString()));
				lstDontInclude.Items[lIndex] = lstInclude.Items[lstInclude.SelectedIndex];
				lSelected = lstInclude.SelectedIndex;
                lstInclude.Items.RemoveAt(lstInclude.SelectedIndex);
			}

			// After removal, the same position is selected again, or the last item if the position
			// is now past the end. For example, removing index 2 of 3 leaves 2 items, and since 2
			// > 1, index 1 is selected. With nothing selected, lSelected stays 0.
			if (lstInclude.Items.Count > 0)
			{
				if (lSelected > lstInclude.Items.Count - 1)
				{
					lstInclude.SetSelected(lstInclude.Items.Count - 1, true);
				}
				else
				{
					lstInclude.SetSelected(lSelected, true);
				}
			}
		}
        private void cmdDontIncludeAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int lIndex = 0;
			while (lstInclude.Items.Count > 0)
			{

				// Always moves the head item, so the loop ends when lstInclude is empty and the
				// original order is kept.
				lIndex = lstDontInclude.Items.Add(Convert.ToString(lstInclude.Items[0]));
				lstDontInclude.Items[lIndex] = lstInclude.Items[0];
                lstInclude.Items.RemoveAt(0);
			}
			lstDontInclude.Focus();
		}
        private void cmdInclude_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int lIndex = 0;
			int lSelected = 0;
			if (lstDontInclude.SelectedItems.Count > 0)
			{
				lIndex = lstInclude.Items.Add(Convert.ToString(lstDontInclude.SelectedItem.ToString()));
				lstInclude.Items[lIndex] = lstDontInclude.Items[lstDontInclude.SelectedIndex];
				lSelected = lstDontInclude.SelectedIndex;
                lstDontInclude.Items.RemoveAt(lstDontInclude.SelectedIndex);
			}

			if (lstDontInclude.Items.Count > 0)
			{
				if (lSelected > lstDontInclude.Items.Count - 1)
				{
					lstDontInclude.SetSelected(lstDontInclude.Items.Count - 1, true);
				}
				else
				{
					lstDontInclude.SetSelected(lSelected, true);
				}
			}
		}
        private void cmdIncludeAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int lIndex = 0;
			while (lstDontInclude.Items.Count > 0)
			{

				lIndex = lstInclude.Items.Add(Convert.ToString(lstDontInclude.Items[0]));
				lstInclude.Items[lIndex] = lstDontInclude.Items[0];
                lstDontInclude.Items.RemoveAt(0);
			}
			lstInclude.Focus();
		}
        private void cmdStationFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			intFilterType = 1;
			SetFilterFrame(lstStationInclude, lstStationDontInclude, cmdStationFilter.Text);
		}
		/// <summary>
		/// A true argument collapses both lists to small hidden, disabled boxes. A false argument
		/// shows them at full size side by side. All sizes are fixed pixel values.
		/// </summary>
		private void SetListPosition(bool bShrink)
		{
			if (bShrink)
			{
				lstInclude.Height = 17;
				lstInclude.Width = 41;
				lstInclude.Left = 319;
				lstInclude.Top = 20;
				lstInclude.Visible = false;
				lstInclude.Enabled = false;

				lstDontInclude.Height = 17;
				lstDontInclude.Width = 41;
				lstDontInclude.Left = 12;
				lstDontInclude.Top = 228;
				lstDontInclude.Visible = false;
				lstDontInclude.Enabled = false;
			}
			else
			{
				lstInclude.Height = 225;
				lstInclude.Width = 145;
				lstInclude.Left = 319;
				lstInclude.Top = 32;
				lstInclude.Visible = true;
				lstInclude.Enabled = true;
				lstInclude.BringToFront();
				
				lstDontInclude.Height = 225;
				lstDontInclude.Width = 145;
				lstDontInclude.Left = 20;
				lstDontInclude.Top = 32;
				lstDontInclude.Visible = true;
				lstDontInclude.Enabled = true;
				lstDontInclude.BringToFront();
			}
		}
		private void Form_Unload(System.Object eventSender, System.EventArgs eventArgs)
		{
        }
        /// <summary>
        /// The double-click and Enter-key handlers pass a null sender. The move handlers act on
        /// lstInclude/lstDontInclude, which point at whichever list pair SetFilterFrame set up
        /// last.
        /// </summary>
        private void lstApptDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdInclude_Click(null, new System.EventArgs());
		}
        private void lstApptInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdDontInclude_Click(null, new System.EventArgs());
		}
		private void lstApptInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			// Character code 13 is Enter, which moves the selected item just as a double-click
			// does.
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new System.EventArgs());
			}
		}
		private void lstApptDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new System.EventArgs());
			}
		}
		private void lstStationInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new System.EventArgs());
			}
		}
		private void lstStationDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new System.EventArgs());
			}
		}
		private void lstChairInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new System.EventArgs());
			}
		}
		private void lstChairDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			short KeyAscii = (short) eventArgs.KeyChar;
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new System.EventArgs());
			}
		}
        private void lstChairDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdInclude_Click(null, new System.EventArgs());
		}
        private void lstChairInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdDontInclude_Click(null, new System.EventArgs());
		}
        private void lstStationDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdInclude_Click(null, new System.EventArgs());
		}
        private void lstStationInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			cmdDontInclude_Click(null, new System.EventArgs());
		}
		/// <summary>
		/// Opens the filter frame over the main frame for one category and disables the main frame
		/// while the filter is edited.
		/// </summary>
		private void SetFilterFrame(ListBox XInclude, ListBox XDontInclude, string Cap)
		{
			fraCustQueueFilter.Text = Cap;
			fraCustQueueFilter.Visible = true;
			fraCustQueueFilter.Enabled = true;
			fraCustQueueFilter.BringToFront();
			fraCustQueueMain.Enabled = false;
			
			// Points the shared list fields at this category's pair, which the move handlers,
			// SetListPosition and SaveCustQueueForm all use.
			lstInclude = XInclude;
			lstDontInclude = XDontInclude;
			
			SetListPosition(false);
			// Esc now triggers Done with Filters, which saves the category and closes the frame.
			CancelButton = cmdDoneWithFilters;
			// Processes pending window messages so the frame and lists repaint before the handler
			// returns.
			Application.DoEvents();
		}
        /// <summary>
        /// Adds one chair row below the last one, made of a checkbox, name box, colour label and
        /// colour button. It then saves all chairs.
        /// </summary>
        private void cmdAddChair_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int lY = 0;
			int lGap = 50;
			int lX = 0;

			lGap = 50;

			// An empty name turns the input red, returns focus to it and adds nothing.
			if (string.Compare(txtAddChairName.Text, "") == 0)
			{
				txtAddChairName.BackColor = Color.Red;
				txtAddChairName.Focus();
				return;
			}
			else
			{
				if (intNumOfChair >= 1)
				{
					// The next row goes one row height plus the gap below the last chair, with its
					// checkbox at the same left as the last one.
					lY = txtChairName[intNumOfChair].Height + txtChairName[intNumOfChair].Top + lGap;
					//'last position
					lX = chkChairUsed[intNumOfChair].Left;
					// If that row would pass the bottom of the chair frame, a new column starts to
					// the right of the first chair's name box and the row position resets to the
					// top.
					if (lY >= FraChair.Height - (txtChairName[intNumOfChair].Height - lGap))
					{
						lX = txtChairName[1].Left + (2 * (txtChairName[1].Width)) + lGap;
						lY = 1110;
					}
				}
				else
				{
					// With no chairs yet, the first row goes at these fixed coordinates.
					lY = 1110;
                    lX = 165;
				}
			}

			//Load a new one
			LibSupport.LoadCtl<CheckBox>(chkChairUsed, intNumOfChair + 1);
			// The new controls use slot intNumOfChair + 1, so chair numbers start at 1. Each
			// control is placed to the right of the previous one, at its width plus the gap.
			chkChairUsed[intNumOfChair + 1].Top = lY;
			chkChairUsed[intNumOfChair + 1].Left = lX;
			chkChairUsed[intNumOfChair + 1].Visible = true;
			chkChairUsed[intNumOfChair + 1].Text = "Chair " + (intNumOfChair + 1);
			chkChairUsed[intNumOfChair + 1].CheckState = CheckState.Checked;
			//Load a new text box
			LibSupport.LoadCtl<TextBox>(txtChairName, intNumOfChair + 1);
			txtChairName[intNumOfChair + 1].Top = lY;
			txtChairName[intNumOfChair + 1].Left = chkChairUsed[intNumOfChair + 1].Left + chkChairUsed[intNumOfChair + 1].Width + lGap;
			txtChairName[intNumOfChair + 1].Text = txtAddChairName.Text;
			txtChairName[intNumOfChair + 1].Visible = true;
			//Load a new label for the next color
			LibSupport.LoadCtl<Label>(lblChairColor, intNumOfChair + 1);
			lblChairColor[intNumOfChair + 1].Top = lY;
			lblChairColor[intNumOfChair + 1].Left = txtChairName[intNumOfChair + 1].Left + txtChairName[intNumOfChair + 1].Width + lGap;
			lblChairColor[intNumOfChair + 1].Visible = true;
            lblChairColor[intNumOfChair + 1].BackColor = lblAddChairColor.BackColor;
			//Load the color picker command button
			LibSupport.LoadCtl<Button>(cmdChairColor, intNumOfChair + 1);
			cmdChairColor[intNumOfChair + 1].Top = lY;
			cmdChairColor[intNumOfChair + 1].Left = lblChairColor[intNumOfChair + 1].Left + lblChairColor[intNumOfChair + 1].Width + lGap;
			cmdChairColor[intNumOfChair + 1].Visible = true;
			//done
			intNumOfChair++;
			// After the counter is incremented, the input is cleared and its colours are reset.
			// Then every chair row is written through SaveChairForm.
			txtAddChairName.Text = "";
			txtAddChairName.BackColor = System.Drawing.ColorTranslator.FromOle(unchecked((int) 0x80000005));
			txtAddChairName.Focus();
			lblAddChairColor.BackColor = System.Drawing.ColorTranslator.FromOle(unchecked((int) 0x8000000F));
			SaveChairForm();
		}
		/// <summary>
		/// Clears the red highlight that cmdAddChair sets when the name is empty.
		/// </summary>
		private void txtAddChairName_GotFocus(System.Object eventSender, System.EventArgs eventArgs)
		{
			txtAddChairName.BackColor = System.Drawing.ColorTranslator.FromOle(unchecked((int) 0x80000005));
		}
		private void _lblStationColor_2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
		}

        #endregion
        #region Enum
        /// <summary>
        /// Tab page indexes of SSTab1. Form_Load uses TAB_STATION to caption the station page.
        /// </summary>
        private enum QueueConfigTabs : int
        {
            TAB_STATION = 0,
            TAB_CHAIR = 1,
            TAB_CUSTOM_QUEUE = 2
        }
        #endregion // Enum  
    }
    
}
