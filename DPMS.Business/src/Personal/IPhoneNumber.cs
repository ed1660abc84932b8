/*
 * Describes one phone entry linked to a patient through PhonePatsNumber: number, extension, a
 * short description code or a free-text description, billing and confirmation flags, comments, the
 * office, and the modification time, plus a save hook that returns an ICRUD.
 */
using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    public interface IPhoneNumber
    {
        #region Properties
        DateTime Dtmodfd { get; set; }
        int OfficeID { get; set; }
        string PhoneComments { get; set; }
        /// <summary>
        /// Because the type is short, description codes must fit in -32768 to 32767.
        /// </summary>
        short PhoneDescCode { get; set; }
        string PhoneExt { get; set; }
        int PhoneID { get; set; }
        bool PhoneIsBilling { get; set; }
        bool PhoneIsConfirm { get; set; }
        string PhoneNumber { get; set; }
        string PhoneOtherDesc { get; set; }
        int PhonePatsNumber { get; set; }
        #endregion

        #region Methods
        ICRUD SaveForRecordSetSupport();
        #endregion
    }
}
