/*
 * Describes a responsible party tied to a patient: name, address, phones, relationship, comments,
 * a deleted flag, the office, and the modification time, plus a save hook that returns an ICRUD.
 */
using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Interface for TPatsRespParty which is a dumb DTO to share between csla object and service
    /// </summary>
    public interface IPatsRespParty
    {
        #region Properties

        string Address { get; set; }

        string City { get; set; }

        string Comments { get; set; }

        bool DeletedFlag { get; set; }

        DateTime Dtmodfd { get; set; }

        string FirstName { get; set; }

        /// <summary>
        /// FullName and Id have no setter, so callers cannot assign them through this interface.
        /// </summary>
        string FullName { get; }

        string HomePhone { get; set; }

        int Id { get; }

        string LastName { get; set; }

        string MiddleInit { get; set; }

        int OfficeID { get; set; }

        /// <summary>
        /// PatsNumber is nullable, so a party may carry no patient number and callers must check
        /// for null.
        /// </summary>
        int? PatsNumber { get; set; }

        string Relationship { get; set; }

        string State { get; set; }

        string WorkExt { get; set; }

        string WorkPhone { get; set; }

        string ZipCode { get; set; }

        #endregion Properties

        #region Behavior

        ICRUD SaveForRecordSetSupport();

        #endregion Behavior
    }
}
