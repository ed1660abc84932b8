using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table holds a unique id (no ties to any ID other than an auto number) tied to a feature name on the fmCustomData.cs or FmPatInformation.cs form.
    /// </summary>
    public interface IPDDatum
    {
        /// <summary>
        /// References TPDField.FieldID.
        /// </summary>
        Nullable<int> FieldID
        { get; set; }
        /// <summary>
        /// Read-only key; FieldID and PatsNumber are nullable, so an answer may lack either link.
        /// </summary>
        int Id
        { get; }
        int OfficeID
        { get; set; }
        /// <summary>
        /// Reference to the patient.
        /// </summary>
        Nullable<int> PatsNumber
        { get; set; }
        /// <summary>
        /// The string response to the prompted field.
        /// </summary>
        string PDData
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
    }
}
