using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Each table with more than 20 fields contains PDFieldDataTypes and PDFieldID. The PDFieldDataType field is the ID in the table and PDFieldID is the ID from the TPDField Table. The ID in the child table is referred to from the UtilPD.cs program via the GetData procedure.
    /// </summary>
    public interface ICustomDataType
    {
        /// <summary>
        /// Read-only key of the data type.
        /// </summary>
        int DataTypeID
        { get; }
        string Description
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}
