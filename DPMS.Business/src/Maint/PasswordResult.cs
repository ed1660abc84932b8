namespace DPMS.Business.Maint
{
    /// <summary>
    /// The result of a password check against an Office master password.
    /// </summary>
    public enum PasswordResult
    {
        /// <summary>
        /// A correct password for all offices
        /// </summary>
        PW_ALL_OK_1 = 1,
        /// <summary>
        /// A correct password for the user's office.
        /// </summary>
        PW_USER_OK_2,
        /// <summary>
        /// Bad password - try again.
        /// </summary>
        PW_BAD_3,
        /// <summary>
        /// Insufcient access rights
        /// </summary>
        PW_InsufficientAccess_4,
    }
}
