using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Maint;
using DPMS.Business.Security;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// The program's users that the signed-in user may manage (MaintUsersHelper): edit them in the
    /// grid, give the chosen one a level the signed-in user may grant, add users; Save writes the
    /// changed rows.
    /// </summary>
    public class frmMaintUsers : XtraForm
    {
        private readonly MaintUsersHelper _helper;
        private TUserList _users;
        private readonly GridControl grdUsers = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvUsers;
        private readonly ComboBox cboLevel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "Add" };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmMaintUsers(Credential credential)
        {
            _helper = new MaintUsersHelper(credential);
            Text = "User Maintenance";
            Width = 760;
            Height = 480;
            gvUsers = new GridView(grdUsers);
            ((System.ComponentModel.ISupportInitialize)gvUsers).BeginInit();
            gvUsers.OptionsView.ColumnAutoWidth = false; // the many fields keep readable widths and scroll
            ((System.ComponentModel.ISupportInitialize)gvUsers).EndInit();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave, btnAdd, cboLevel });
            Controls.Add(grdUsers);
            Controls.Add(buttons);
            CancelButton = btnClose;
            cboLevel.DisplayMember = "LevelDesc";
            cboLevel.ValueMember = "Level";
            cboLevel.DataSource = _helper.Options;
            cboLevel.SelectionChangeCommitted += (s, e) =>
            {
                if (gvUsers.GetFocusedRow() is TUser user && cboLevel.SelectedValue is int level)
                    user.UserLevel = level;
            };
            btnAdd.Click += btnAdd_Click;
            btnSave.Click += (s, e) => SaveUsers();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _users = _helper.GetUserList();
            grdUsers.DataSource = _users;
            btnAdd.Enabled = _helper.Options.Any();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var user = TUser.NewTUser();
            user.UserLevel = _helper.Options.Last().Level;
            _users.Add(user);
        }

        private void SaveUsers()
        {
            gvUsers.PostEditor();
            foreach (var user in _users.Where(x => x.IsDirty).ToList())
            {
                // A row whose rules are broken is not saved: its rules are shown and the window stays open.
                if (!user.IsValid)
                {
                    XtraMessageBox.Show(user.BrokenRulesCollection.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                }
                _users.SaveItem(user);
            }
            TUserList.ResetCache();
        }
    }
}
