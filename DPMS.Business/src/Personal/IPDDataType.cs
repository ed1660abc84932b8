using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Each table with more than 20 fields contains PDFieldDataTypes and PDFieldID. The PDFieldDataType field is the ID in the table and PDFieldID is the ID from the TPDField Table. The ID in the child table is referred to from the UtilPD.cs program via the GetData procedure.
    /// </summary>
    public interface IPDDataType
    {
        /// <summary>
        /// Name of child ID related to data type in the PD system.
        /// </summary>
        string DataType
        { get; set; }
        /// <summary>
        /// Settable here, unlike most keys in these contracts.
        /// </summary>
        int Id
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
    }
}
