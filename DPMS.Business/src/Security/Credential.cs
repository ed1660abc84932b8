/*
 * Holds the identity and permission flags of a signed-in user in an immutable, serializable form.
 * Instances come from a persisted TUser through the internal constructor, from a factory that
 * grants fixed rights to a given user ID, or from the shared SystemUser instance. All setters are
 * private, so the flags cannot change once the object is built.
 */
using System;

namespace DPMS.Business.Security
{
    [Serializable]
    public class Credential
    {
        private Credential() { /* Prevent Direct Creation */ }
        /// <summary>
        /// Refuses a user that is new, has unsaved changes or fails validation, so the credential
        /// always mirrors a stored, consistent record.
        /// </summary>
        internal Credential(Maint.TUser user)
        {
            if (user.IsNew || user.IsDirty || !user.IsValid)
                throw new Exception("Cannot create credential for a user if the user is not persisted to the database, the user is stale, or the user is valid.");

            UserID = user.UserID;
            UserLevel = user.UserLevelEnum;
            UserCloseOutAllowed = user.UserCloseOutAllowed;
            AllowEditPrescription = user.AllowEditPrescription;
            AllowPrintPrescription = user.AllowPrintPrescription;
            AllowDeletePrescription = user.AllowDeletePrescription;
        }

        public string UserID { get; private set; }
        public DPMS.Business.Security.Userlevel UserLevel { get; private set; }
        public bool UserCloseOutAllowed { get; private set; }
        public bool AllowEditPrescription { get; private set; }
        public bool AllowPrintPrescription { get; private set; }
        public bool AllowDeletePrescription { get; private set; }

        /// <summary>
        /// Grants fixed rights to any given ID: delete, print and close-out are allowed, and
        /// editing prescriptions is not.
        /// </summary>
        public static Credential CarpenterCredential(string CarpenterUser)
        {
            return new Credential() { UserID = CarpenterUser, UserLevel = DPMS.Business.Security.Userlevel.CARPENTER_0, AllowDeletePrescription = true, AllowEditPrescription = false, AllowPrintPrescription = true, UserCloseOutAllowed = true };
        }

        /// <summary>
        /// A single shared instance at level SYSTEM_10 with every permission flag false.
        /// </summary>
        public static Credential SystemUser = new Credential() { UserID = "System", UserLevel = DPMS.Business.Security.Userlevel.SYSTEM_10, UserCloseOutAllowed = false, AllowEditPrescription = false, AllowDeletePrescription = false, AllowPrintPrescription = false };
    }
}
