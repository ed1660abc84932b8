using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Insurance;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// The electronic payer IDs (tPayor): edit them in the grid, add or delete rows; Save writes
    /// the changed rows.
    /// </summary>
    public class frmMaintPayorID : XtraForm
    {
        private TPayorList _payors;
        private readonly GridControl grdPayors = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvPayors;
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "Add" };
        private readonly SimpleButton btnDelete = new SimpleButton { Text = "Delete" };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmMaintPayorID()
        {
            Text = "Payor ID Maintenance";
            Width = 820;
            Height = 520;
            gvPayors = new GridView(grdPayors);
            ((System.ComponentModel.ISupportInitialize)gvPayors).BeginInit();
            gvPayors.OptionsView.ColumnAutoWidth = false; // the many fields keep readable widths and scroll
            ((System.ComponentModel.ISupportInitialize)gvPayors).EndInit();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave, btnDelete, btnAdd });
            Controls.Add(grdPayors);
            Controls.Add(buttons);
            CancelButton = btnClose;
            btnAdd.Click += (s, e) => _payors.Add(TPayor.NewTPayor());
            btnDelete.Click += btnDelete_Click;
            btnSave.Click += (s, e) => SavePayors();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _payors = TPayorList.GetAll();
            grdPayors.DataSource = _payors;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gvPayors.GetFocusedRow() is TPayor payor))
                return;
            if (XtraMessageBox.Show("Delete this payor?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _payors.Remove(payor); // the dynamic list deletes a removed row itself
        }

        private void SavePayors()
        {
            gvPayors.PostEditor();
            foreach (var payor in _payors.Where(x => x.IsDirty).ToList())
            {
                // A row whose rules are broken is not saved: its rules are shown and the window stays open.
                if (!payor.IsValid)
                {
                    XtraMessageBox.Show(payor.BrokenRulesCollection.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _payors.SaveItem(payor);
            }
        }
    }
}
