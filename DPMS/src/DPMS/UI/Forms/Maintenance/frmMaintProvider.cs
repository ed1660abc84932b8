/*
 * The form edits the full provider list in a grid, with a specialty lookup column and a color
 * column whose custom palette is kept in customcolors.dat. The palette is read from the file the
 * first time the color popup opens and cached in _CustomColors. Each time the popup closes, a
 * background task rewrites the file, after waiting for the previous task so two writes never run
 * at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DPMS.Business.Letters;
using DPMS.Security;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintProvider : DevExpress.XtraEditors.XtraForm
    {
        public frmMaintProvider()
        {
            InitializeComponent();
        }

        private void frmMaintProvider_Load(object sender, EventArgs e)
        {
            bsProviders.DataSource = TOCADocList.All;
            bsSpecialty.DataSource = TOCADocSpecialtyList.All;
            // False sorts before true, so rows not marked deleted come first.
            gvProviders.Columns["Deleted"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so the validity check below sees its value.
            gvProviders.CloseEditor();
            var newDoc = gvProviders.GetFocusedRow() as TOCADoc;
            // An invalid focused row blocks adding and leaves the row for the user to correct; a
            // missing or non-TOCADoc focused row lets a new row be added directly.
            if (newDoc != null && newDoc.IsValid)
            {
                gvProviders.UpdateCurrentRow();
                gvProviders.AddNewRow();
            }
            else if (newDoc == null)
            {
                gvProviders.AddNewRow();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ends the focused row's edit, which saves it, before closing.
            gvProviders.CloseEditor();
            gvProviders.UpdateCurrentRow();
            Close();
        }

        private Color[] CustomColors
        {
            get
            {
                // A failed read leaves the field null, so the next access tries the file again.
                if (_CustomColors == null)
                {
                    try
                    {
                        string[] colors;
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(@"customcolors.dat"))
                        {
                            // The file holds one line of comma-separated ARGB integers, e.g.
                            // "-65536,-16776961" for opaque red and blue.
                            colors = sr.ReadLine().Split(',');
                        }
                        // A missing file, an empty file or a non-numeric entry ends up in the
                        // empty catch, and the property returns null.
                        _CustomColors = colors.Select(c => Color.FromArgb(Convert.ToInt32(c))).ToArray();
                    }
                    catch { }
                }
                return _CustomColors;
            }
        }

        private void cboColor_QueryPopUp(object sender, CancelEventArgs e)
        {
            (sender as DevExpress.XtraEditors.ColorEdit).Properties.CustomColors = CustomColors;
        }

        private void cboColor_QueryCloseUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.ColorEdit edit = sender as DevExpress.XtraEditors.ColorEdit;

            // Caching here lets the next popup show the edited palette without rereading the file.
            _CustomColors = edit.Properties.CustomColors;
            if (_SaveColors != null)
            {
                try
                {
                    // The previous write's failure is ignored; it only has to finish before the
                    // next write starts.
                    System.Threading.Tasks.Task.WaitAll(_SaveColors);
                }
                catch (AggregateException) { }
            }
            _SaveColors = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(@"customcolors.dat"))
                {
                    var colors = new List<int>();
                    foreach (Color color in edit.Properties.CustomColors)
                    {
                        colors.Add(color.ToArgb());
                    }
                    sw.WriteLine(string.Join(",", colors));
                }
                return;
            });
        }

    }
}
