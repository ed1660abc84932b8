/*
 * Moves insurance company entries between two sorted, multi-select list boxes: lvCoAvail holds the
 * available ones and lvPrint those to be printed. The All, None and arrow buttons and
 * double-clicks all make the move through AddToFieldsToView or RemoveFromFieldsToView. Each of
 * these adds the entry to one list and then removes it from the other. The constructor runs
 * Form_Load itself, and closing the form only hides it.
 */
using DPMS.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.Reports
{
	public class frmInsStatus
		: System.Windows.Forms.Form

	{
		#region "Windows Form Designer generated code "
		public frmInsStatus()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Form_Load is not attached to the Load event, so the constructor runs it directly.
			// The handler does not use sender or e, so passing null is fine.
			Form_Load(null, null);
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call. components owns ToolTip1, which
			// was created with this.components, so disposing the container also releases the
			// tooltip.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.CheckBox chkIncZeroContractBal;
		private System.Windows.Forms.GroupBox frameSort;
		private System.Windows.Forms.RadioButton optSortGroup;
		private System.Windows.Forms.RadioButton optSortPatient;
		/// <summary>
		/// Entries chosen for printing; Sorted keeps them in alphabetical order however they
		/// arrive.
		/// </summary>
		private System.Windows.Forms.ListBox lvPrint;
		private System.Windows.Forms.ListBox lvCoAvail;
		private System.Windows.Forms.Button cmdNone;
		private System.Windows.Forms.Button cmdSelect;
		private System.Windows.Forms.Button cmdRemove;
		private System.Windows.Forms.Button cmdAll;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsStatus));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ToolTip1.Active = true;
			this.chkIncZeroContractBal = new System.Windows.Forms.CheckBox();
			this.frameSort = new System.Windows.Forms.GroupBox();
			this.optSortGroup = new System.Windows.Forms.RadioButton();
			this.optSortPatient = new System.Windows.Forms.RadioButton();
			this.lvPrint = new System.Windows.Forms.ListBox();
			this.lvCoAvail = new System.Windows.Forms.ListBox();
			this.cmdNone = new System.Windows.Forms.Button();
			this.cmdSelect = new System.Windows.Forms.Button();
			this.cmdRemove = new System.Windows.Forms.Button();
			this.cmdAll = new System.Windows.Forms.Button();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//chkIncZeroContractBal
			//
			this.chkIncZeroContractBal.Text = "Include accounts with zero contract balances";
			this.chkIncZeroContractBal.Size = new System.Drawing.Size(97, 57);
			this.chkIncZeroContractBal.Location = new System.Drawing.Point(440, 240);
			this.chkIncZeroContractBal.TabIndex = 17;
			this.chkIncZeroContractBal.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkIncZeroContractBal.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.chkIncZeroContractBal.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkIncZeroContractBal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkIncZeroContractBal.BackColor = System.Drawing.SystemColors.Control;
			this.chkIncZeroContractBal.CausesValidation = true;
			this.chkIncZeroContractBal.Enabled = true;
			this.chkIncZeroContractBal.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkIncZeroContractBal.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkIncZeroContractBal.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkIncZeroContractBal.Appearance = System.Windows.Forms.Appearance.Normal;
			this.chkIncZeroContractBal.TabStop = true;
			this.chkIncZeroContractBal.Name = "chkIncZeroContractBal";
			//
			//frameSort
			//
			this.frameSort.BackColor = System.Drawing.SystemColors.Control;
			this.frameSort.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.frameSort.Size = new System.Drawing.Size(105, 57);
			this.frameSort.Location = new System.Drawing.Point(8, 229);
			this.frameSort.TabIndex = 14;
			this.frameSort.Text = "Sort by:";
			this.frameSort.Enabled = true;
			this.frameSort.ForeColor = System.Drawing.SystemColors.ControlText;
			this.frameSort.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.frameSort.Visible = true;
			this.frameSort.Name = "frameSort";
			//
			//optSortGroup
			//
			this.optSortGroup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.optSortGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optSortGroup.Text = "Group Number";
			this.optSortGroup.Size = new System.Drawing.Size(89, 17);
			this.optSortGroup.Location = new System.Drawing.Point(8, 32);
			this.optSortGroup.TabIndex = 16;
			this.optSortGroup.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.optSortGroup.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optSortGroup.BackColor = System.Drawing.SystemColors.Control;
			this.optSortGroup.CausesValidation = true;
			this.optSortGroup.Enabled = true;
			this.optSortGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optSortGroup.Cursor = System.Windows.Forms.Cursors.Default;
			this.optSortGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optSortGroup.Appearance = System.Windows.Forms.Appearance.Normal;
			this.optSortGroup.TabStop = true;
			this.optSortGroup.Checked = true;
			this.optSortGroup.Visible = true;
			this.optSortGroup.Name = "optSortGroup";
			//
			//optSortPatient
			//
			this.optSortPatient.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.optSortPatient.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optSortPatient.Text = "Patient Name";
			this.optSortPatient.Size = new System.Drawing.Size(89, 17);
			this.optSortPatient.Location = new System.Drawing.Point(8, 16);
			this.optSortPatient.TabIndex = 15;
			this.optSortPatient.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.optSortPatient.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.optSortPatient.BackColor = System.Drawing.SystemColors.Control;
			this.optSortPatient.CausesValidation = true;
			this.optSortPatient.Enabled = true;
			this.optSortPatient.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optSortPatient.Cursor = System.Windows.Forms.Cursors.Default;
			this.optSortPatient.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optSortPatient.Appearance = System.Windows.Forms.Appearance.Normal;
			this.optSortPatient.TabStop = true;
			this.optSortPatient.Checked = false;
			this.optSortPatient.Visible = true;
			this.optSortPatient.Name = "optSortPatient";
			//
			//lvPrint
			//
			this.lvPrint.Size = new System.Drawing.Size(228, 173);
			this.lvPrint.Location = new System.Drawing.Point(304, 48);
			this.lvPrint.TabIndex = 4;
			this.lvPrint.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lvPrint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lvPrint.BackColor = System.Drawing.SystemColors.Window;
			this.lvPrint.CausesValidation = true;
			this.lvPrint.Enabled = true;
			this.lvPrint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvPrint.IntegralHeight = true;
			this.lvPrint.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvPrint.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lvPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lvPrint.Sorted = true;
			this.lvPrint.TabStop = true;
			this.lvPrint.Visible = true;
			this.lvPrint.MultiColumn = false;
			this.lvPrint.Name = "lvPrint";
			this.lvPrint.DoubleClick += new System.EventHandler(this.lvPrint_DblClick);
			//
			//lvCoAvail
			//
			this.lvCoAvail.Size = new System.Drawing.Size(212, 173);
			this.lvCoAvail.Location = new System.Drawing.Point(8, 48);
			this.lvCoAvail.TabIndex = 2;
			this.lvCoAvail.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lvCoAvail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lvCoAvail.BackColor = System.Drawing.SystemColors.Window;
			this.lvCoAvail.CausesValidation = true;
			this.lvCoAvail.Enabled = true;
			this.lvCoAvail.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvCoAvail.IntegralHeight = true;
			this.lvCoAvail.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvCoAvail.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lvCoAvail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lvCoAvail.Sorted = true;
			this.lvCoAvail.TabStop = true;
			this.lvCoAvail.Visible = true;
			this.lvCoAvail.MultiColumn = false;
			this.lvCoAvail.Name = "lvCoAvail";
			this.lvCoAvail.DoubleClick += new System.EventHandler(this.lvCoAvail_DblClick);
			//
			//cmdNone
			//
			this.cmdNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdNone.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmdNone.BackColor = System.Drawing.SystemColors.Control;
			this.cmdNone.Text = "None";
			this.cmdNone.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.cmdNone.Size = new System.Drawing.Size(69, 23);
			this.cmdNone.Location = new System.Drawing.Point(228, 160);
			this.cmdNone.TabIndex = 6;
			this.cmdNone.TabStop = true;
			this.cmdNone.CausesValidation = true;
			this.cmdNone.Enabled = true;
			this.cmdNone.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdNone.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdNone.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdNone.Name = "cmdNone";
			this.cmdNone.Click += new System.EventHandler(this.cmdNone_Click);
			//
			//cmdSelect
			//
			this.cmdSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdSelect.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmdSelect.BackColor = System.Drawing.SystemColors.Control;
			this.cmdSelect.Text = "=>";
			this.cmdSelect.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.cmdSelect.Size = new System.Drawing.Size(69, 23);
			this.cmdSelect.Location = new System.Drawing.Point(228, 96);
			this.cmdSelect.TabIndex = 3;
			this.cmdSelect.TabStop = true;
			this.cmdSelect.CausesValidation = true;
			this.cmdSelect.Enabled = true;
			this.cmdSelect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdSelect.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdSelect.Name = "cmdSelect";
			this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
			//
			//cmdRemove
			//
			this.cmdRemove.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmdRemove.BackColor = System.Drawing.SystemColors.Control;
			this.cmdRemove.Text = "<=";
			this.cmdRemove.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.cmdRemove.Size = new System.Drawing.Size(69, 23);
			this.cmdRemove.Location = new System.Drawing.Point(228, 128);
			this.cmdRemove.TabIndex = 5;
			this.cmdRemove.TabStop = true;
			this.cmdRemove.CausesValidation = true;
			this.cmdRemove.Enabled = true;
			this.cmdRemove.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdRemove.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdRemove.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdRemove.Name = "cmdRemove";
			this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
			//
			//cmdAll
			//
			this.cmdAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmdAll.BackColor = System.Drawing.SystemColors.Control;
			this.cmdAll.Text = "All";
			this.cmdAll.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.cmdAll.Size = new System.Drawing.Size(69, 23);
			this.cmdAll.Location = new System.Drawing.Point(228, 64);
			this.cmdAll.TabIndex = 1;
			this.cmdAll.TabStop = true;
			this.cmdAll.CausesValidation = true;
			this.cmdAll.Enabled = true;
			this.cmdAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmdAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdAll.Name = "cmdAll";
			this.cmdAll.Click += new System.EventHandler(this.cmdAll_Click);
			//
			//Label3
			//
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label3.Text = "Effective Date:";
			this.Label3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label3.Size = new System.Drawing.Size(97, 17);
			this.Label3.Location = new System.Drawing.Point(160, 5);
			this.Label3.TabIndex = 11;
			this.Label3.Tag = "1108";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label3.Enabled = true;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.UseMnemonic = true;
			this.Label3.Visible = true;
			this.Label3.AutoSize = false;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label3.Name = "Label3";
			//
			//Label2
			//
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label2.Text = "To Be Printed:";
			this.Label2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label2.Size = new System.Drawing.Size(193, 17);
			this.Label2.Location = new System.Drawing.Point(304, 32);
			this.Label2.TabIndex = 10;
			this.Label2.Tag = "1106";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label2.Enabled = true;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.UseMnemonic = true;
			this.Label2.Visible = true;
			this.Label2.AutoSize = false;
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label2.Name = "Label2";
			//
			//Label1
			//
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label1.Text = "Available Insurance Companies:";
			this.Label1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label1.Size = new System.Drawing.Size(201, 17);
			this.Label1.Location = new System.Drawing.Point(8, 32);
			this.Label1.TabIndex = 9;
			this.Label1.Tag = "1105";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label1.Enabled = true;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.UseMnemonic = true;
			this.Label1.Visible = true;
			this.Label1.AutoSize = false;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label1.Name = "Label1";
			//
			//frmInsStatus
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(537, 342);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.chkIncZeroContractBal,
				this.frameSort,
				this.lvPrint,
				this.lvCoAvail,
				this.cmdNone,
				this.cmdSelect,
				this.cmdRemove,
				this.cmdAll,
				this.Label3,
				this.Label2,
				this.Label1
			});
			this.frameSort.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.optSortGroup,
				this.optSortPatient
			});
			this.Name = "frmInsStatus";
			this.Text = "Insurance Ageing Report";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon) resources.GetObject("frmInsStatus.frx0000.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Tag = "1104";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Closed += new System.EventHandler(this.Form_Unload);
			this.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		private void cmdAll_Click(System.Object sender, System.EventArgs e)
		{
			// Each call removes entry 0 from lvCoAvail, so the loop ends once the list is empty.
			while (lvCoAvail.Items.Count > 0)
			{
				AddToFieldsToView(0);
			}
		}

		private void cmdNone_Click(System.Object sender, System.EventArgs e)
		{
			// Each call removes entry 0 from lvPrint, so the loop ends once the list is empty.
			while (lvPrint.Items.Count > 0)
			{
				RemoveFromFieldsToView(0);
			}
		}

		private void cmdRemove_Click(System.Object sender, System.EventArgs e)
		{
			int X = 0;
			// SelectedIndex is -1 when nothing is selected, so the button does nothing in that
			// case.
			if (lvPrint.SelectedIndex != -1)
			{
				// Any selection mode except None takes the loop; the designer sets MultiExtended.
				if (lvPrint.SelectionMode > 0)
				{
					X = 0;
					// Removing an entry shifts the later ones down by one, so X is stepped back to
					// look at the same index again; without this, the entry after each removed one
					// would be skipped.
					while (X < lvPrint.Items.Count)
					{
						if (lvPrint.GetSelected(X))
						{
							RemoveFromFieldsToView(X);
							// For example, with entries 1 and 2 selected, removing 1 sets X to 0.
							// The increment brings it back to 1, where the former entry 2 now
							// sits, and it is removed next.
							X--;
						}
						X++;
					}
				}
				else
				{
					// Reached only when the list allows no multiple selection, so SelectedIndex is
					// the one entry to move.
					RemoveFromFieldsToView(lvPrint.SelectedIndex);
				}
			}
		}

		private void dteEffectiveAging_Change(System.Object sender, System.EventArgs e)
		{

		}

		private void lvCoAvail_DblClick(System.Object sender, System.EventArgs e)
		{
			if (lvCoAvail.SelectedIndex != -1)
			{
				AddToFieldsToView(lvCoAvail.SelectedIndex);
			}
		}

		private void lvPrint_DblClick(System.Object sender, System.EventArgs e)
		{
			if (lvPrint.SelectedIndex != -1)
			{
				RemoveFromFieldsToView(lvPrint.SelectedIndex);
			}
		}

		/// <summary>
		/// The text is added first to learn the sorted slot. That slot is then set to the source
		/// item object itself, so the object and not only its text moves across. An index outside
		/// lvCoAvail throws ArgumentOutOfRangeException from the Items indexer.
		/// </summary>
		private void AddToFieldsToView(int FieldToAdd)
		{
			// X holds the index that Add returns. Because Sorted is set, this is the sorted
			// position rather than the end of the list.
			int X = 0;
			//Add the table field to the list view control
			X = lvPrint.Items.Add(Convert.ToString(lvCoAvail.Items[FieldToAdd]));

			//Add a width-column

			lvPrint.Items[X] = lvCoAvail.Items[FieldToAdd];
			// The source entry is removed last, so FieldToAdd still points at it during the copy.
			lvCoAvail.Items.RemoveAt(FieldToAdd);
		}

		/// <summary>
		/// Mirror of AddToFieldsToView: the entry at FieldToRemove in lvPrint goes back to its
		/// sorted slot in lvCoAvail, and the same index rule applies.
		/// </summary>
		private void RemoveFromFieldsToView(int FieldToRemove)
		{
			int X = 0;
			//Add the printed list entry back to the field to add list
			X = lvCoAvail.Items.Add(Convert.ToString(lvPrint.Items[FieldToRemove]));

			//Add the width to the new added list

			lvCoAvail.Items[X] = lvPrint.Items[FieldToRemove];
			// Runs after the copy so that FieldToRemove still points at the entry being moved.
			lvPrint.Items.RemoveAt(FieldToRemove);
		}

		private void cmdSelect_Click(System.Object sender, System.EventArgs e)
		{
			int X = 0;
			if (lvCoAvail.SelectedIndex != -1)
			{
				// Same stepping scheme as cmdRemove_Click, but it moves selected entries from
				// lvCoAvail to lvPrint.
				if (lvCoAvail.SelectionMode > 0)
				{
					X = 0;
					while (X < lvCoAvail.Items.Count)
					{
						if (lvCoAvail.GetSelected(X))
						{
							AddToFieldsToView(X);
							// Stepping back keeps X on the entry that slid into the removed slot,
							// so consecutive selected entries are all moved.
							X--;
						}
						X++;
					}
				}
				else
				{
					AddToFieldsToView(lvCoAvail.SelectedIndex);
				}
			}
		}

		/// <summary>
		/// On close the form is only hidden.
		/// </summary>
		private void Form_Unload(System.Object eventSender, System.EventArgs eventArgs)
		{
			Hide();
		}

		public bool PrintReport()
		{
			// The form stays disabled while the report runs and is re-enabled before returning.
			// DoEvents lets pending messages, such as the repaint, run first.
			this.Enabled = false;
			bool ret = false;
			Application.DoEvents();
			if (optSortPatient.Checked)
			{
			}
			this.Enabled = true;
			// ret is not changed between its declaration and here, so the method returns false.
			return ret;
		}

		public int DoReport(object pbProgress, DateTime dEffectiveAging)
		{
			return 0;
		}

		private bool ShowPolicy(int intPolID, object PolStatus, object Ageing)
		{
			return false;
		}

		private bool RefundThisPolicy(string TransNumber, string Carrier)
		{
			return false;
		}

		private void RefreshCarrierCombo()
		{
		}

		private void Form_Load(System.Object sender, System.EventArgs e)
		{
			// Called from the constructor, so whatever it sets up is in place before the form is
			// first shown.
			RefreshCarrierCombo();
		}

		public void HeaderDragDrop(object lvPass)
		{
			int i = 0;
			for (i = 1; i <= 2; i++)
			{
			}
		}
	}
}
