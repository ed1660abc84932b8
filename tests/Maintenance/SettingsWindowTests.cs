using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using DPMS.UI.Forms.Maintenance;
using Xunit;

namespace DPMS.Tests.Maintenance
{
    /// <summary>
    /// Maintenance > Settings (frmMaintSetup) as an administrator uses it: the office's settings shown in their
    /// boxes, a change saved to tConfig by Save.
    /// </summary>
    [Collection("Controls forms")]
    public class SettingsWindowTests
    {
        public SettingsWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void OfficeCity_IsShown_AndAChangeIsSaved()
        {
            TConfig.RefreshCache();
            int office = TConfig.Current.OfficeId;
            string city = TConfig.Current.ConfigOfficeCity;
            try
            {
                using (var window = new frmMaintSetup(Credential.CarpenterCredential("auditor")))
                {
                    window.Show();
                    Application.DoEvents();
                    // Every tab looked at (its boxes bound) before the change, as a user does.
                    var tabs = Field<DevExpress.XtraTab.XtraTabControl>(window, "xtcSetup");
                    foreach (DevExpress.XtraTab.XtraTabPage page in tabs.TabPages)
                    {
                        tabs.SelectedTabPage = page;
                        Application.DoEvents();
                    }
                    var box = Field<Control>(window, "txtOfficeInfoCity");
                    Assert.Equal(city ?? string.Empty, box.Text);

                    box.Text = "Settingsville";
                    foreach (Binding binding in box.DataBindings)
                        binding.WriteValue();
                    Field<Button>(window, "btnSave").PerformClick();
                }
                TConfig.RefreshCache();
                Assert.Equal("Settingsville", TConfig.Current.ConfigOfficeCity);
            }
            finally
            {
                // Put back as it was (the office's settings may not pass the window's own checks).
                using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
                using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE tConfig SET ConfigOfficeCity = @City WHERE OfficeID = @OfficeID", cn))
                {
                    cmd.Parameters.AddWithValue("@City", (object)city ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@OfficeID", office);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                TConfig.RefreshCache();
            }
        }

        [Fact]
        public void AFailedSave_KeepsTheWindowOpen_WithTheUnsavedSettings()
        {
            TConfig.RefreshCache();
            string city = TConfig.Current.ConfigOfficeCity;
            using (var window = new frmMaintSetup(Credential.CarpenterCredential("auditor")))
            {
                window.Show();
                Application.DoEvents();
                var box = Field<Control>(window, "txtOfficeInfoCity");
                // An empty city breaks the settings' Required rule, so the save fails.
                box.Text = string.Empty;
                foreach (Binding binding in box.DataBindings)
                    binding.WriteValue();
                MaintenanceListWindowTests.AnsweringMessages(DialogResult.OK, () => Field<Button>(window, "btnSave").PerformClick());
                Assert.False(window.IsDisposed);
                Assert.True(window.Visible);
                Assert.Equal(string.Empty, box.Text);
            }
            TConfig.RefreshCache();
            Assert.Equal(city, TConfig.Current.ConfigOfficeCity);
        }
    }
}
