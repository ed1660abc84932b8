using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Financial.Ageing;
using DPMS.Business.Security;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// Picks the collections snapshot to work: an existing one from the list, or a new snapshot
    /// taken now for the signed-in user. The chosen one opens in the collections utility.
    /// </summary>
    public class frmCollectionsUtilitySnapshotSelector : XtraForm
    {
        private readonly Credential _credential;
        private readonly GridControl grdSnapshots = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvSnapshots;
        private readonly SimpleButton btnOpen = new SimpleButton { Text = "Open" };
        private readonly SimpleButton btnNewSnapshot = new SimpleButton { Text = "New Snapshot" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close" };

        public frmCollectionsUtilitySnapshotSelector(Credential credential)
        {
            _credential = credential;
            Text = "Collections Utility - Snapshots";
            Width = 480;
            Height = 400;
            gvSnapshots = new GridView(grdSnapshots);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnOpen, btnNewSnapshot });
            Controls.Add(grdSnapshots);
            Controls.Add(buttons);
            btnOpen.Click += (s, e) => OpenSnapshot(gvSnapshots.GetFocusedRow() as AgeingCollectionsSnapshotHeader);
            btnNewSnapshot.Click += (s, e) => OpenSnapshot(AgeingCollectionsSnapshotHeader.TakeSnapshot(_credential.UserID));
            btnClose.Click += (s, e) => Close();
            grdSnapshots.DoubleClick += (s, e) => OpenSnapshot(gvSnapshots.GetFocusedRow() as AgeingCollectionsSnapshotHeader);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            grdSnapshots.DataSource = AgeingCollectionsSnapshotHeader.GetAllSnapshotHeaders().OrderByDescending(x => x.SnapshotDate).ToList();
        }

        private void OpenSnapshot(AgeingCollectionsSnapshotHeader header)
        {
            if (header == null)
                return;
            frmCollectionsUtility.LoadCollections(header);
            DialogResult = DialogResult.OK;
        }
    }
}
