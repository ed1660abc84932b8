/*
 * Describes a patient: number, office account, gender, flags for deceased, archived,
 * pre-registering and check-in, settings XML, and read-only appointments, family members and name
 * forms.
 */
using System;
using DPMS.Business.Schedule;
using System.Xml;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Patient interface
    /// </summary>
    public interface IPat
    {
        TApptList Appointments { get; }
        bool AllowCheckin { get; set; }
        int? ConfirmationType { get; set; }
        DateTime? Dtmodfd { get; set; }
        TPatList FamilyMembers { get; }
        bool IsArchived { get; set; }
        bool IsPreRegistering { get; set; }
        XmlDocument MiscSettings { get; set; }
        string NameFL { get; }
        string NameFML { get; }
        string NameLF { get; }
        int OfficeID { get; set; }
        bool PatsDeceased { get; set; }
        string PatsGender { get; set; }
        int PatsNumber { get; }
        string PatsOfficeAccount { get; set; }
        /// <summary>
        /// Returns an IPat rather than the ICRUD that SaveForRecordSetSupport gives on other
        /// records.
        /// </summary>
        IPat ISave();
    }
}
