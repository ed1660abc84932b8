using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using Xunit;

namespace DPMS.Tests.Business.Security
{
    /// <summary>
    /// The level names the program asks for when a window needs a signature, checked against the seeded
    /// user admin/admin (level 2, doctor) through User.ValidateUser.
    /// </summary>
    public class UserlevelTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public UserlevelTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        [Fact]
        public void DoctorSignsForDoctorManagerAndStaffWindows_ButNotForAdministratorOnes()
        {
            Credential user;
            Assert.Equal(PasswordResult.PW_ALL_OK_1, User.ValidateUser(out user, "admin", "admin", Userlevel.Doctor));
            Assert.Equal("admin", user.UserID);
            Assert.Equal(PasswordResult.PW_ALL_OK_1, User.ValidateUser("admin", "admin", Userlevel.Manager));
            Assert.Equal(PasswordResult.PW_ALL_OK_1, User.ValidateUser("admin", "admin", Userlevel.Receptionist));

            Assert.Equal(PasswordResult.PW_InsufficientAccess_4, User.ValidateUser(out user, "admin", "admin", Userlevel.Administrator));
            Assert.Null(user);
            Assert.Equal(PasswordResult.PW_InsufficientAccess_4, User.ValidateUser("admin", "admin", Userlevel.InsuranceCheckReApply));
        }
    }
}
