/*
 * Shows one ageing collections snapshot for follow-up. Load reads the snapshot's detail rows,
 * binds them to the collections grid, fills both tag editors and builds a one-row totals grid. The
 * filter checkboxes rebuild the grid's filter string. Clicking a row cell shrinks the grid and
 * opens the info panel; choosing a family member there loads that patient's notes and responsible
 * parties. Filtering, regrouping, resizing and Hide Info all call GrowGrid, which closes the panel
 * again. The snapshot header and the bsCollections binding are the state the handlers share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ageing;
using DPMS.Business.Personal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Personal.Info;

namespace DPMS.UI.Forms.Financial
{
  public partial class frmCollectionsUtility : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Private, so instances come only from LoadCollections; the header is kept for the Load and
    /// tag import reloads.
    /// </summary>
    private frmCollectionsUtility(AgeingCollectionsSnapshotHeader Snapshot)
    {
      InitializeComponent();
      _SnapshotHeader = Snapshot;
    }

    AgeingCollectionsSnapshotHeader _SnapshotHeader;

    /// <summary>
    /// Opens the window modelessly and returns at once.
    /// </summary>
    public static void LoadCollections(AgeingCollectionsSnapshotHeader SnapshotHeader)
    {
      var frm = new frmCollectionsUtility(SnapshotHeader);
      frm.Show();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void frmCollectionsUtility_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // Rows with the largest 120-day balance come first, and ties go by bill party name: balances
      // 500, 0 and 0 order as the 500 row, then the two 0 rows by name.
      var Values = AgeingCollectionsSnapshotDetail.GetBySnapshotHeaderID(_SnapshotHeader.SnapshotID)
        .OrderByDescending(x => x.Bucket120Day)
        .ThenBy(x => x.BillPartyName).ToList(); // a list: Mono's BindingSource cannot take a sequence

      bsCollections.DataSource = Values;

      // One list of key/value pairs feeds both tag editors: Key is the tag enum value and Value is
      // its display text. DropDownRows equals the count, so every tag shows without scrolling.
      var TagTypeSources = AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup.ToList();

      cboTagType.DisplayMember = "Value";
      cboTagType.ValueMember = "Key";
      cboTagType.DataSource = TagTypeSources;
      cboTagType.DropDownRows = TagTypeSources.Count;

      cboInfoTagType.Properties.DisplayMember = "Value";
      cboInfoTagType.Properties.ValueMember = "Key";
      cboInfoTagType.Properties.DataSource = TagTypeSources;

      // Starts with the info panel hidden and the grid at full height.
      GrowGrid();

      // Sums the Snapshot* properties, while the grid footers sum DueNow, Current and the Bucket
      // columns, so the two sets of figures can differ.
      var totals = new List<GrandTotal>();
      totals.Add(new GrandTotal()
      {
        Type = "Family Portion",
        DueNow = Values.Sum(d => d.SnapshotDueNow),
        Current = Values.Sum(d => d.SnapshotCurrent),
        Bucket30Day = Values.Sum(d => d.Snapshot30Day),
        Bucket60Day = Values.Sum(d => d.Snapshot60Day),
        Bucket90Day = Values.Sum(d => d.Snapshot90Day),
        Bucket120Day = Values.Sum(d => d.Snapshot120Day)
      });

      // Set only here; the tag import reload leaves these totals unchanged.
      grdTotals.DataSource = totals;

      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Handles all twelve filter checkboxes; an empty filter string shows every row, and the info
    /// panel is hidden each time.
    /// </summary>
    private void chk_EditValueChanged(object sender, EventArgs e)
    {
      var f = BuildFilter();
      gvCollections.ActiveFilterString = f;

      GrowGrid();
    }

    /// <summary>
    /// Builds "status clause AND tag clause" and leaves out any clause whose group has no box
    /// checked. With the designer defaults (Current, 30, 60, 90 and 120+ checked, tag boxes
    /// disabled) the result is ([Status] IN ('30 Days', '60 Days', '90 Days', '120 Days',
    /// 'Current')).
    /// </summary>
    private string BuildFilter()
    {
      var sl = new List<string>();

      var filter = string.Empty;

      var statusFilter = string.Empty;
      var tagFilter = string.Empty;

      // Days Past Due
      sl.Clear();
      if (chk30Days.Checked)
        sl.Add("'30 Days'");
      if (chk60Days.Checked)
        sl.Add("'60 Days'");
      if (chk90Days.Checked)
        sl.Add("'90 Days'");
      // The box captioned 120+ Days adds the '120 Days' status.
      if (chkOver90.Checked)
        sl.Add("'120 Days'");
      if (chkCurrent.Checked)
        sl.Add("'Current'");

      statusFilter = string.Join(@", ", sl);
      if (statusFilter.Length > 0)
        statusFilter = string.Format(@"([Status] IN ({0}))", statusFilter);

      // Tag Types
      sl.Clear();
      // The tag clause compares display strings from TagTypeFriendlyStringLookup, not enum keys.
      if (chkUntagged.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.NONE]));
      if (chkFirstCall.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.FIRST_CALL]));
      if (chkSecondCall.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.SECOND_CALL]));
      if (chkThirdCall.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.THIRD_CALL]));
      if (chk15DTP.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.FIFTEEN_DAY_TO_PAY]));
      if (chkQuestions.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.QUESTION]));
      if (chkPaid.Checked)
        sl.Add(string.Format(@"'{0}'", AgeingCollectionsSnapshotDetail.TagTypeFriendlyStringLookup[AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType.PAID]));

      tagFilter = string.Join(@", ", sl);
      if (tagFilter.Length > 0)
        tagFilter = string.Format(@"([TagType] IN ({0}))", tagFilter);

      // Both clauses present join with AND, a single clause stands alone, and none gives an empty
      // string.
      if (statusFilter.Length > 0)
        filter = statusFilter;
      if (tagFilter.Length > 0)
      {
        if (filter.Length > 0)
          filter = string.Format(@"{0} AND {1}", filter, tagFilter);
        else
          filter = tagFilter;
      }

      return filter;
    }

    /// <summary>
    /// Changes the grid size to show information for the selected record
    /// </summary>
    private void ShrinkGrid()
    {
      // Ends the grid 10 pixels above the info panel, whose position is fixed in the designer.
      grdAgeing.Height = pnlInfo.Top - grdAgeing.Top - 10;
      pnlInfo.Visible = true;

      // Reads the focused collections row, so that row must already be the one to show.
      LoadInformation();
    }

    /// <summary>
    /// Increases the grid size to fill up the entire form
    /// </summary>
    private void GrowGrid()
    {
      // Stretches the grid down to the panel's bottom edge, over the space the hidden panel used.
      grdAgeing.Height = pnlInfo.Bottom - grdAgeing.Top;
      pnlInfo.Visible = false;
    }

    private void gvCollections_EndGrouping(object sender, EventArgs e)
    {
      GrowGrid();
    }

    private void btnImportTags_Click(object sender, EventArgs e)
    {
      // Launch import tags window
      using (var frm = new frmCollectionsUtilitySnapshotTagImporter(_SnapshotHeader))
      {
        // Blocks until the importer closes, then repeats the Load query and sort so the grid picks
        // up changed tags.
        frm.ShowDialog();

        Cursor.Current = Cursors.WaitCursor;

        // Refresh tags
        var Values = AgeingCollectionsSnapshotDetail.GetBySnapshotHeaderID(_SnapshotHeader.SnapshotID)
          .OrderByDescending(x => x.Bucket120Day)
          .ThenBy(x => x.BillPartyName).ToList(); // a list: Mono's BindingSource cannot take a sequence

        bsCollections.DataSource = Values;

        gvCollections.RefreshData();

        Cursor.Current = Cursors.Default;
      }
    }

    private void gvCollections_RowClick(object sender, RowClickEventArgs e)
    {
      // Only a click on a data cell opens the panel; clicks on headers, group rows or empty space
      // do nothing.
      if (e.HitInfo.HitTest == GridHitTest.RowCell)
      {
        ShrinkGrid();
        // Scrolls so the clicked row sits at the top of the now shorter grid.
        gvCollections.TopRowIndex = gvCollections.GetVisibleIndex(e.RowHandle);
      }
    }

    private void btnHideInfo_Click(object sender, EventArgs e)
    {
      GrowGrid();
    }

    private void btnAddOfficeNote_Click(object sender, EventArgs e)
    {
      // Takes the patient from the focused collections row, not from the family member combo. The
      // notes grid is reloaded for that patient only when a note was actually saved.
      var record = gvCollections.GetFocusedRow() as AgeingCollectionsSnapshotDetail;
      if (frmFinNotes.NewFinancialNote(record.PatientID, CodeType.NEW_FIN_OFFICE_NOTE_82))
        bsNotes.DataSource = TAR.GetNotes(record.PatientID);
    }

    private void btnOpenAccount_Click(object sender, EventArgs e)
    {
      // Opens the account of the family member chosen in the combo, so the info panel must have
      // loaded one first.
      frmMain.SetPatient((int)cboFamilyMembers.EditValue, true, false, false);
    }

    private void frmCollectionsUtility_Resize(object sender, EventArgs e)
    {
      GrowGrid();
    }

    private void gvCollections_RowStyle(object sender, RowStyleEventArgs e)
    {
      var row = gvCollections.GetRow(e.RowHandle) as AgeingCollectionsSnapshotDetail;
      // GetRow gives no snapshot detail for group rows, so they keep their default colour.
      if (row != null)
        e.Appearance.BackColor = AgeingCollectionsSnapshotDetail.TagTypeColorLookup[row.TagType];
    }

    private void cboTagType_Closed(object sender, ClosedEventArgs e)
    {
      // Commits the chosen tag to the bound row as soon as the dropdown closes, without waiting
      // for the cell to lose focus.
      gvCollections.PostEditor();
    }

    private void LoadInformation()
    {
      var record = gvCollections.GetFocusedRow() as AgeingCollectionsSnapshotDetail;
      var pi = PersonalInfo.GetByPatientNumber(record.PatientID);

      cboFamilyMembers.Properties.DataSource = pi.PatsFamilyMemberList;
      // Setting EditValue raises cboFamilyMembers_EditValueChanged, which loads that patient's
      // notes and parties.
      cboFamilyMembers.EditValue = record.PatientID;
    }

    private void cboFamilyMembers_EditValueChanged(object sender, EventArgs e)
    {
      int patNum = (int)(sender as DevExpress.XtraEditors.LookUpEdit).EditValue;
      var pi = PersonalInfo.GetByPatientNumber((int)(sender as DevExpress.XtraEditors.LookUpEdit).EditValue);

      bsNotes.DataSource = TAR.GetNotes(patNum);

      // Binds the grid straight to the list, bypassing bsOtherRespParties.
      grdOtherResponsibleParties.DataSource = pi.ResponsiblePartyList;

      // Notes sort by date ascending, so the last row is the newest note.
      gvNotes.MakeRowVisible(gvNotes.DataRowCount - 1);
    }

    private void gvNotes_RowStyle(object sender, RowStyleEventArgs e)
    {
      var tar = gvNotes.GetRow(e.RowHandle) as TAR;
      if (tar != null)
        e.Appearance.BackColor = ColorTranslator.FromWin32(tar.Color);
    }

    private void frmCollectionsUtility_Shown(object sender, EventArgs e)
    {
      this.BringToFront();
    }

    private void gvInfoTagTypes_RowStyle(object sender, RowStyleEventArgs e)
    {
      // Row handle 0, the first lookup row, and negative handles keep the default colour.
      if (e.RowHandle > 0)
      {
        var row = (KeyValuePair<AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType, string>)(sender as GridView).GetRow(e.RowHandle);

        e.Appearance.BackColor = AgeingCollectionsSnapshotDetail.TagTypeColorLookup[row.Key];
      }
    }

    private void cboInfoTagType_EditValueChanged(object sender, EventArgs e)
    {
      // EditValue is DBNull when no tag value is bound, and that case is skipped before the enum
      // cast.
      if (!(cboInfoTagType.EditValue is DBNull))
      {
        var ct = (AgeingCollectionsSnapshotDetail.AgeingCollectionsTagType)cboInfoTagType.EditValue;

        cboInfoTagType.BackColor = AgeingCollectionsSnapshotDetail.TagTypeColorLookup[ct];
      }
    }

    /// <summary>
    /// Row type for the totals grid; its property names match the FieldName of each gvTotals
    /// column.
    /// </summary>
    public class GrandTotal
    {
      public string Type { get; set; }

      public decimal DueNow { get; set; }
      public decimal Current { get; set; }
      public decimal Bucket30Day { get; set; }
      public decimal Bucket60Day { get; set; }
      public decimal Bucket90Day { get; set; }
      public decimal Bucket120Day { get; set; }
    }
  }
}
