/*
 * Each entry has a read-only ContactDescID, settable text, office and Dtmodfd, saved via
 * SaveForRecordSetSupport.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// List of occupations
    /// </summary>
    public interface IContactDescription
    {
        int ContactDescID
        { get; }
        string ContactDescription
        { get; set; }
        DateTime Dtmodfd
        { get; set; }
        int OfficeID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}
