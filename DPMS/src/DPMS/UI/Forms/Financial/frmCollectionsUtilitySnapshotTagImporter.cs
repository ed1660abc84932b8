using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial.Ageing;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// Copies the tags of an earlier collections snapshot onto the current one
    /// (AgeingCollectionsSnapshotDetail.ImportTag).
    /// </summary>
    public class frmCollectionsUtilitySnapshotTagImporter : XtraForm
    {
        private readonly AgeingCollectionsSnapshotHeader _current;
        private readonly ComboBox cboPrevious = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly LabelControl lblPrevious = new LabelControl { Dock = DockStyle.Top, Text = "Import the tags of snapshot:" };
        private readonly SimpleButton btnImport = new SimpleButton { Text = "Import", Dock = DockStyle.Bottom };

        public frmCollectionsUtilitySnapshotTagImporter(AgeingCollectionsSnapshotHeader current)
        {
            _current = current;
            Text = "Import Tags";
            Width = 360;
            Height = 140;
            Controls.Add(btnImport);
            Controls.Add(cboPrevious);
            Controls.Add(lblPrevious);
            btnImport.Click += btnImport_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cboPrevious.DisplayMember = "SnapshotDate";
            cboPrevious.DataSource = AgeingCollectionsSnapshotHeader.GetAllSnapshotHeaders()
                .Where(x => x.SnapshotID != _current.SnapshotID)
                .OrderByDescending(x => x.SnapshotDate).ToList();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!(cboPrevious.SelectedItem is AgeingCollectionsSnapshotHeader previous))
                return;
            Cursor.Current = Cursors.WaitCursor;
            AgeingCollectionsSnapshotDetail.ImportTag(_current.SnapshotID, previous.SnapshotID);
            Cursor.Current = Cursors.Default;
            DialogResult = DialogResult.OK;
        }
    }
}
