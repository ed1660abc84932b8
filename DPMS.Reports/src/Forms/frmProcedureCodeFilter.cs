/*
 * Shows a modal dialog where the user picks which procedure codes to include, moving them between
 * an "available" list and a "selected" list. Callers go through GetIncludedCodes, which builds the
 * form through the private constructor and shows it modally. The constructor fills the available
 * side with every non-deleted code outside one category that is not already chosen. Each button
 * edits the two bound lists in place and then calls RefreshControls so the list boxes show the
 * change. After the dialog closes, the selected list is handed back to the caller.
 */
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Entities;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.Reports.Forms
{
    public partial class frmProcedureCodeFilter : XtraForm
    {
        /// <summary>
        /// Private, so the form is reached only through GetIncludedCodes; a code already in
        /// currentFilter (matched by ID) is kept off the available side, so no code starts in both
        /// lists.
        /// </summary>
        private frmProcedureCodeFilter(System.Collections.Generic.List<InsProcCodeInfo> currentFilter)
        {
            InitializeComponent();

            // Reads the full code list once, dropping deleted codes and category 901, ordered by
            // the same text the list boxes display.
            System.Collections.Generic.List<TInsProcCode> fullLIst = TInsProcCodeList.All
                    .Where(x => x.Deleted == false && x.ProcedureCategory != 901)
                    .OrderBy(x => x.CodeAndADADesc)
                    .ToList();

            if (currentFilter == null)
            {
                currentFilter = new System.Collections.Generic.List<InsProcCodeInfo>();
            }

            System.Collections.Generic.List<InsProcCodeInfo> cList = new System.Collections.Generic.List<InsProcCodeInfo>();
            foreach (TInsProcCode item in fullLIst)
            {
                // Matching is by ID only, so an entry in currentFilter counts as chosen even if
                // its code or description text differs from the current master record.
                if ((currentFilter.Any(x => x.ProcCodeID == item.ProcedureCodeID)) == false)
                {
                    cList.Add(new InsProcCodeInfo(item.ProcedureCodeID, item.ProcedureCode, item.CodeAndADADesc));
                }
            }

            this.procCodeInfoAvailable.DataSource = cList;
            // The caller's own list object becomes the selected side, so every move made in the
            // dialog adds to or removes from that list directly.
            this.procCodeInfoSelected.DataSource = currentFilter;
            this.procCodeInfoSelected.Sort = "CodeAndADADesc ASC";
            this.procCodeInfoAvailable.Sort = "CodeAndADADesc ASC";
        }

        public static System.Collections.Generic.List<InsProcCodeInfo> GetIncludedCodes(System.Collections.Generic.List<InsProcCodeInfo> currentFilter)
        {
            // A null filter becomes an empty list, so the dialog opens with nothing selected and
            // the method never returns null for that reason.
            if (currentFilter == null)
            {
                currentFilter = new System.Collections.Generic.List<InsProcCodeInfo>();
            }

            using (frmProcedureCodeFilter frm = new frmProcedureCodeFilter(currentFilter))
            {
                // The result below is read whatever way the dialog closed; closing with the
                // window's close box keeps the moves just as Done does.
                frm.ShowDialog();

                // Read before the using block disposes the form; it is the same list object passed
                // in, now holding the user's final choice.
                currentFilter = frm.procCodeInfoSelected.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;
            }

            return currentFilter;
        }

        private void butSelectAll_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<InsProcCodeInfo> selectedList = this.procCodeInfoSelected.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;
            System.Collections.Generic.List<InsProcCodeInfo> availableList = this.procCodeInfoAvailable.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;

            // Every available item is appended to the selected side, then the source is emptied
            // after the loop rather than during it.
            foreach (InsProcCodeInfo item in availableList)
            {
                selectedList.Add(item);
            }

            availableList.Clear();

            selectedList = selectedList.OrderBy(x => x.CodeAndADADesc).ToList();

            this.RefreshControls();
        }

        private void butSelect_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<InsProcCodeInfo> selectedList = this.procCodeInfoSelected.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;
            System.Collections.Generic.List<InsProcCodeInfo> availableList = this.procCodeInfoAvailable.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;

            // The selection is copied first because removing items from the bound list changes
            // SelectedItems while the loop would still be walking it.
            foreach (object item in lbDoNotInclude.SelectedItems.Cast<object>().ToList())
            {
                if (item != null)
                {
                    InsProcCodeInfo procCode = (InsProcCodeInfo)item;
                    availableList.Remove(procCode);
                    selectedList.Add(procCode);
                }
            }

            availableList = availableList.OrderBy(x => x.CodeAndADADesc).ToList();
            selectedList = selectedList.OrderBy(x => x.CodeAndADADesc).ToList();

            this.RefreshControls();
        }

        private void butDeSelect_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<InsProcCodeInfo> selectedList = this.procCodeInfoSelected.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;
            System.Collections.Generic.List<InsProcCodeInfo> availableList = this.procCodeInfoAvailable.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;

            // Same pattern as butSelect_Click, with the selected list as the source and the
            // available list as the target.
            foreach (object item in lbInclude.SelectedItems.Cast<object>().ToList())
            {
                if (item != null)
                {
                    InsProcCodeInfo procCode = (InsProcCodeInfo)item;
                    selectedList.Remove(procCode);
                    availableList.Add(procCode);
                }
            }

            selectedList = selectedList.OrderBy(x => x.CodeAndADADesc).ToList();
            availableList = availableList.OrderBy(x => x.CodeAndADADesc).ToList();

            this.RefreshControls();
        }

        private void butDeSelectAll_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<InsProcCodeInfo> selectedList = this.procCodeInfoSelected.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;
            System.Collections.Generic.List<InsProcCodeInfo> availableList = this.procCodeInfoAvailable.DataSource as System.Collections.Generic.List<InsProcCodeInfo>;

            // All chosen items go back to the available side; the selected list is cleared only
            // after the loop finishes.
            foreach (InsProcCodeInfo item in selectedList)
            {
                availableList.Add(item);
            }

            selectedList.Clear();

            availableList = availableList.OrderBy(x => x.CodeAndADADesc).ToList();

            this.RefreshControls();
        }

        /// <summary>
        /// The lists are edited directly rather than through the binding sources, so no change
        /// notice is raised; the bindings are reset and the list boxes are redrawn here.
        /// </summary>
        private void RefreshControls()
        {
            // False means only the items changed, not the item type or its properties.
            this.procCodeInfoAvailable.ResetBindings(false);
            this.procCodeInfoSelected.ResetBindings(false);
            this.lbDoNotInclude.Refresh();
            this.lbInclude.Refresh();
        }

        private void butDone_Click(object sender, EventArgs e)
        {
            // Only closes the form; GetIncludedCodes then reads the selected list.
            this.Close();
        }
    }
}
