/*
 * Shows the patient waiting list in a grid and lets the user filter, print, export and open a
 * patient. Building the form fills the provider and appointment-type lookups and restores saved
 * filter defaults from TConfig. Rows load only when Refresh calls FillWaitingList, which fetches
 * items from the start date and then filters them in memory by reason, provider and appointment
 * type. The DNS and Cancelled boxes work separately, through a filter on the grid view's Comments
 * column, so printing applies them again to the raw list. Set As Default writes the filter
 * controls back to TConfig and saves it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DPMS.Reports;
using DevExpress.XtraReports.UI;

namespace DPMS.UI
{
public partial class frmWaitingList
{
        private string _mstrPatsNumber = string.Empty;

	/// <summary>
	/// Form_Load is called by hand here, because the designer wires no Load handler. The first
	/// instance built becomes the shared one if none exists yet.
	/// </summary>
	public frmWaitingList()
	{
            if (m_vb6FormDefInstance == null)
		{
				m_vb6FormDefInstance = this;
			}

			InitializeComponent();
            Form_Load(null, null);
	}

        /// <summary>
        /// Builds a new form when there is no shared instance or the old one was disposed.
        /// </summary>
        public static frmWaitingList DefInstance {
			get {
					if ((m_vb6FormDefInstance == null) || m_vb6FormDefInstance.IsDisposed) {
                        m_vb6FormDefInstance = new frmWaitingList();
					}
                    return m_vb6FormDefInstance;
				}
                set {
                    m_vb6FormDefInstance = value;
				}
		}

        private  static frmWaitingList m_vb6FormDefInstance;

        public System.Windows.Forms.Form CallingForm;
	
	
/// <summary>
/// Refreshes the lookups and defaults on this instance, then shows the shared instance modally
/// under this form's MDI parent.
/// </summary>
public void  Run()
		{
			Setup();
			DefInstance.MdiParent = this.MdiParent;
            DefInstance.ShowDialog();
		}

	private void  Setup()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			FilterSetup();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

	/// <summary>
	/// Only the Refresh button calls this.
	/// </summary>
	private void  Init()
		{
			_mstrPatsNumber = "";
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			FillWaitingList();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

	
private void  FilterSetup()
		{
			LoadProviders();
			LoadCboTaskCode();
			GetDefaults();
		}

	
	/// <summary>
	/// Setting txtDefaultMonthsBack fires its change handler, which also moves the start date.
	/// Changing the hide boxes fires SetCommentFilter, so these defaults already apply before any
	/// rows load.
	/// </summary>
	private void  GetDefaults()
		{
            txtDefaultMonthsBack.EditValue  = TConfig.Current.WaitingListSettings.MonthsBack;
            chkHideDns.Checked = TConfig.Current.WaitingListSettings.HideDns;
			chkHideCancelled.Checked = TConfig.Current.WaitingListSettings.HideCancelled;
			
			chkTreatment.Checked = TConfig.Current.WaitingListSettings.Treatment;
			// With Treatment off, both priority boxes are cleared and disabled, so FillWaitingList
			// drops both treatment-priority reasons.
			if (chkTreatment.Checked)
			{
                chkPrHigh.Checked = TConfig.Current.WaitingListSettings.PrHigh ;
                chkPrLow.Checked = TConfig.Current.WaitingListSettings.PrLow;
			}
			else
			{
				chkPrHigh.Checked = false;
				chkPrLow.Checked = false;
				fraPriority.Enabled = false;
				chkPrHigh.Enabled = false;
				chkPrLow.Enabled = false;
			}
			
			chkConvenientTime.Checked = TConfig.Current.WaitingListSettings.ConvenientTime ;
			
			// The task code is restored only when a provider was saved. A null task code falls
			// back to 0, the value LoadCboTaskCode starts with.
			if (TConfig.Current.WaitingListSettings.Provider != null)
			{
                cboProvider.EditValue = TConfig.Current.WaitingListSettings.Provider.Value;
                cboTaskCode.EditValue = TConfig.Current.WaitingListSettings.TaskCode ?? 0;
			}
		}
		
	private void  SaveDefaults()
		{
			// Both 0 and -1 mean no specific provider and are saved as null, which GetDefaults
			// treats as nothing to restore.
			int? provider = System.Convert.ToInt32(cboProvider.GetColumnValue("OCADocPrimary").ToString());
			if (provider == 0 || provider == - 1)
			{
				provider = null;
			}

            short? tcode = System.Convert.ToInt16(cboTaskCode.EditValue);
			if (tcode == 0 || tcode == - 1)
			{
				tcode = null;
			}

            int defaultMonthsBack;
            // Text that is not a whole number is saved as 8 months.
            if (!int.TryParse(txtDefaultMonthsBack.Text, out defaultMonthsBack))
                defaultMonthsBack = 8;

            TConfig.Current.WaitingListSettings.MonthsBack = defaultMonthsBack;
            TConfig.Current.WaitingListSettings.Treatment = chkTreatment.CheckState == CheckState.Checked;
            TConfig.Current.WaitingListSettings.ConvenientTime = chkConvenientTime.CheckState == CheckState.Checked;
            TConfig.Current.WaitingListSettings.PrHigh = chkPrHigh.CheckState == CheckState.Checked;
            TConfig.Current.WaitingListSettings.PrLow = chkPrLow.CheckState == CheckState.Checked;
            TConfig.Current.WaitingListSettings.Provider = provider;
            TConfig.Current.WaitingListSettings.TaskCode = tcode;
            TConfig.Current.WaitingListSettings.HideDns = chkHideDns.Checked;
            TConfig.Current.WaitingListSettings.HideCancelled = chkHideCancelled.Checked;

            // save the table to the db
            TConfig.SaveCurrent();
		}

	private void  LoadProviders()
		{
			// Non-deleted providers, sorted by name, go after a new "All" entry so that it heads
			// the list. FillWaitingList recognises that entry by its OCADocsName.
			TOCADocList docs =TOCADocList.Get(new TOCADocCriteria {Deleted = false});
			IOrderedEnumerable<TOCADoc> orderedDocs = from d in docs orderby d.OCADocsNameInitial select d;

            TOCADocList items = TOCADocList.NewList();
            TOCADoc item = TOCADoc.NewTOCADoc();
            item.OCADocsName = "All";
            item.OCADocsInitials = "All";
            items.Add(item);
			
		    foreach(TOCADoc d in orderedDocs)
            {
                items.Add(d);
            }

            cboProvider.Properties.DataSource = items;
            // This replaces the display member set in the designer.
            cboProvider.Properties.DisplayMember = "OCADocsNameInitial";
            cboProvider.Properties.ValueMember = "OCADocPrimary";
            cboProvider.EditValue = 0;
        }

	private void  LoadCboTaskCode()
		{
            cboTaskCode.Properties.DataSource = null;
            var ltcodes = new  List<TTaskcode>();
            // Keeps only positive task codes other than 898 for the configured center type and
            // scheduler mode.
            ltcodes.AddRange(from t in TTaskcodeList.GetByType(TConfig.Current.ConfigCenterType == ConfigCenterTypeEnum.Fixed, TConfig.Current.ConfigCenterType == ConfigCenterTypeEnum.Flex, TConfig.Current.ConfigFreeFormScheduler) where t.Taskcd > 0
                             && t.Taskcd != 898
                             && t.Taskcd != - 2
                             && t.Taskcd != - 1
                             select t);
            // Unlike the provider "All", this entry is sorted in with the codes by
            // TaskLongShortName instead of being placed first. FillWaitingList matches it by
            // Taskdesclong.
            var item = TTaskcode.NewTTaskcode();
            item.Taskdesclong = "All";
            item.Taskdescshort = "";
            ltcodes.Add(item);

            cboTaskCode.Properties.DataSource = (from x in ltcodes orderby x.TaskLongShortName select x).ToList();
            cboTaskCode.Properties.DisplayMember = "TaskLongShortName";
            cboTaskCode.Properties.ValueMember = "Taskcd";
            cboTaskCode.EditValue = 0;
        }

	
	private void  FillWaitingList()
		{
			TTaskcode apptType = (TTaskcode)cboTaskCode.GetSelectedDataRow();
			TOCADoc provider = (TOCADoc)cboProvider.GetSelectedDataRow();

            var apptList = new List<WaitingListItemInfo>();

            // The editor text is parsed in the current culture, and the result is the only
            // argument WaitingListItemList.Get receives.
            DateTime fromDate = System.Convert.ToDateTime(txtApptDate.Text);

            var lst =WaitingListItemList.Get(fromDate);
		    apptList = lst.WaitingListItems;

            //filter reason
            if (chkPrHigh.CheckState == CheckState.Unchecked)
            {
                apptList = apptList.Where(x => x.Reason != "Tx. High Priority").ToList();
            }
            if (chkPrLow.CheckState == CheckState.Unchecked)
            {
                apptList = apptList.Where(x => x.Reason != "Tx. Low Priority").ToList();
            }
            if (chkConvenientTime.CheckState == CheckState.Unchecked)
            {
                apptList = apptList.Where(x => x.Reason != "More convenient time").ToList();
            }

            //filter provider
            if (provider != null && provider.OCADocsName != "All")
            {
                apptList = apptList.Where(x => x.Provider == provider.OCADocsNameInitial).ToList();
            }
			

            //filter appt type
            if (apptType.Taskdesclong != "All")
            {
                apptList = apptList.Where(x => x.ApptType == apptType.Taskdesclong).ToList();
            }


			// The Comments filter from SetCommentFilter still applies on top of this list.
			gcWaitList.DataSource  = apptList;
		}
		
	private void chkTreatment_Click(Object eventSender, EventArgs eventArgs)
		{
			fraPriority.Enabled = (chkTreatment.CheckState == CheckState.Checked);
			chkPrHigh.Enabled = (chkTreatment.CheckState == CheckState.Checked);
			chkPrLow.Enabled = (chkTreatment.CheckState == CheckState.Checked);
		}
		
		
		/// <summary>
		/// A form shown with ShowDialog is hidden, not disposed, by Close, so FilterSetup resets
		/// the lookups and defaults for the next showing of the same instance.
		/// </summary>
		private void cmdClose_Click(Object eventSender, EventArgs eventArgs)
		{
			this.Close();
			FilterSetup();
		}

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The time parts are joined with underscores because ':' is not allowed in Windows
            // file names. Each export gets its own file under the cache folder.
            var file = new FileInfo($@"{TConfig.Current.CacheSettings.CacheFolder}\Waiting Lists\{DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss")} - Waiting List.xlsx");
            file.Directory.Create();
            gcWaitList.ExportToXlsx(file.FullName, new XlsxExportOptions() { SheetName = "Waiting List" });
            // Opens the file in the program associated with .xlsx.
            System.Diagnostics.Process.Start(file.FullName);
        }

        private void cmdPrint_Click(Object eventSender, EventArgs eventArgs)
        {
            // The report uses the data source, not the grid view, so the Comments hiding is done
            // again in code. Before the first refresh the source is null and an empty report is
            // shown.
            var waitList = (gcWaitList.DataSource as List<WaitingListItemInfo> ?? new List<WaitingListItemInfo>()).AsEnumerable();

            waitList = CheckHidden(chkHideDns.Checked, "DNS", waitList);
            waitList = CheckHidden(chkHideCancelled.Checked, "Cancelled", waitList);

            //sort
            if(gvWaitList.SortedColumns.Count > 0)
            {
                var sortColumn = gvWaitList.SortedColumns[0];

                if (sortColumn.SortOrder == ColumnSortOrder.Ascending)
                {
                    waitList = waitList.OrderBy(x => GetPropertyValue(x, sortColumn.FieldName));
                }
                else if (sortColumn.SortOrder == ColumnSortOrder.Descending)
                {
                    waitList = waitList.OrderByDescending(x => GetPropertyValue(x, sortColumn.FieldName));
                }
            }


            new rptWaitingList(waitList.ToList()).ShowPreviewDialog();

            // Returns the data unchanged when hiding is off. Otherwise it drops rows whose
            // Comments contain the text, using case-sensitive string.Contains.
            IEnumerable<WaitingListItemInfo> CheckHidden(bool isHidden, string filterName, IEnumerable<WaitingListItemInfo> data)
            {
                if (!isHidden)
                    return data;

                return data.Where(x => isHidden && !x.Comments.Contains(filterName));
            }
        }

        /// <summary>
        /// Returns null for a null object; otherwise it reads the named public instance property of
        /// the object's runtime type.
        /// </summary>
        public object GetPropertyValue(object obj, string propertyName)
        {
            return obj?.GetType().GetProperty(propertyName).GetValue(obj);
        }
		
	private void  cmdRefresh_Click(Object eventSender, EventArgs eventArgs)
		{
            gcWaitList.Visible = false;
            Init();
            gcWaitList.Visible = true;
		}

	private void  cmdSetDefault_Click(Object eventSender, EventArgs eventArgs)
		{
			SaveDefaults();
		}

	private void  Form_Load(Object eventSender, EventArgs eventArgs)
		{
			Setup();
		}

	
	/// <summary>
	/// Wired to Closed. Once the data source is detached, rows reappear only after the next
	/// Refresh.
	/// </summary>
	private void  Form_Unload(Object eventSender, EventArgs eventArgs)
		{
			CallingForm = null;
            gcWaitList.DataSource = null;
		}
		
		
	/// <summary>
	/// Hides this form before passing the row's Number to frmMain.SetPatient.
	/// </summary>
	private void  gvWaitList_DoubleClick(Object eventSender, EventArgs eventArgs)
		{
            var waitingListItemInfo = (WaitingListItemInfo) gvWaitList.GetFocusedRow();

			if (waitingListItemInfo != null)
			{
                this.Visible = false;
                frmMain.SetPatient(waitingListItemInfo.Number, true);
			}
		}

    private void gcWaitList_Load(object sender, EventArgs e)
    {
        gvWaitList.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
    }

    private void gvWaitList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // Dates left at DateTime.MinValue show empty. The check compares text, so under en-US
        // formatting a cell reading 1/1/0001 is blanked.
        if (e.Column == columnLastAppt && e.DisplayText == DateTime.MinValue.Date.ToShortDateString())
        {
            e.DisplayText = string.Empty;
        }

        if (e.Column == columnNextAppt && e.DisplayText == DateTime.MinValue.Date.ToShortDateString())
        {
            e.DisplayText = string.Empty;
        }
    }


    private void chkHideDns_CheckedChanged(object sender, EventArgs e)
    {
        SetCommentFilter();
    }

    private void chkHideCancelled_CheckedChanged(object sender, EventArgs e)
    {
        SetCommentFilter();
    }

    /// <summary>
    /// Both boxes checked give (Not Contains([Comments],'DNS')) AND (Not
    /// Contains([Comments],'Cancelled')). With neither checked, the column filter is removed.
    /// </summary>
    private void SetCommentFilter()
    {
        var conditions = new List<string>();

        var hideDns = chkHideDns.Checked;
        var hideCancelled = chkHideCancelled.Checked;

        if(hideDns)
            conditions.Add("(Not Contains([Comments],'DNS'))");

        if(hideCancelled)
            conditions.Add("(Not Contains([Comments],'Cancelled'))");

        if(conditions.Any())
        {
            var filter = string.Join(" AND ", conditions);
            gvWaitList.ActiveFilter.Add(columnComments, new ColumnFilterInfo(filter));
        }
        else
        {
            gvWaitList.ActiveFilter.Remove(columnComments);
        }
    }

    /// <summary>
    /// Sets the start date to the first day of the month N months back. With N = 8 in month 3,
    /// AddMonths lands in month 7 of the prior year and the day becomes 1. A negative N moves
    /// forward. A result outside the DateTime range throws, the error is ignored and the date stays
    /// as it was. Text that is not an integer changes nothing.
    /// </summary>
    private void txtDefaultMonthsBack_EditValueChanged(object sender, EventArgs e)
    {
        if (int.TryParse(txtDefaultMonthsBack.Text, out int MonthsBack))
        {
            try
            {
                var d = DateTimer.Now.AddMonths(MonthsBack * -1).Date;
                
                txtApptDate.EditValue = new DateTime(d.Year, d.Month, 1);
            }
            catch
            {
                // ignored
            }
        }
    }
}
}
