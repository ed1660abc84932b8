/*
 * Provides a fixed dialog where the user sorts four filter categories for the Queuing Statistics
 * report into Include and Don't Include lists: appointment types, station types, providers and
 * chairs. Each category button calls SetFilterFrame. That shows fraFilters over the disabled main
 * panel, binds the lstInclude and lstDontInclude aliases to that category's pair, and lays the
 * pair out with SetListPosition. The move buttons, double-clicks and Enter key all work through
 * those aliases, so they change whichever pair was bound last. Done reverses this by hiding the
 * frame, re-enabling the main panel and shrinking the bound pair. ApplyFilter and
 * ExcludeNoProvider read only the Don't Include lists: the first decides whether one appointment
 * passes, and the second looks for a literal No Provider entry.
 */
using System;


namespace DPMS.Reports
{

	
	/// <summary>
	/// Beyond its controls, the form's only state is the pair of alias fields and fraFilters.Text,
	/// which together record which category is open.
	/// </summary>
	public class frmQueuingStatistics
		: System.Windows.Forms.Form
	{

		#region " DECLARATIONS "

		  
		/// <summary>
		/// Alias to the Include list of the open category. It is never created or added to Controls
		/// here, only pointed at one of the four designer Include lists by SetFilterFrame, and it
		/// is null before the first category button click.
		/// </summary>
		private System.Windows.Forms.ListBox lstInclude ;
		/// <summary>
		/// Alias to the matching Don't Include list, rebound together with lstInclude so the two
		/// always belong to the same category.
		/// </summary>
		private System.Windows.Forms.ListBox lstDontInclude ;

		#endregion
		
		#region Windows Form Designer generated code	
		/// <summary>
		/// Container that owns ToolTip1, released in Dispose. The child controls are released by
		/// base.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.GroupBox fraMainControlPanel;
		private System.Windows.Forms.Button cmdStationTypeFilter;
		private System.Windows.Forms.Button cmdApptTypeFilter;
		private System.Windows.Forms.Button cmdCliniciansFilter;
		private System.Windows.Forms.Button cmdChairFilter;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label lblDateOfAppts;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.Label lblFilters;
		private System.Windows.Forms.Label lblApptTypeHints;
		private System.Windows.Forms.Label lblProvidersHint;
		private System.Windows.Forms.Label lblChairHint;
		/// <summary>
		/// Holds the move buttons, Done and all eight category lists, so the lists share one frame
		/// and only their position, size, visibility and z-order tell them apart.
		/// </summary>
		private System.Windows.Forms.GroupBox fraFilters;
		/// <summary>
		/// Each category has one Include and one Don't Include list. The designer gives every pair
		/// except the appointment pair a height of 4, and SetListPosition resizes whichever pair is
		/// bound.
		/// </summary>
		private System.Windows.Forms.ListBox lstChairInclude;
		private System.Windows.Forms.ListBox lstChairDontInclude;
		private System.Windows.Forms.ListBox lstCliniciansDontInclude;
		private System.Windows.Forms.ListBox lstCliniciansInclude;
		private System.Windows.Forms.ListBox lstStationTypeDontInclude;
		private System.Windows.Forms.ListBox lstStationTypeInclude;
		private System.Windows.Forms.Button cmdDoneWithFilters;
		/// <summary>
		/// These four buttons act on the lstInclude and lstDontInclude aliases, never on a named
		/// category list.
		/// </summary>
		private System.Windows.Forms.Button cmdInclude;
		private System.Windows.Forms.Button cmdDontInclude;
		private System.Windows.Forms.Button cmdDontIncludeAll;
		private System.Windows.Forms.Button cmdIncludeAll;
		private System.Windows.Forms.ListBox lstApptInclude;
		private System.Windows.Forms.ListBox lstApptDontInclude;
		private System.Windows.Forms.Label lblDontInclude;
		private System.Windows.Forms.Label lblInclude;
		private System.Windows.Forms.Label lbWorking;
		private DevExpress.XtraEditors.DateEdit deEndDate;
		private DevExpress.XtraEditors.DateEdit deStartDate;
		#endregion
		/// <summary>
		/// InitializeComponent must run before Form_Load, because Form_Load reads and changes the
		/// controls it creates.
		/// </summary>
		public frmQueuingStatistics()
			: base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// InitializeComponent wires no Load event, so this direct call is the only place the
			// filter frame state and the chair and station lists are set up.
			Form_Load(null, null);
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose. On the finalizer path disposing
			// is false, and only the base cleanup runs.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each category button passes its own Text as the frame caption, which later decides focus
		/// in cmdDoneWithFilters_Click.
		/// </summary>
		private void cmdApptTypeFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			SetFilterFrame(lstApptInclude, lstApptDontInclude, cmdApptTypeFilter.Text);

		}

		private void cmdChairFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			SetFilterFrame(lstChairInclude, lstChairDontInclude, cmdChairFilter.Text);

		}

		/// <summary>
		/// Undoes SetFilterFrame: it hides and disables the frame, hands input back to the main
		/// panel, then shrinks the bound pair.
		/// </summary>
		private void cmdDoneWithFilters_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			fraFilters.Visible = false;
			fraFilters.Enabled = false;
			fraMainControlPanel.Enabled = true;

			// This shrinks and hides the pair that is still bound, so the next category's lists do
			// not open underneath it. It must run before SetFilterFrame rebinds the aliases.
			SetListPosition(true);

			// fraFilters.Text holds the caption of the button that opened the frame, so these
			// checks depend on the button texts staying unchanged. Station types and providers
			// move focus to the next button below. Appointment types return focus to their own
			// button. Chairs match no branch and leave focus where it is.
			if (fraFilters.Text == cmdApptTypeFilter.Text)
			{
				cmdApptTypeFilter.Focus();
			}
			else if (fraFilters.Text == cmdStationTypeFilter.Text)
			{
				cmdCliniciansFilter.Focus();
			}
			else if (fraFilters.Text == cmdCliniciansFilter.Text)
			{
				cmdChairFilter.Focus();
			}

		}

		/// <summary>
		/// Moves the one selected Include entry to the end of Don't Include, then keeps a selection
		/// on the Include side so repeated clicks walk down the list.
		/// </summary>
		private void cmdDontInclude_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			// With nothing selected, lPos stays 0, so the first remaining entry gets selected.
			int lPos = 0;

			if (lstInclude.SelectedItems.Count > 0)
			{
				// The entry is added as its ToString text, so the destination receives strings. It
				// is appended at the end, not inserted in any sorted place.
				lstDontInclude.Items.Add(lstInclude.SelectedItem.ToString());
				// Take the index before RemoveAt. Afterwards the same index points at the entry
				// that followed. If the removed entry was last, the index is clamped to the new
				// last entry. For example, with 5 entries and index 4 removed, 4 remain, 4 > 3,
				// and index 3 is selected.
				lPos = lstInclude.SelectedIndex;
				lstInclude.Items.RemoveAt(lstInclude.SelectedIndex);
			}

			// An empty list keeps no selection, because SetSelected with any index on an empty
			// ListBox would throw.
			if (lstInclude.Items.Count > 0)
			{
				if (lPos > lstInclude.Items.Count - 1)
				{
                    lstInclude.SetSelected(lstInclude.Items.Count - 1, true);
				}
				else
				{
                    lstInclude.SetSelected(lPos, true);
				}

			}


		}

		/// <summary>
		/// Moves every Include entry to the end of Don't Include, keeping their order.
		/// </summary>
		private void cmdDontIncludeAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			// Always take index 0, because each removal shifts the rest of the entries up by one.
			while (lstInclude.Items.Count > 0)
			{
				lstDontInclude.Items.Add(lstInclude.Items[0].ToString());
				lstInclude.Items.RemoveAt(0);
			}

			// Focus goes to the list that now holds the entries, so pressing Enter on it moves the
			// selected one back.
			lstDontInclude.Focus();

		}

		/// <summary>
		/// Mirror of cmdDontInclude_Click: moves the selected Don't Include entry to the end of
		/// Include.
		/// </summary>
		private void cmdInclude_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			int lPos = 0;

			if (lstDontInclude.SelectedItems.Count > 0)
			{
				lstInclude.Items.Add(lstDontInclude.SelectedItem.ToString());
				lPos = lstDontInclude.SelectedIndex;
				lstDontInclude.Items.RemoveAt(lstDontInclude.SelectedIndex);
			}

			if (lstDontInclude.Items.Count > 0)
			{
				// The same clamping as in cmdDontInclude_Click, applied to the Don't Include side.
				if (lPos > lstDontInclude.Items.Count - 1)
				{
                    lstDontInclude.SetSelected(lstDontInclude.Items.Count - 1, true);
				}
				else
				{
					lstDontInclude.SetSelected(lPos, true);
				}

			}


		}

		/// <summary>
		/// Mirror of cmdDontIncludeAll_Click in the other direction, leaving focus on Include.
		/// </summary>
		private void cmdIncludeAll_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			while (lstDontInclude.Items.Count > 0)
			{
				lstInclude.Items.Add(lstDontInclude.Items[0].ToString());
				lstDontInclude.Items.RemoveAt(0);
			}

			lstInclude.Focus();

		}

		private void cmdCliniciansFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			SetFilterFrame(lstCliniciansInclude, lstCliniciansDontInclude, cmdCliniciansFilter.Text);

		}

		private void cmdStationTypeFilter_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			SetFilterFrame(lstStationTypeInclude, lstStationTypeDontInclude, cmdStationTypeFilter.Text);

		}

		/// <summary>
		/// Receives null arguments from the constructor and reads neither.
		/// </summary>
		private void Form_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			SetTabStopsAndOrders();

			// The frame stays disabled until a category button opens it. The lstInclude and
			// lstDontInclude aliases are unassigned until that point.
			fraFilters.Enabled = false;
			fraMainControlPanel.Enabled = true;

			LoadChairs();
			LoadStationType();

		}

		/// <summary>
		/// cmdStationTypeFilter and the two station type lists are not set here, so they keep their
		/// designer TabIndex values.
		/// </summary>
		private void SetTabStopsAndOrders()
		{

			// Giving all of these the same TabIndex overrides the designer values. Among equal
			// indexes, the tab order falls back to each control's position in its parent's
			// Controls collection.
			lstApptInclude.TabIndex = 0;
			lstChairInclude.TabIndex = 0;
			lstCliniciansInclude.TabIndex = 0;

			cmdDoneWithFilters.TabIndex = 0;
			cmdDontIncludeAll.TabIndex = 0;
			cmdDontInclude.TabIndex = 0;
			cmdInclude.TabIndex = 0;
			cmdIncludeAll.TabIndex = 0;

			lstApptDontInclude.TabIndex = 0;
			lstCliniciansDontInclude.TabIndex = 0;
			lstChairDontInclude.TabIndex = 0;

			cmdChairFilter.TabIndex = 0;
			cmdCliniciansFilter.TabIndex = 0;
			cmdApptTypeFilter.TabIndex = 0;

		}

		private void LoadChairs()
		{


		}

		private void LoadStationType()
		{
			

		}

		/// <summary>
		/// When bShrink is true, the pair collapses to 41x17 at (12,228) and is hidden and
		/// disabled. When it is false, the pair takes the designer layout of the appointment lists:
		/// Don't Include on the left at 16, Include on the right at 240, both 145 wide.
		/// BringToFront lifts them above the other categories' lists in fraFilters.
		/// </summary>
		private void SetListPosition(bool bShrink)
		{
			// Both branches set every layout property of both aliases, so the pair's final layout
			// depends only on bShrink, not on where the pair was before.
			if (bShrink)
			{
				lstInclude.Height = 17;
				lstInclude.Width = 41;
				lstInclude.Left = 12;
				lstInclude.Top = 228;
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
				lstInclude.Left = 240;
				lstInclude.Top = 32;
				lstInclude.Visible = true;
				lstInclude.Enabled = true;
				lstInclude.BringToFront();

				lstDontInclude.Height = 225;
				lstDontInclude.Width = 145;
				lstDontInclude.Left = 16;
				lstDontInclude.Top = 32;
				lstDontInclude.Visible = true;
				lstDontInclude.Enabled = true;
				lstDontInclude.BringToFront();

			}
		}

		private void lstApptDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			// The move handlers never read their sender or arguments, so a null sender is enough
			// here.
			cmdInclude_Click(null, new EventArgs());

		}

		private void lstApptInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdDontInclude_Click(null, new EventArgs());

		}

		private void lstApptInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			// A KeyChar of 13 is Enter, which moves the selected entry the same way a double-click
			// does.
			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstApptDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstCliniciansInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstCliniciansDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstChairInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstChairDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new EventArgs());
			}
			
		}

		/// <summary>
		/// Every list's double-click and Enter handler calls a move handler that works on the
		/// aliases, not on the list that raised the event. The move therefore applies to the pair
		/// bound by the last SetFilterFrame call.
		/// </summary>
		private void lstChairDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdInclude_Click(null, new EventArgs());

		}

		private void lstChairInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdDontInclude_Click(null, new EventArgs());

		}

		private void lstCliniciansDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdInclude_Click(null, new EventArgs());

		}

		private void lstCliniciansInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdDontInclude_Click(null, new EventArgs());

		}

		private void lstStationTypeDontInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdInclude_Click(null, new EventArgs());

		}

		private void lstStationTypeInclude_DblClick(System.Object eventSender, System.EventArgs eventArgs)
		{

			cmdDontInclude_Click(null, new EventArgs());

		}

		private void lstStationTypeInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdDontInclude_Click(null, new EventArgs());
			}
			
		}

		private void lstStationTypeDontInclude_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{

			int KeyAscii = (int)eventArgs.KeyChar;

			//pass enter key through
			if (KeyAscii == 13)
			{
				cmdInclude_Click(null, new EventArgs());
			}
			
		}

		/// <summary>
		/// XInclude and XDontInclude must belong to the same category, because the move buttons
		/// treat them as the two sides of one filter.
		/// </summary>
		private void SetFilterFrame(System.Windows.Forms.ListBox XInclude, System.Windows.Forms.ListBox XDontInclude, string Cap)
		{

			// The caption also serves as the key that cmdDoneWithFilters_Click uses to choose
			// where focus goes.
			fraFilters.Text = Cap;
			fraFilters.Visible = true;
			fraFilters.Enabled = true;
			// fraFilters overlaps the main panel, starting at (8,50) against (8,10). The main
			// panel is disabled and the frame is brought to the front so only the filter controls
			// take input.
			fraMainControlPanel.Enabled = false;

			// Without this the frame would draw under fraMainControlPanel, which was added to the
			// form's Controls first and so sits in front.
			fraFilters.BringToFront();

			// These two fields are only aliases for the pair of one category. The move buttons and
			// SetListPosition always act on whichever pair was bound last, so the binding must
			// happen before SetListPosition(false), or the previous category's lists would be laid
			// out instead.
			lstInclude = XInclude;
			lstDontInclude = XDontInclude;
			SetListPosition(false);

			// This lets the frame and the resized lists repaint before the handler returns.
			System.Windows.Forms.Application.DoEvents();

		}

        #region " reporting "

        private int DoQueuingStatsReport()
        {

            return 0;

        } //end function

        /// <summary>
        /// Apply user defined filter
        /// </summary>
        /// <param name="ApptType"></param>
        /// <param name="StationName"></param>
        /// <param name="Clinicians"></param>
        /// <param name="Chair_id"></param>
        /// <param name="blnNoProvider"> pass in True if want no Provider appts add to report</param>
        /// <returns>if appointment valued need to show is true, else is false. </returns>
      private bool ApplyFilter(string ApptType, string StationName, string Clinicians, string Chair_id, bool blnNoProvider)
      {

        int i = 0;

        // Each flag starts true, meaning included. Only a match in a Don't Include list clears
        // one.
        bool IncludeType = false;
        bool IncludeStation = false;
        bool IncludeClinician = false;
        bool IncludeChair = false;

        IncludeType = true;
        IncludeStation = true;

        IncludeClinician = true;
        IncludeChair = true;

        // For an appointment with no clinician when blnNoProvider is true, the clinician flag is
        // cleared and none of the exclusion lists are searched.
        if ((Clinicians == "") & blnNoProvider)
        { //if no clinicians assigned to appointment and no-provider is selecte

          // With blnNoProvider true and an empty Clinicians, the shared return gives ((true ==
          // true) == false) == true, which is false, so such an appointment is dropped whatever
          // the other lists hold.
          IncludeClinician = false;
        }
        else
        {
          // The lists are searched in a fixed order: appointment type, station, provider, chair.
          // The first match ends the search with false, and the Include lists are never read.
          for (i = 0; i <= lstApptDontInclude.Items.Count - 1; i++)
          {
            // Matching is exact, case-sensitive string equality against each entry's text.
            if (ApptType == lstApptDontInclude.Items[i].ToString())
            {
              IncludeType = false;

              // This evaluates left to right as ((Type == Station) == Clinician) == Chair. With
              // all four flags true it gives true. With exactly one flag false, which is all this
              // method ever sets, it gives false.
              return IncludeType == IncludeStation == IncludeClinician == IncludeChair;
            }
          }

          for (i = 0; i <= lstStationTypeDontInclude.Items.Count - 1; i++)
          {
            if (StationName == lstStationTypeDontInclude.Items[i].ToString())
            {
              IncludeStation = false;

              return IncludeType == IncludeStation == IncludeClinician == IncludeChair;
            }
          }

          for (i = 0; i <= lstCliniciansDontInclude.Items.Count - 1; i++)
          {
            if (Clinicians == lstCliniciansDontInclude.Items[i].ToString())
            {
              IncludeClinician = false;

              return IncludeType == IncludeStation == IncludeClinician == IncludeChair;
            }
          }

          // The chair search breaks instead of returning, so its result reaches the shared return
          // below.
          for (i = 0; i <= lstChairDontInclude.Items.Count - 1; i++)
          {
            if (Chair_id == lstChairDontInclude.Items[i].ToString())
            {
              IncludeChair = false;

              break;
            }
          }
        }

        // Reached with all flags true when nothing matched, which gives true. It is also reached
        // after the chair break with IncludeChair false, where ((true == true) == true) == false
        // is false.
        return IncludeType == IncludeStation == IncludeClinician == IncludeChair;

      }//end function

        /// <summary>
        /// Determine if no provider needs to be included;
        /// </summary>
        /// <returns></returns>
        private bool ExcludeNoProvider()
        {
            // Returns true when the providers' Don't Include list holds an entry whose text is No
            // Provider. It returns false otherwise, including when that list is empty.
            bool ExCludeNoProvider = false;
            int i = 0;

            ExCludeNoProvider = false;
            //search if "No Provider" is defined
            for (i = 0; i <= lstCliniciansDontInclude.Items.Count - 1; i++)
            {
                // The entry must equal this literal exactly, including case and spacing, to count.
                if (lstCliniciansDontInclude.Items[i].ToString() == "No Provider")
                {
                    ExCludeNoProvider = true;
                    // Stops at the first match, so duplicate entries do not change the result.
                    break;
                }
            }

            return ExCludeNoProvider;
        }

        #endregion

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fraMainControlPanel = new System.Windows.Forms.GroupBox();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmdStationTypeFilter = new System.Windows.Forms.Button();
            this.cmdApptTypeFilter = new System.Windows.Forms.Button();
            this.cmdCliniciansFilter = new System.Windows.Forms.Button();
            this.cmdChairFilter = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblDateOfAppts = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFilters = new System.Windows.Forms.Label();
            this.lblApptTypeHints = new System.Windows.Forms.Label();
            this.lblProvidersHint = new System.Windows.Forms.Label();
            this.lblChairHint = new System.Windows.Forms.Label();
            this.fraFilters = new System.Windows.Forms.GroupBox();
            this.lstChairInclude = new System.Windows.Forms.ListBox();
            this.lstChairDontInclude = new System.Windows.Forms.ListBox();
            this.lstCliniciansDontInclude = new System.Windows.Forms.ListBox();
            this.lstCliniciansInclude = new System.Windows.Forms.ListBox();
            this.lstStationTypeDontInclude = new System.Windows.Forms.ListBox();
            this.lstStationTypeInclude = new System.Windows.Forms.ListBox();
            this.cmdDoneWithFilters = new System.Windows.Forms.Button();
            this.cmdInclude = new System.Windows.Forms.Button();
            this.cmdDontInclude = new System.Windows.Forms.Button();
            this.cmdDontIncludeAll = new System.Windows.Forms.Button();
            this.cmdIncludeAll = new System.Windows.Forms.Button();
            this.lstApptInclude = new System.Windows.Forms.ListBox();
            this.lstApptDontInclude = new System.Windows.Forms.ListBox();
            this.lblDontInclude = new System.Windows.Forms.Label();
            this.lblInclude = new System.Windows.Forms.Label();
            this.lbWorking = new System.Windows.Forms.Label();
            this.fraMainControlPanel.SuspendLayout();
            this.fraFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // fraMainControlPanel
            // 
            this.fraMainControlPanel.BackColor = System.Drawing.SystemColors.Control;
            this.fraMainControlPanel.Controls.Add(this.deEndDate);
            this.fraMainControlPanel.Controls.Add(this.deStartDate);
            this.fraMainControlPanel.Controls.Add(this.cmdStationTypeFilter);
            this.fraMainControlPanel.Controls.Add(this.cmdApptTypeFilter);
            this.fraMainControlPanel.Controls.Add(this.cmdCliniciansFilter);
            this.fraMainControlPanel.Controls.Add(this.cmdChairFilter);
            this.fraMainControlPanel.Controls.Add(this.Label1);
            this.fraMainControlPanel.Controls.Add(this.lblDateOfAppts);
            this.fraMainControlPanel.Controls.Add(this.lblFrom);
            this.fraMainControlPanel.Controls.Add(this.lblTo);
            this.fraMainControlPanel.Controls.Add(this.lblFilters);
            this.fraMainControlPanel.Controls.Add(this.lblApptTypeHints);
            this.fraMainControlPanel.Controls.Add(this.lblProvidersHint);
            this.fraMainControlPanel.Controls.Add(this.lblChairHint);
            this.fraMainControlPanel.Font = new System.Drawing.Font("Arial", 8F);
            this.fraMainControlPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraMainControlPanel.Location = new System.Drawing.Point(8, 10);
            this.fraMainControlPanel.Name = "fraMainControlPanel";
            this.fraMainControlPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraMainControlPanel.Size = new System.Drawing.Size(401, 326);
            this.fraMainControlPanel.TabIndex = 11;
            this.fraMainControlPanel.TabStop = false;
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(277, 11);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deEndDate.Size = new System.Drawing.Size(109, 20);
            this.deEndDate.TabIndex = 39;
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(155, 11);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStartDate.Size = new System.Drawing.Size(101, 20);
            this.deStartDate.TabIndex = 38;
            // 
            // cmdStationTypeFilter
            // 
            this.cmdStationTypeFilter.BackColor = System.Drawing.SystemColors.Control;
            this.cmdStationTypeFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdStationTypeFilter.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdStationTypeFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStationTypeFilter.Location = new System.Drawing.Point(32, 116);
            this.cmdStationTypeFilter.Name = "cmdStationTypeFilter";
            this.cmdStationTypeFilter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdStationTypeFilter.Size = new System.Drawing.Size(109, 30);
            this.cmdStationTypeFilter.TabIndex = 24;
            this.cmdStationTypeFilter.Text = "Station Types";
            this.cmdStationTypeFilter.UseVisualStyleBackColor = false;
            this.cmdStationTypeFilter.Click += new System.EventHandler(this.cmdStationTypeFilter_Click);
            // 
            // cmdApptTypeFilter
            // 
            this.cmdApptTypeFilter.BackColor = System.Drawing.SystemColors.Control;
            this.cmdApptTypeFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdApptTypeFilter.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdApptTypeFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdApptTypeFilter.Location = new System.Drawing.Point(32, 71);
            this.cmdApptTypeFilter.Name = "cmdApptTypeFilter";
            this.cmdApptTypeFilter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdApptTypeFilter.Size = new System.Drawing.Size(109, 30);
            this.cmdApptTypeFilter.TabIndex = 14;
            this.cmdApptTypeFilter.Text = "Appointment Types";
            this.cmdApptTypeFilter.UseVisualStyleBackColor = false;
            this.cmdApptTypeFilter.Click += new System.EventHandler(this.cmdApptTypeFilter_Click);
            // 
            // cmdCliniciansFilter
            // 
            this.cmdCliniciansFilter.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCliniciansFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdCliniciansFilter.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdCliniciansFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCliniciansFilter.Location = new System.Drawing.Point(32, 160);
            this.cmdCliniciansFilter.Name = "cmdCliniciansFilter";
            this.cmdCliniciansFilter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdCliniciansFilter.Size = new System.Drawing.Size(109, 30);
            this.cmdCliniciansFilter.TabIndex = 13;
            this.cmdCliniciansFilter.Text = "Providers";
            this.cmdCliniciansFilter.UseVisualStyleBackColor = false;
            this.cmdCliniciansFilter.Click += new System.EventHandler(this.cmdCliniciansFilter_Click);
            // 
            // cmdChairFilter
            // 
            this.cmdChairFilter.BackColor = System.Drawing.SystemColors.Control;
            this.cmdChairFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdChairFilter.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdChairFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdChairFilter.Location = new System.Drawing.Point(32, 205);
            this.cmdChairFilter.Name = "cmdChairFilter";
            this.cmdChairFilter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdChairFilter.Size = new System.Drawing.Size(109, 30);
            this.cmdChairFilter.TabIndex = 12;
            this.cmdChairFilter.Text = "Chairs";
            this.cmdChairFilter.UseVisualStyleBackColor = false;
            this.cmdChairFilter.Click += new System.EventHandler(this.cmdChairFilter_Click);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Label1.Font = new System.Drawing.Font("Arial", 8F);
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(152, 117);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(213, 33);
            this.Label1.TabIndex = 25;
            this.Label1.Text = "Click this button to filter station types out of the Queuing Statistics Report.";
            // 
            // lblDateOfAppts
            // 
            this.lblDateOfAppts.AutoSize = true;
            this.lblDateOfAppts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDateOfAppts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblDateOfAppts.Font = new System.Drawing.Font("Arial", 8F);
            this.lblDateOfAppts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDateOfAppts.Location = new System.Drawing.Point(28, 14);
            this.lblDateOfAppts.Name = "lblDateOfAppts";
            this.lblDateOfAppts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDateOfAppts.Size = new System.Drawing.Size(80, 14);
            this.lblDateOfAppts.TabIndex = 21;
            this.lblDateOfAppts.Tag = "793";
            this.lblDateOfAppts.Text = "Date of Report ";
            this.lblDateOfAppts.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFrom
            // 
            this.lblFrom.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFrom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8F);
            this.lblFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFrom.Location = new System.Drawing.Point(126, 14);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFrom.Size = new System.Drawing.Size(25, 17);
            this.lblFrom.TabIndex = 20;
            this.lblFrom.Text = "from";
            // 
            // lblTo
            // 
            this.lblTo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTo.Location = new System.Drawing.Point(262, 14);
            this.lblTo.Name = "lblTo";
            this.lblTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTo.Size = new System.Drawing.Size(13, 17);
            this.lblTo.TabIndex = 19;
            this.lblTo.Text = "to";
            // 
            // lblFilters
            // 
            this.lblFilters.BackColor = System.Drawing.SystemColors.Control;
            this.lblFilters.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFilters.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblFilters.Font = new System.Drawing.Font("Arial", 8F);
            this.lblFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFilters.Location = new System.Drawing.Point(146, 40);
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFilters.Size = new System.Drawing.Size(109, 17);
            this.lblFilters.TabIndex = 18;
            this.lblFilters.Text = "Filters";
            this.lblFilters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblApptTypeHints
            // 
            this.lblApptTypeHints.BackColor = System.Drawing.SystemColors.Control;
            this.lblApptTypeHints.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblApptTypeHints.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblApptTypeHints.Font = new System.Drawing.Font("Arial", 8F);
            this.lblApptTypeHints.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblApptTypeHints.Location = new System.Drawing.Point(152, 71);
            this.lblApptTypeHints.Name = "lblApptTypeHints";
            this.lblApptTypeHints.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblApptTypeHints.Size = new System.Drawing.Size(213, 33);
            this.lblApptTypeHints.TabIndex = 17;
            this.lblApptTypeHints.Text = "Click this button to filter appointment types out of the Queuing Statistics Report" +
    ".";
            // 
            // lblProvidersHint
            // 
            this.lblProvidersHint.BackColor = System.Drawing.SystemColors.Control;
            this.lblProvidersHint.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProvidersHint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProvidersHint.Font = new System.Drawing.Font("Arial", 8F);
            this.lblProvidersHint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProvidersHint.Location = new System.Drawing.Point(152, 161);
            this.lblProvidersHint.Name = "lblProvidersHint";
            this.lblProvidersHint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProvidersHint.Size = new System.Drawing.Size(213, 33);
            this.lblProvidersHint.TabIndex = 16;
            this.lblProvidersHint.Text = "Click this button to filter different providers out of the Queuing Statistics Rep" +
    "ort.";
            // 
            // lblChairHint
            // 
            this.lblChairHint.BackColor = System.Drawing.SystemColors.Control;
            this.lblChairHint.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblChairHint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblChairHint.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChairHint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChairHint.Location = new System.Drawing.Point(152, 206);
            this.lblChairHint.Name = "lblChairHint";
            this.lblChairHint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblChairHint.Size = new System.Drawing.Size(213, 33);
            this.lblChairHint.TabIndex = 15;
            this.lblChairHint.Text = "Click this button to filter chairs out of the Queuing Statistics Report.";
            // 
            // fraFilters
            // 
            this.fraFilters.BackColor = System.Drawing.SystemColors.Control;
            this.fraFilters.Controls.Add(this.lstChairInclude);
            this.fraFilters.Controls.Add(this.lstChairDontInclude);
            this.fraFilters.Controls.Add(this.lstCliniciansDontInclude);
            this.fraFilters.Controls.Add(this.lstCliniciansInclude);
            this.fraFilters.Controls.Add(this.lstStationTypeDontInclude);
            this.fraFilters.Controls.Add(this.lstStationTypeInclude);
            this.fraFilters.Controls.Add(this.cmdDoneWithFilters);
            this.fraFilters.Controls.Add(this.cmdInclude);
            this.fraFilters.Controls.Add(this.cmdDontInclude);
            this.fraFilters.Controls.Add(this.cmdDontIncludeAll);
            this.fraFilters.Controls.Add(this.cmdIncludeAll);
            this.fraFilters.Controls.Add(this.lstApptInclude);
            this.fraFilters.Controls.Add(this.lstApptDontInclude);
            this.fraFilters.Controls.Add(this.lblDontInclude);
            this.fraFilters.Controls.Add(this.lblInclude);
            this.fraFilters.Font = new System.Drawing.Font("Arial", 8F);
            this.fraFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFilters.Location = new System.Drawing.Point(8, 50);
            this.fraFilters.Name = "fraFilters";
            this.fraFilters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraFilters.Size = new System.Drawing.Size(400, 286);
            this.fraFilters.TabIndex = 1;
            this.fraFilters.TabStop = false;
            this.fraFilters.Visible = false;
            // 
            // lstChairInclude
            // 
            this.lstChairInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstChairInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstChairInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstChairInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstChairInclude.ItemHeight = 14;
            this.lstChairInclude.Location = new System.Drawing.Point(96, 205);
            this.lstChairInclude.Name = "lstChairInclude";
            this.lstChairInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstChairInclude.Size = new System.Drawing.Size(45, 4);
            this.lstChairInclude.TabIndex = 34;
            this.lstChairInclude.DoubleClick += new System.EventHandler(this.lstChairInclude_DblClick);
            this.lstChairInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstChairInclude_KeyPress);
            // 
            // lstChairDontInclude
            // 
            this.lstChairDontInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstChairDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstChairDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstChairDontInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstChairDontInclude.ItemHeight = 14;
            this.lstChairDontInclude.Location = new System.Drawing.Point(98, 182);
            this.lstChairDontInclude.Name = "lstChairDontInclude";
            this.lstChairDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstChairDontInclude.Size = new System.Drawing.Size(40, 4);
            this.lstChairDontInclude.TabIndex = 33;
            this.lstChairDontInclude.DoubleClick += new System.EventHandler(this.lstChairDontInclude_DblClick);
            this.lstChairDontInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstChairDontInclude_KeyPress);
            // 
            // lstCliniciansDontInclude
            // 
            this.lstCliniciansDontInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstCliniciansDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstCliniciansDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstCliniciansDontInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstCliniciansDontInclude.ItemHeight = 14;
            this.lstCliniciansDontInclude.Location = new System.Drawing.Point(37, 207);
            this.lstCliniciansDontInclude.Name = "lstCliniciansDontInclude";
            this.lstCliniciansDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstCliniciansDontInclude.Size = new System.Drawing.Size(45, 4);
            this.lstCliniciansDontInclude.TabIndex = 32;
            this.lstCliniciansDontInclude.DoubleClick += new System.EventHandler(this.lstCliniciansDontInclude_DblClick);
            this.lstCliniciansDontInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstCliniciansDontInclude_KeyPress);
            // 
            // lstCliniciansInclude
            // 
            this.lstCliniciansInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstCliniciansInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstCliniciansInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstCliniciansInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstCliniciansInclude.ItemHeight = 14;
            this.lstCliniciansInclude.Location = new System.Drawing.Point(37, 187);
            this.lstCliniciansInclude.Name = "lstCliniciansInclude";
            this.lstCliniciansInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstCliniciansInclude.Size = new System.Drawing.Size(40, 4);
            this.lstCliniciansInclude.TabIndex = 31;
            this.lstCliniciansInclude.DoubleClick += new System.EventHandler(this.lstCliniciansInclude_DblClick);
            this.lstCliniciansInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstCliniciansInclude_KeyPress);
            // 
            // lstStationTypeDontInclude
            // 
            this.lstStationTypeDontInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstStationTypeDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstStationTypeDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstStationTypeDontInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstStationTypeDontInclude.ItemHeight = 14;
            this.lstStationTypeDontInclude.Location = new System.Drawing.Point(62, 141);
            this.lstStationTypeDontInclude.Name = "lstStationTypeDontInclude";
            this.lstStationTypeDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstStationTypeDontInclude.Size = new System.Drawing.Size(41, 4);
            this.lstStationTypeDontInclude.TabIndex = 27;
            this.lstStationTypeDontInclude.Visible = false;
            this.lstStationTypeDontInclude.DoubleClick += new System.EventHandler(this.lstStationTypeDontInclude_DblClick);
            this.lstStationTypeDontInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstStationTypeDontInclude_KeyPress);
            // 
            // lstStationTypeInclude
            // 
            this.lstStationTypeInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstStationTypeInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstStationTypeInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstStationTypeInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstStationTypeInclude.ItemHeight = 14;
            this.lstStationTypeInclude.Location = new System.Drawing.Point(60, 125);
            this.lstStationTypeInclude.Name = "lstStationTypeInclude";
            this.lstStationTypeInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstStationTypeInclude.Size = new System.Drawing.Size(41, 4);
            this.lstStationTypeInclude.TabIndex = 26;
            this.lstStationTypeInclude.Visible = false;
            this.lstStationTypeInclude.DoubleClick += new System.EventHandler(this.lstStationTypeInclude_DblClick);
            this.lstStationTypeInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstStationTypeInclude_KeyPress);
            // 
            // cmdDoneWithFilters
            // 
            this.cmdDoneWithFilters.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDoneWithFilters.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdDoneWithFilters.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdDoneWithFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDoneWithFilters.Location = new System.Drawing.Point(172, 248);
            this.cmdDoneWithFilters.Name = "cmdDoneWithFilters";
            this.cmdDoneWithFilters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdDoneWithFilters.Size = new System.Drawing.Size(61, 25);
            this.cmdDoneWithFilters.TabIndex = 8;
            this.cmdDoneWithFilters.Text = "Done";
            this.cmdDoneWithFilters.UseVisualStyleBackColor = false;
            this.cmdDoneWithFilters.Click += new System.EventHandler(this.cmdDoneWithFilters_Click);
            // 
            // cmdInclude
            // 
            this.cmdInclude.BackColor = System.Drawing.SystemColors.Control;
            this.cmdInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdInclude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdInclude.Location = new System.Drawing.Point(180, 84);
            this.cmdInclude.Name = "cmdInclude";
            this.cmdInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdInclude.Size = new System.Drawing.Size(45, 25);
            this.cmdInclude.TabIndex = 5;
            this.cmdInclude.Text = "->";
            this.cmdInclude.UseVisualStyleBackColor = false;
            this.cmdInclude.Click += new System.EventHandler(this.cmdInclude_Click);
            // 
            // cmdDontInclude
            // 
            this.cmdDontInclude.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdDontInclude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDontInclude.Location = new System.Drawing.Point(180, 124);
            this.cmdDontInclude.Name = "cmdDontInclude";
            this.cmdDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdDontInclude.Size = new System.Drawing.Size(45, 25);
            this.cmdDontInclude.TabIndex = 4;
            this.cmdDontInclude.Text = "<-";
            this.cmdDontInclude.UseVisualStyleBackColor = false;
            this.cmdDontInclude.Click += new System.EventHandler(this.cmdDontInclude_Click);
            // 
            // cmdDontIncludeAll
            // 
            this.cmdDontIncludeAll.BackColor = System.Drawing.SystemColors.Control;
            this.cmdDontIncludeAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdDontIncludeAll.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdDontIncludeAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDontIncludeAll.Location = new System.Drawing.Point(180, 156);
            this.cmdDontIncludeAll.Name = "cmdDontIncludeAll";
            this.cmdDontIncludeAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdDontIncludeAll.Size = new System.Drawing.Size(45, 25);
            this.cmdDontIncludeAll.TabIndex = 3;
            this.cmdDontIncludeAll.Text = "<=";
            this.cmdDontIncludeAll.UseVisualStyleBackColor = false;
            this.cmdDontIncludeAll.Click += new System.EventHandler(this.cmdDontIncludeAll_Click);
            // 
            // cmdIncludeAll
            // 
            this.cmdIncludeAll.BackColor = System.Drawing.SystemColors.Control;
            this.cmdIncludeAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdIncludeAll.Font = new System.Drawing.Font("Arial", 8F);
            this.cmdIncludeAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdIncludeAll.Location = new System.Drawing.Point(180, 52);
            this.cmdIncludeAll.Name = "cmdIncludeAll";
            this.cmdIncludeAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdIncludeAll.Size = new System.Drawing.Size(45, 25);
            this.cmdIncludeAll.TabIndex = 2;
            this.cmdIncludeAll.Text = "=>";
            this.cmdIncludeAll.UseVisualStyleBackColor = false;
            this.cmdIncludeAll.Click += new System.EventHandler(this.cmdIncludeAll_Click);
            // 
            // lstApptInclude
            // 
            this.lstApptInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstApptInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstApptInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstApptInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstApptInclude.ItemHeight = 14;
            this.lstApptInclude.Location = new System.Drawing.Point(240, 32);
            this.lstApptInclude.Name = "lstApptInclude";
            this.lstApptInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstApptInclude.Size = new System.Drawing.Size(145, 214);
            this.lstApptInclude.TabIndex = 9;
            this.lstApptInclude.Visible = false;
            this.lstApptInclude.DoubleClick += new System.EventHandler(this.lstApptInclude_DblClick);
            this.lstApptInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstApptInclude_KeyPress);
            // 
            // lstApptDontInclude
            // 
            this.lstApptDontInclude.BackColor = System.Drawing.SystemColors.Window;
            this.lstApptDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstApptDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lstApptDontInclude.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstApptDontInclude.ItemHeight = 14;
            this.lstApptDontInclude.Location = new System.Drawing.Point(16, 32);
            this.lstApptDontInclude.Name = "lstApptDontInclude";
            this.lstApptDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstApptDontInclude.Size = new System.Drawing.Size(145, 214);
            this.lstApptDontInclude.TabIndex = 10;
            this.lstApptDontInclude.Visible = false;
            this.lstApptDontInclude.DoubleClick += new System.EventHandler(this.lstApptDontInclude_DblClick);
            this.lstApptDontInclude.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstApptDontInclude_KeyPress);
            // 
            // lblDontInclude
            // 
            this.lblDontInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDontInclude.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblDontInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lblDontInclude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDontInclude.Location = new System.Drawing.Point(16, 12);
            this.lblDontInclude.Name = "lblDontInclude";
            this.lblDontInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDontInclude.Size = new System.Drawing.Size(145, 17);
            this.lblDontInclude.TabIndex = 6;
            this.lblDontInclude.Text = "Don\'t Include";
            this.lblDontInclude.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInclude
            // 
            this.lblInclude.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInclude.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblInclude.Font = new System.Drawing.Font("Arial", 8F);
            this.lblInclude.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInclude.Location = new System.Drawing.Point(240, 12);
            this.lblInclude.Name = "lblInclude";
            this.lblInclude.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInclude.Size = new System.Drawing.Size(145, 17);
            this.lblInclude.TabIndex = 7;
            this.lblInclude.Text = "Include";
            this.lblInclude.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWorking
            // 
            this.lbWorking.BackColor = System.Drawing.SystemColors.Control;
            this.lbWorking.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbWorking.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbWorking.Font = new System.Drawing.Font("Arial", 8F);
            this.lbWorking.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbWorking.Location = new System.Drawing.Point(2, 365);
            this.lbWorking.Name = "lbWorking";
            this.lbWorking.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbWorking.Size = new System.Drawing.Size(261, 16);
            this.lbWorking.TabIndex = 0;
            this.lbWorking.Visible = false;
            // 
            // frmQueuingStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 345);
            this.Controls.Add(this.fraMainControlPanel);
            this.Controls.Add(this.fraFilters);
            this.Controls.Add(this.lbWorking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQueuingStatistics";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "792";
            this.Text = "Queuing Statistics";
            this.fraMainControlPanel.ResumeLayout(false);
            this.fraMainControlPanel.PerformLayout();
            this.fraFilters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
