using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// List of employers
    /// </summary>
    public interface IEmployer
    {
        /// <summary>
        /// Date and time this record was last modified
        /// </summary>
        DateTime Dtmodfd
        { get; set; }
        /// <summary>
        /// Employer corporate street address.
        /// </summary>
        string EmployerAddress1
        { get; set; }
        /// <summary>
        /// Second line on employer's address.
        /// </summary>
        string EmployerAddress2
        { get; set; }
        /// <summary>
        /// Employer corporate city.
        /// </summary>
        string EmployerCity
        { get; set; }
        /// <summary>
        /// Unique identifier for employer.
        /// </summary>
        int EmployerID
        { get; }
        /// <summary>
        /// Name of employer.
        /// </summary>
        string EmployerName
        { get; set; }
        /// <summary>
        /// Employer telephone number.
        /// </summary>
        string EmployerPhone
        { get; set; }
        /// <summary>
        /// Extension of employer phone number, if applicable.
        /// </summary>
        string EmployerPhoneExt
        { get; set; }
        /// <summary>
        /// Employer corporate  state.
        /// </summary>
        string EmployerState
        { get; set; }
        /// <summary>
        /// Employer corporate zip 
        /// </summary>
        string EmployerZIP
        { get; set; }
        /// <summary>
        /// Office that owns this employer record.
        /// </summary>
        int OfficeID
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
    }
}
