/*
 * Names the system a patient database item belongs to and how its value is entered, and tags each
 * member with a Description label for display.
 */
using System.ComponentModel;

namespace DPMS.Business.Personal
{
    #region Enums
    public enum PatientDatabaseSystem
    {
        [Description("Patient Database")] PatientDatabase,
        [Description("Online Services")] OnlineServices,
    }

    public enum PatientDatabaseType
    {
        /// <summary>
        /// None is 0, so an unset PatientDatabaseType reads as None.
        /// </summary>
        [Description("None")] None,
        [Description("Text")] Text,
        [Description("Choices")] DropdownList,
        [Description("Yes/No")] CheckBox,
    }
    #endregion
}
