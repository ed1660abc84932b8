/*
 * Lets the user choose a skin for this machine and another for the logged-in user, and previews
 * each choice on its own panel. The constructor loads the list of registered skins and the user
 * ID, then links every control in each panel to that panel's look-and-feel. Load binds both
 * lookups to the same list and fills them from TConfig. Each lookup change restyles only its own
 * panel. Reset reloads the stored value, and Remove clears the selection. Save & Close writes both
 * values through TConfig, saves, and applies the active skin to the whole application.
 */
using DPMS.Business.Maint;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Form allows you to view and modify skin-settings
    /// for This Computer or the Current User.
    /// </summary>
    public partial class frmMaintThemeSettings : BorderlessForm
    {
        #region Private Enums

        enum SettingsFor { Machine, User }

        #endregion //Private Enums
        #region Private Fields

        /// <summary>
        /// Every registered skin, used as the shared data source for both lookups; each lookup's
        /// value is a SkinName.
        /// </summary>
        private List<SkinContainer> _Themes;
        private string _UserName;
        /// <summary>
        /// Parent look-and-feel of every control in the This PC panel, so one SetSkinStyle call on
        /// it restyles that whole preview and leaves the rest of the form alone.
        /// </summary>
        private UserLookAndFeel _ThisPCLAF;
        private UserLookAndFeel _CurrentUserLAF;

        #endregion //Private Fields
        #region Constructors

        public frmMaintThemeSettings()
        {
            InitializeComponent();
            MakeMoveable(grpThemeSettings);
            // Cast turns the skin collection into typed SkinContainer items so the list can be
            // bound by its SkinName property.
            _Themes = SkinManager.Default.Skins.Cast<SkinContainer>().ToList();
            // Every user-level read and write of a skin name below is keyed on this ID.
            _UserName = frmMain.DefInstance.LoggedInUser.UserID;
            _ThisPCLAF = pnlThisPC.LookAndFeel;
            grpThisPCSample.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            rdoThisPCSample.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            chkThisPCSample.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            lblThisPCSample.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            txtThisPCSample.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            grpThisPC.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            cboThisPCTheme.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            btnThisPCRemoveTheme.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            btnThisPCResetTheme.LookAndFeel.ParentLookAndFeel = _ThisPCLAF;
            _CurrentUserLAF = pnlCurrentUser.LookAndFeel;
            grpCurrentUserSample.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            rdoCurrentUserSample.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            chkCurrentUserSample.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            lblCurrentUserSample.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            txtCurrentUserSample.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            grpCurrentUser.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            cboCurrentUserTheme.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            btnCurrentUserRemoveTheme.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
            btnCurrentUserResetTheme.LookAndFeel.ParentLookAndFeel = _CurrentUserLAF;
        }

        #endregion //Constructors
        #region Private Methods
        #region LookAndFeel

        private void frmSkinSettings_Load(object sender, EventArgs e)
        {
            // Setting EditValue fires EditValueChanged, so each preview shows its stored skin as
            // soon as the form loads.
            cboThisPCTheme.Properties.DataSource = _Themes;
            cboThisPCTheme.Properties.DisplayMember = nameof(SkinContainer.SkinName);
            cboThisPCTheme.Properties.ValueMember = nameof(SkinContainer.SkinName);
            cboThisPCTheme.EditValue = TConfig.Current.MachineSkinName;
            cboCurrentUserTheme.Properties.DataSource = _Themes;
            cboCurrentUserTheme.Properties.DisplayMember = nameof(SkinContainer.SkinName);
            cboCurrentUserTheme.Properties.ValueMember = nameof(SkinContainer.SkinName);
            cboCurrentUserTheme.EditValue = TConfig.Current.GetUserSkinName(_UserName);
            // Appends the user ID to the caption the designer set.
            grpCurrentUser.Text += $" ({_UserName})";
        }

        private void cboThisPCTheme_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is expected to be a skin-name string or null. A null, empty or whitespace
            // value previews the user's active skin instead, the one that applies when nothing is
            // chosen here.
            var skinName = (string)cboThisPCTheme.EditValue;
            if (!string.IsNullOrWhiteSpace(skinName))
                _ThisPCLAF.SetSkinStyle(skinName);
            else
                _ThisPCLAF.SetSkinStyle(TConfig.Current.GetActiveSkinName(_UserName));
        }

        private void cboCurrentUserTheme_EditValueChanged(object sender, EventArgs e)
        {
            var skinName = (string)cboCurrentUserTheme.EditValue;
            if (!string.IsNullOrWhiteSpace(skinName))
                _CurrentUserLAF.SetSkinStyle(skinName);
            else
                _CurrentUserLAF.SetSkinStyle(TConfig.Current.GetActiveSkinName(_UserName));
        }

        private void btnThisPCRemoveTheme_Click(object sender, EventArgs e)
        {
            RemoveThisPCTheme();
        }

        private void btnCurrentUserRemoveTheme_Click(object sender, EventArgs e)
        {
            RemoveCurrentUserTheme();
        }

        private void btnThisPCResetTheme_Click(object sender, EventArgs e)
        {
            // Discards any unsaved choice by restoring the stored machine value; the
            // EditValueChanged handler then updates the preview.
            cboThisPCTheme.EditValue = TConfig.Current.MachineSkinName;
        }

        private void btnCurrentUserResetTheme_Click(object sender, EventArgs e)
        {
            cboCurrentUserTheme.EditValue = TConfig.Current.GetUserSkinName(_UserName);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RemoveThisPCTheme()
        {
            // A null value shows the "Choose a Theme..." prompt and, through EditValueChanged,
            // previews the fallback skin.
            cboThisPCTheme.EditValue = null;
        }

        private void RemoveCurrentUserTheme()
        {
            cboCurrentUserTheme.EditValue = null;
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // The cache is refreshed before both lookup values, including null after Remove, are
            // written into TConfig.Current. The result of Save becomes the new Current, and only
            // then is the active skin worked out and applied app-wide.
            TConfig.RefreshCache();
            string setting = (string)cboThisPCTheme.EditValue;
            TConfig.Current.MachineSkinName = setting;
            setting = (string)cboCurrentUserTheme.EditValue;
            TConfig.Current.SetUserSkinName(_UserName, setting);
            TConfig.Current = TConfig.Current.Save();
            UserLookAndFeel.Default.SetSkinStyle(TConfig.Current.GetActiveSkinName(_UserName));
            Close();
        }

        #endregion //LookAndFeel
        #endregion //Private Methods
    }
}
