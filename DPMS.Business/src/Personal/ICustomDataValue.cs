using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table holds a unique id (no ties to any ID other than an auto number) tied to a feature name on the fmCustomData.cs or FmPatInformation.cs form.
    /// </summary>
    public interface ICustomDataValue
    {
        /// <summary>
        /// TimeStamp later used for concurrency checking.
        /// </summary>
        DateTime Dtmodfd
        { get; set; }
        /// <summary>
        /// Identifies the module that the field relates to.  Dental is 1
        /// </summary>
        int FeatureID
        { get; set; }
        /// <summary>
        /// Reference for the field to which this value refers.
        /// </summary>
        int FieldID
        { get; set; }
        /// <summary>
        /// Read-only auto-number key.
        /// </summary>
        int Id
        { get; }
        /// <summary>
        /// Who made the change
        /// </summary>
        string NewStatusAddedBy
        { get; set; }
        /// <summary>
        /// Reference to the patient
        /// </summary>
        int PatsNumber
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
        /// <summary>
        /// The string response to the prompted field.
        /// </summary>
        System.String Value
        { get; set; }

    }
}
