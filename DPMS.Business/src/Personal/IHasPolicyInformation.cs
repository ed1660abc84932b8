/*
 * Reads the name, address, work phone, birth date, gender and relationship a policy lookup needs;
 * every member is get-only.
 */
using System;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Has all the required fields to obtain policy information.
    /// </summary>
    public interface IHasPolicyInformation
    {
        string FirstName { get; }
        string MiddleInit { get; }
        string LastName { get; }
        string Address1 { get; }
        string Address2 { get; }
        string City { get; }
        string State { get; }
        string Zip { get; }
        string WorkPhone { get; }
        string WorkPhoneExt { get; }
        /// <summary>
        /// Nullable, so a missing birth date comes back as null.
        /// </summary>
        Nullable<System.DateTime> BirthDate { get; }
        string Gender { get; }
        string RelationShip { get; }
    }
}
