/*
 * Edits procedure codes through one ProcedureCodeController. Every binding source on the form is a
 * member list of bsController. Load creates the controller, binds the lists, sets the grid filters
 * and prophy columns, disables the new-code editors and sizes the drop-downs. Each filter is a
 * criteria string rebuilt from search text and toggle state whenever an input changes. While the
 * controller is invalid, tab switches are blocked and Save & Close does nothing. A new code is
 * edited between the Create button and either Save or Cancel, which disable its editors again.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DPMS.Business.Maint.Controllers;
using DPMS.Business.Insurance;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Csla;
using DevExpress.XtraTab;

#endregion

namespace DPMS.UI.Forms.Maintenance
{
	public partial class frmMaintProcedureCode : XtraForm
	{
		#region Properties

		/// <summary>
		/// Null until Load runs; every handler that reads it assumes Load has already happened.
		/// </summary>
		private ProcedureCodeController _Controller;
		/// <summary>
		/// Keeps the Add/Remove tab's search text and Used/NotUsed toggles between events, so a
		/// filter button changes only its own part and the typed search is kept.
		/// </summary>
		private CodesFilterContext _codesFilterContext = new CodesFilterContext();

		#endregion

		#region Constructors

		public frmMaintProcedureCode()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handling

		private void frmMaintProcedureCode_Load(object sender, EventArgs e)
		{
			_Controller = new ProcedureCodeController();

			// Mono's BindingSource drops a DataMember given while its parent source is still empty,
			// and passes the parent's item on in its place: the lists are let go of while the
			// controller is bound and attached to it again, each by its member, once it is there.
			BindingSource[] lists = { bsAddRemoveProcedures, bsModifyProcedures, bsProphyRecall, bsInsuranceCategories, bsToothMarkUps, bsApplyProcedureTos, bsDentitionTypes, bsNewProcedureCode, bsSupernumeraryExtractionCodes, bsSupernumeraryCodes };
			// Paired by position with lists: entry i here is the DataMember for lists[i], so
			// adding a source to one array needs its member at the same index in the other.
			string[] members = { "ProcedureCodes", "ProcedureCodes", "ProcedureCodes", "InsuranceCategoryDescriptions", "ToothMarkUps", "ApplyProcedureDescriptions", "DentitionTypeDescriptions", "NewProcCode", "ExtractionCodes", "SupernumeraryCodes" };
			foreach (var list in lists)
				list.DataSource = null;
			bsController.DataSource = _Controller;
			for (int i = 0; i < lists.Length; i++)
			{
				lists[i].DataMember = members[i];
				lists[i].DataSource = bsController;
			}

			FocusFirstRow(gvCodes);

			// Sets the initial criteria for the three grids; after this only the search and toggle
			// handlers change them.
			gvCodes.ActiveFilterString = GetCodesFilterString(_codesFilterContext);
			gvModifyCodes.ActiveFilterString = GetModifyFilterString();
			gvProphyCodes.ActiveFilterString = GetProphyFilterString();

			// Neither Adult nor Child is checked at this point, so all four prophy columns are
			// shown.
			SetProphyColumns();

			// The new-code editors stay disabled until Create new procedure code is pressed.
			EnableDisableNewControls(false);

			// InitCombos reads list counts from the controller, so it must run after the
			// controller is bound.
			InitCombos();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			//end the edit if it is in progress
			bsModifyProcedures.EndEdit();

			if (_Controller.IsValid)
			{
				_Controller.Save();

				Close();
			}
		}

		#endregion

		#region Lookup Button 

		/// <summary>
		/// Shared by the lookups whose Delete button (also the Del key) clears the value to null;
		/// on File As the empty value shows as "Self".
		/// </summary>
		private void LookupEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				(sender as LookUpEdit).EditValue = null;
			}
		}
		#endregion

		#region Modify Properties

		private void xtcProcedureCode_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{
			//don't allow the page to be changed if an edit is invalid
			e.Cancel = !_Controller.IsValid;
		}
		#endregion

		#region Create New Codes

		private void btnNewProcCode_Click(object sender, EventArgs e)
		{
			EnableDisableNewControls(true);

			// Editors are enabled first, then the controller builds a fresh NewProcCode for
			// bsNewProcedureCode to show.
			_Controller.GenerateNewProcedureCode();
		}

		private void rdgNewCodeCreateAs_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// A condition code gets a fixed "N" prefix and the regex mask "N....", which is N and
			// then four characters. IgnoreMaskBlank false rejects a partly filled mask. The
			// insurance and applicability editors are also cleared and disabled. Other categories
			// remove the mask and text and enable those editors again, but their values are not
			// restored. The paint type editors are left alone in both branches.
			if ((TInsProcCode.ProcedureCategories)e.NewValue == TInsProcCode.ProcedureCategories.ConditionCode)
			{
				txtNewCodeID.Text = "N";
				txtNewCodeID.Properties.Mask.MaskType = MaskType.RegEx;
				txtNewCodeID.Properties.Mask.IgnoreMaskBlank = false;
				txtNewCodeID.Properties.Mask.EditMask = "N....";
				cboNewApplyProcedureTo.EditValue = null;
				cboNewApplyProcedureTo.Enabled = false;
				cboNewDentition.EditValue = null;
				cboNewDentition.Enabled = false;
				btnNewFlag.Enabled = false;
				rdgNewInsurance.EditValue = false;
				rdgNewInsurance.Enabled = false;
				cboNewFileAs.EditValue = null;
				cboNewFileAs.Enabled = false;
				cboNewInsuranceCategory.Enabled = false;
				cboNewInsuranceCategory.EditValue = null;
			}
			else
			{
				txtNewCodeID.Text = "";
				txtNewCodeID.Properties.Mask.MaskType = MaskType.None;
				txtNewCodeID.Properties.Mask.IgnoreMaskBlank = true;
				txtNewCodeID.Properties.Mask.EditMask = "";
				cboNewApplyProcedureTo.Enabled = true;
				cboNewDentition.Enabled = true;
				btnNewFlag.Enabled = true;
				rdgNewInsurance.Enabled = true;
				cboNewFileAs.Enabled = true;
				cboNewInsuranceCategory.Enabled = true;
			}
		}

        private void btnCodesFilterAll_Click(object sender, EventArgs e)
		{
			// With both toggles off, the grid is filtered by the search text alone.
			_codesFilterContext.NotUsed = false;
			_codesFilterContext.Used = false;

			gvCodes.ActiveFilterString = GetCodesFilterString(_codesFilterContext);
		}

		private void txtCodesSearch_EditValueChanged(object sender, EventArgs e)
		{
			// Stored in the context so later toggle clicks keep the typed search.
			_codesFilterContext.SearchCriteria = txtCodesSearch.Text;
			gvCodes.ActiveFilterString = GetCodesFilterString(_codesFilterContext);
		}

		private void btnNot_Click(object sender, EventArgs e)
		{
			_codesFilterContext.NotUsed = true;
			_codesFilterContext.Used = false;

			gvCodes.ActiveFilterString = GetCodesFilterString(_codesFilterContext);
		}

		private void btnUsed_Click(object sender, EventArgs e)
		{
			_codesFilterContext.NotUsed = false;
			_codesFilterContext.Used = true;

			gvCodes.ActiveFilterString = GetCodesFilterString(_codesFilterContext);
		}
		#endregion

		#region Modify Properties

		private void txtModifySearch_EditValueChanged(object sender, EventArgs e)
		{
			gvModifyCodes.ActiveFilterString = GetModifyFilterString();
		}

		#endregion

		#region New Codes

		private void btnNewClear_Click(object sender, EventArgs e)
		{
			_Controller.CancelNewProcedureCode();

			EnableDisableNewControls(false);
		}

		private void btnNewSave_Click(object sender, EventArgs e)
		{
			// Copies the office description into ADADesc before validation, so both come from the
			// one description field.
			_Controller.NewProcCode.ADADesc = _Controller.NewProcCode.ProcedureCodeDesc;

			if (_Controller.NewProcCode.IsValid)
			{
				// Commits the binding and saves only when the new code is valid; otherwise the
				// editors stay enabled for correction.
				bsNewProcedureCode.EndEdit();

				_Controller.SaveNewProcedureCode();

				EnableDisableNewControls(false);
			}
		}
		#endregion

		#region Prophy / Recall

		private void txtProphySearch_EditValueChanged(object sender, EventArgs e)
		{
			gvProphyCodes.ActiveFilterString = GetProphyFilterString();
		}

		private void btnProphyAdult_CheckedChanged(object sender, EventArgs e)
		{
			gvProphyCodes.ActiveFilterString = GetProphyFilterString();
			SetProphyColumns();
		}

		private void btnProphyChild_CheckedChanged(object sender, EventArgs e)
		{
			gvProphyCodes.ActiveFilterString = GetProphyFilterString();
			SetProphyColumns();
		}

		private void RICE_EditValueChanged(object sender, EventArgs e)
		{
			// Writes the toggled check value into the row at once, not when the cell loses focus.
			gvProphyCodes.PostEditor();
		}
		#endregion

		private void cboSupernumeraryCode_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				// Clears SupernumeraryProcCodeID through the binding; the empty editor then shows
				// its null prompt.
				cboSupernumeraryCode.EditValue = null;
			}
		}

		private void cboSupernumeraryExtractionCode_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				// Same as above for SupernumeraryExtractionCodeID.
				cboSupernumeraryExtractionCode.EditValue = null;
			}
		}

		#region Overrides

		private void InitCombos()
		{
			// Caps each popup at 7 rows and shrinks it for shorter lists. For example, 3 dentition
			// types give 3 rows and 40 codes give 7.
			cboModifyApplyProcedureTo.Properties.DropDownRows = Math.Min(7, _Controller.ApplyProcedureDescriptions.Count);
			cboModifyDentition.Properties.DropDownRows = Math.Min(7, _Controller.DentitionTypeDescriptions.Count);
			cboModifyFileAs.Properties.DropDownRows = Math.Min(7, _Controller.ProcedureCodes.Count);
			cboModifyInsuranceCategory.Properties.DropDownRows = Math.Min(7, _Controller.InsuranceCategoryDescriptions.Count);
			cboModifyPaintType.Properties.DropDownRows = Math.Min(7, _Controller.ToothMarkUps.Count);

			cboNewApplyProcedureTo.Properties.DropDownRows = Math.Min(7, _Controller.ToothMarkUps.Count);
			cboNewDentition.Properties.DropDownRows = Math.Min(7, _Controller.DentitionTypeDescriptions.Count);
			cboNewFileAs.Properties.DropDownRows = Math.Min(7, _Controller.ProcedureCodes.Count);
			cboNewInsuranceCategory.Properties.DropDownRows = Math.Min(7, _Controller.InsuranceCategoryDescriptions.Count);
			cboNewPaintType.Properties.DropDownRows = Math.Min(7, _Controller.ToothMarkUps.Count);

			cboSupernumeraryExtractionCode.Properties.DropDownRows = Math.Min(7, _Controller.ExtractionCodes.Count);
			cboSupernumeraryCode.Properties.DropDownRows = Math.Min(7, _Controller.SupernumeraryCodes.Count);
		}

		public string GetCodesFilterString(CodesFilterContext context)
		{
			// Single quotes are doubled, so don't becomes 'don''t', and a null search gives '%%',
			// which matches every row. For example, search "D01" with Used set gives
			// "[CodeAndADADesc] LIKE '%D01%' AND ([Deleted] = false)". The buttons never set both
			// toggles, but if both were set the two Deleted tests would be joined with OR.
			StringBuilder criteria = new StringBuilder("[CodeAndADADesc] LIKE '%" + (context.SearchCriteria ?? string.Empty).Replace("'", "''") + "%'");

			if (context.Used || context.NotUsed)
			{
				criteria.Append(" AND (");
			}

			if (context.Used)
			{
				criteria.Append("[Deleted] = false");
			}

			if (context.Used && context.NotUsed)
			{
				criteria.Append(" OR ");
			}

			if (context.NotUsed)
			{
				criteria.Append("[Deleted] = true");
			}

			if (context.Used || context.NotUsed)
			{
				criteria.Append(")");
			}

			return criteria.ToString();
		}

		public string GetModifyFilterString()
		{
			var criteria = new StringBuilder();
			// Only the search text narrows this grid; the Deleted column is not tested.
			criteria.AppendFormat("[CodeAndADADesc] LIKE '%{0}%'", (txtModifySearch.Text ?? string.Empty).Replace("'", "''"));

			return criteria.ToString();
		}

		public string GetProphyFilterString()
		{
			var criteria = new StringBuilder();
			// Deleted rows are always excluded here. Adult or Child adds its IN list, and when
			// both are checked the two lists are joined with OR inside one parenthesis.
			criteria.AppendFormat("[Deleted] = false AND [CodeAndADADesc] LIKE '%{0}%'", (txtProphySearch.Text ?? string.Empty).Replace("'", "''"));

			if (btnProphyAdult.Checked || btnProphyChild.Checked)
			{
				criteria.Append(" AND (");
			}

			if (btnProphyAdult.Checked)
			{
				criteria.Append(GetProphyAdultFilterString());
			}

			if (btnProphyAdult.Checked && btnProphyChild.Checked)
			{
				criteria.Append(" OR ");
			}

			if (btnProphyChild.Checked)
			{
				criteria.Append(GetProphyChildFilterString());
			}

			if (btnProphyAdult.Checked || btnProphyChild.Checked)
			{
				criteria.Append(")");
			}

			return criteria.ToString();
		}

		private string GetProphyChildFilterString()
		{
			var criteria = new StringBuilder();
			// The list holds Both and Recall as well as the child values, so those codes appear
			// under the Child and Adult filters alike.
			criteria.Append("[ProphyRecall] IN (");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.ChildProphylaxisObjective).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.Both).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.ChildProphylaxisSubjective).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.ChildMainProphyObjective).ToString());
			criteria.Append(", ");
            criteria.Append(((int)TInsProcCode.ProphyRecallTypes.ChildMainProphySubjective).ToString());
            criteria.Append(", ");
            criteria.Append(((int)TInsProcCode.ProphyRecallTypes.Recall).ToString());
            criteria.Append(")");

			return criteria.ToString();
		}

		private string GetProphyAdultFilterString()
		{
			var criteria = new StringBuilder();
			// Mirrors the child list with the adult values, plus Both and Recall.
			criteria.Append("[ProphyRecall] IN (");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.AdultProphylaxisObjective).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.Both).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.AdultProphylaxisSubjective).ToString());
			criteria.Append(", ");
			criteria.Append(((int)TInsProcCode.ProphyRecallTypes.AdultMainProphyObjective).ToString());
            criteria.Append(", ");
            criteria.Append(((int)TInsProcCode.ProphyRecallTypes.AdultMainProphySubjective).ToString());
            criteria.Append(", ");
            criteria.Append(((int)TInsProcCode.ProphyRecallTypes.Recall).ToString());
            criteria.Append(")");

			return criteria.ToString();
		}

		private void SetProphyColumns()
		{
			// Neither button checked counts as both, so all four columns show.
			var isChild = btnProphyChild.Checked || (!btnProphyChild.Checked && !btnProphyAdult.Checked);
			var isAdult = btnProphyAdult.Checked || (!btnProphyChild.Checked && !btnProphyAdult.Checked);

			gcProphyChild.Visible = isChild;
			gcProphyChildMain.Visible = isChild;
			gcProphyAdult.Visible = isAdult;
			gcProphyAdultMain.Visible = isAdult;

			// Starts at 1 because index 0 is the description column. Adult only gives Adult 1 and
			// Main Adult 2. Neither gives the child pair 1–2 and the adult pair 3–4.
			int setIndex = 1;

			if (gcProphyChild.Visible)
			{
				gcProphyChild.VisibleIndex = setIndex++;
			}

			if (gcProphyChildMain.Visible)
			{
				gcProphyChildMain.VisibleIndex = setIndex++;
			}

			if (gcProphyAdult.Visible)
			{
				gcProphyAdult.VisibleIndex = setIndex++;
			}

			if (gcProphyAdultMain.Visible)
			{
				gcProphyAdultMain.VisibleIndex = setIndex++;
			}
		}

		private void EnableDisableNewControls(bool flag)
		{
			// True enables the editors and Save/Cancel and disables Create, so only one new code
			// is in progress at a time.
			btnNewProcCode.Enabled = !flag;
			rdgNewCodeCreateAs.Enabled = flag;
			txtNewCodeID.Enabled = flag;
			txtNewOfficeDescription.Enabled = flag;
			cboNewApplyProcedureTo.Enabled = flag;
			cboNewDentition.Enabled = flag;
			cboNewPaintType.Enabled = flag;
			rdgNewInsurance.Enabled = flag;
			cboNewFileAs.Enabled = flag;
			cboNewInsuranceCategory.Enabled = flag;
			btnNewFlag.Enabled = flag;
			chkNewShowPaintType.Enabled = flag;
			btnNewClear.Enabled = flag;
			btnNewSave.Enabled = flag;
		}

		#endregion

		private void txtNewCodeID_Validating(object sender, CancelEventArgs e)
		{
			// Compares the exact text against non-deleted condition codes in TInsProcCodeList.All.
			// Other categories are not compared.
			var codes = from x in TInsProcCodeList.All
						where x.ProcedureCode == txtNewCodeID.Text
						      && !x.Deleted
						      && x.ProcedureCategory == (int)TInsProcCode.ProcedureCategories.ConditionCode
						select x;

			lblDuplicate.Visible = (codes.ToList().Count > 0);
			// Cancelling Validating keeps focus in Code ID until the duplicate is changed;
			// btnNewClear has CausesValidation off, so Cancel still works.
			e.Cancel = (codes.ToList().Count > 0);
		}

		private void xtcProcedureCode_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Matched by Name; the Create and Supernumerary tabs have no grid, so nothing is
			// focused there.
			switch (e.Page.Name)
			{
				case "tabCodes":
					FocusFirstRow(gvCodes);
					break;
				case "tabModifyProperties":
					FocusFirstRow(gvModifyCodes);
					break;
				case "tabProphyRecall":
					FocusFirstRow(gvProphyCodes);
					break;
			}
		}

		private void FocusFirstRow(GridView gv)
		{
			// Takes the first code, in CodeAndADADesc order, that starts with "D0", and focuses
			// its row in the view's current filtered rows.
			gv.FocusedRowHandle =
				gv.FindRow(_Controller.ProcedureCodes.OrderBy(x => x.CodeAndADADesc).FirstOrDefault(x => x.CodeAndADADesc.StartsWith("D0")));
		}
	}
}
