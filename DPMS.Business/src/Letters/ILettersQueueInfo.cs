/*
 * Joins a queued letter with display fields for its letter, doctor and patient, including split
 * and combined patient names and the bill party number.
 */
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface ILettersQueueInfo
    {
        int? LetterClass
        { get; set; }
        int LetterID
        { get; set; }
        string Lettername
        { get; set; }
        int? OCADocPrimary
        { get; set; }
        string OCADocsName
        { get; set; }
        int Order
        { get; }
        int? PatsBillPartyNumber
        { get; set; }
        string PatsFirstLastName
        { get; set; }
        string PatsFirstName
        { get; set; }
        string PatsLastName
        { get; set; }
        int PatsNumber
        { get; set; }
        string PatsOfficeAccount
        { get; set; }
        /// <summary>
        /// Printed is a string here, while ILettersQueue exposes it as a bool.
        /// </summary>
        string Printed
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        string SendTo
        { get; set; }

    }
}
