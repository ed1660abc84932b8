/*
 * Lets the user edit explosion code rows in a grid bound to the shared TInsExplosionList.All list,
 * with procedure code and tooth lookups filled on load. When the current row changes, its surface
 * letters are copied into seven check boxes, and toggling a box writes the combined ToothSurfaces
 * flags back to that row's Surface. The _IsLoading flag keeps the boxes from writing back while
 * they are being set from a row. Save & Close commits the pending grid edit and saves only when
 * the whole list is valid, while Cancel refreshes the list cache and closes.
 */
using System;
using DPMS.Business.Insurance;
using System.Collections.Generic;
using System.Linq;
using static DPMS.Business.Treatment.Tooth.ToothImage;

namespace DPMS.UI.Forms.Maintenance
{
	
	public partial class frmMaintInsExplosionCode : DevExpress.XtraEditors.XtraForm
	{
		
		/// <summary>
		/// True while SetSurfaceFlags sets the check boxes, so the change events this fires are
		/// ignored by Surface_EditValueChanged.
		/// </summary>
		private bool _IsLoading;

		
		public frmMaintInsExplosionCode()
		{
			InitializeComponent();
		}

		
		private void frmMaintInsExplosionCode_Load(object sender, EventArgs e)
		{
			bsExplosionCodes.DataSource = TInsExplosionList.All;
			bsProcedureCodes.DataSource = TInsProcCodeList.ActiveCodes.ToList();
			bsExplosionProcedureCodes.DataSource = TInsProcCodeList.ExplosionCodes.ToList();

			List<string> TeethList = new List<string>();
			// Each Tooth enum name, with its underscores removed, becomes one item in the tooth
			// combo box.
			Enum.GetNames(typeof(Tooth)).ToList().ForEach(delegate(string tooth)
			{
				TeethList.Add(tooth.Replace("_", ""));
			});

			ricbTooth.Items.AddRange(TeethList);

			// set default sort order
			gvExplosionCode.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			
			// set the default filter
			gvExplosionCode.ActiveFilterString = "[Deleted] = false";
		}

		
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing the editor and committing the row first puts the value still being typed
			// into the list before IsValid checks it.
			gvExplosionCode.CloseEditor();
			gvExplosionCode.UpdateCurrentRow();

			// When the list is invalid, nothing is saved and the form stays open.
			if (TInsExplosionList.All.IsValid)
			{
				TInsExplosionList.All.Save();
				this.Close();
			}
		}

		
		private void bsExplosionCodes_CurrentChanged(object sender, EventArgs e)
		{
			var TInsExplosion = bsExplosionCodes.Current as TInsExplosion;
			if (TInsExplosion == null)
				return;

			// set the surface checkboxes
			EnableSurfaces(TInsExplosion.Tooth);
			// SurfaceString is tested letter by letter, so "MO" checks Mesial and Occlusal and
			// clears the other five.
			SetSurfaceFlags(TInsExplosion.SurfaceString);
		}

		
		private void Surface_EditValueChanged(object sender, EventArgs e)
		{
			if (_IsLoading)
				return;
			
			var TInsExplosion = bsExplosionCodes.Current as TInsExplosion;
			if (TInsExplosion == null)
				return;
			// The whole value is rebuilt from all seven boxes, not just from the one that changed.
			TInsExplosion.Surface = GetSurfaceValue();
		}

		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			gvExplosionCode.CloseEditor();

			var TInsCodeLink = gvExplosionCode.GetFocusedRow() as TInsExplosion;

			// A new row is added only if the focused row is valid; with no focused row, one is
			// added straight away.
			if (TInsCodeLink != null)
			{
				if (TInsCodeLink.IsValid)
				{
					gvExplosionCode.UpdateCurrentRow();
					gvExplosionCode.AddNewRow();
				}
			}
			else
			{
				gvExplosionCode.UpdateCurrentRow();
				gvExplosionCode.AddNewRow();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes without saving, after calling RefreshCache on the shared list.
			TInsExplosionList.RefreshCache();

			Close();
		}

		#region Methods

		private void EnableSurfaces(string Tooth)
		{
		}

		private void SetSurfaceFlags(string Surfaces)
		{
			_IsLoading = true;

			chkBuccal.Checked = Surfaces.Contains('B');
			chkDistal.Checked = Surfaces.Contains('D');
			chkFacial.Checked = Surfaces.Contains('F');
			chkIncisal.Checked = Surfaces.Contains('I');
			chkLingual.Checked = Surfaces.Contains('L');
			chkMesial.Checked = Surfaces.Contains('M');
			chkOcclusal.Checked = Surfaces.Contains('O');

			_IsLoading = false;
		}

		private int GetSurfaceValue()
		{
			// get surface flags from checkEdit controls
			DPMS.Business.Treatment.ToothSurfaces Surface = 0;
			if (chkBuccal.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Buccal;
			if (chkDistal.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Distal;
			if (chkFacial.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Facial;
			if (chkIncisal.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Incisal;
			if (chkLingual.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Lingual;
			if (chkMesial.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Mesial;
			if (chkOcclusal.Checked)
				Surface |= DPMS.Business.Treatment.ToothSurfaces.Occlusal;

			// Each checked box ORs in its flag; with no box checked the result is 0.
			return (int)Surface;
		}
		
		#endregion
		
	}
}
