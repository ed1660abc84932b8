using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table describes the system to which question applies.
    /// The field may be grayed out if it has no meaning for this program.
    /// </summary>
    public interface IPDField
    {
        /// <summary>
        /// Typed answer kind of this field.
        /// </summary>
        PatientDatabaseType AnswerType { get; set; }
        bool Enabled
        { get; set; }
        /// <summary>
        /// Nullable, so a field may have no data type.
        /// </summary>
        Nullable<int> FieldDataType
        { get; set; }
        /// <summary>
        /// Deleted fields stay as rows with this flag set.
        /// </summary>
        bool FieldDeleted
        { get; set; }
        int FieldID
        { get; }
        string FieldName
        { get; set; }
        /// <summary>
        /// Nullable, so unordered fields may exist.
        /// </summary>
        Nullable<int> FieldOrder
        { get; set; }
        string GroupName
        { get; set; }
        int OfficeID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        /// <summary>
        /// Names the module to change - Perio, Pedo, Medical, Dental, OCA.
        /// The field may be grayed out if it has no meaning for this program.
        /// </summary>
        PatientDatabaseSystem System
        { get; set; }
        /// <summary>
        /// Integer alongside the typed System property.
        /// </summary>
        int SystemType
        { get; set; }
    }
}
