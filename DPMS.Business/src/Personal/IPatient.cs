/*
 * Exposes a patient's number, first-last and last-first names, office account and optional birth
 * date as read-only, with the image page ID as its only settable member.
 */
using System;
namespace DPMS.Business.Personal
{
    public interface IPatient
    {
        int PatsNumber { get; }
        string NameFL { get; }
        string NameLF { get; }
        string PatsOfficeAccount { get; }
        /// <summary>
        /// The birth date is nullable, so callers must handle a patient with no birth date.
        /// </summary>
        DateTime? PatsBirthDate { get; }
        int? PatsImagePageID { get; set; }
    }
}
