/*
 * Describes one queued letter for a patient, with its language, office, recipient, date and
 * printed flag; Order is read-only and SaveForRecordSetSupport returns an ICRUD.
 */
using System;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface ILettersQueue
    {
        DateTime Date
        { get; set; }
        int Language
        { get; set; }
        int LetterID
        { get; set; }
        int OfficeID
        { get; set; }
        int Order
        { get; }
        int PatsNumber
        { get; set; }
        bool Printed
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        string SendTo
        { get; set; }

    }
}
