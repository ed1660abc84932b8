/*
 * Checks a user ID and password and reports the outcome as a PasswordResult, optionally returning
 * a Credential. Both public overloads go through ValidateCore, and the second discards the
 * credential. A separate fixed-credential check is tried first. Otherwise the user is looked up
 * among non-deleted TUser records and checked against the minimum level and the close-out
 * permission.
 */
using System.Linq;
using DPMS.Business.Maint;

namespace DPMS.Business.Security
{
    public class User
    {
        public static PasswordResult ValidateUser(out Credential user, string UserID, string Password, Userlevel? minimumLevel, bool RequireCloseOutAccess = false)
        {
            return ValidateCore(out user, UserID, Password, minimumLevel, RequireCloseOutAccess);
        }

        public static PasswordResult ValidateUser(string UserID, string Password, Userlevel? minimumLevel, bool RequireCloseOutAccess = false)
        {
            Credential ignore = null;

            return ValidateCore(out ignore, UserID, Password, minimumLevel, RequireCloseOutAccess);
        }

        private static PasswordResult ValidateCore(out Credential CurrentUser, string UserID, string Password, Userlevel? minimumLevel, bool RequireCloseOutAccess = false)
        {
            CurrentUser = null;

            // With no minimum given, SYSTEM_10 is used as the limit.
            if (!minimumLevel.HasValue)
                minimumLevel = DPMS.Business.Security.Userlevel.SYSTEM_10;

            // On this path the level and close-out checks are not applied, and a blank user ID is
            // recorded under a fixed placeholder name.
            if (CarpenterAccess.IsValidCredentials(UserID, Password))
            {
                if (string.IsNullOrWhiteSpace(UserID))
                    CurrentUser = Credential.CarpenterCredential("BackDoor");
                else
                    CurrentUser = Credential.CarpenterCredential(UserID);

                return PasswordResult.PW_ALL_OK_1;
            }
            else
            {
                PasswordResult toReturn;

                // Deleted users are excluded, so a deleted account reports the same result as an
                // unknown one. Only the first match is used.
                var Users = TUserList.Get(new TUserCriteria() { UserID = UserID, UserDeleted = false });
                var User = Users.FirstOrDefault();

                // An unknown user gives PW_BAD_3, and a known user with the wrong password gives
                // PW_USER_OK_2. CurrentUser is set only on PW_ALL_OK_1.
                if (User == null)
                    toReturn = PasswordResult.PW_BAD_3;
                else if (User.UserPassword == Password)
                {
                    // Lower enum values are the higher levels here, so a user whose level is
                    // numerically greater than the minimum is refused.
                    if (User.UserLevelEnum > minimumLevel)
                    {
                        toReturn = PasswordResult.PW_InsufficientAccess_4;
                    }
                    else if (RequireCloseOutAccess && !User.UserCloseOutAllowed)
                    {
                        toReturn = PasswordResult.PW_InsufficientAccess_4;
                    }
                    else
                    {
                        toReturn = PasswordResult.PW_ALL_OK_1;
                        CurrentUser = new Credential(User);
                    }
                }
                else
                    toReturn = PasswordResult.PW_USER_OK_2;

                return toReturn;
            }
        }
    }
}
