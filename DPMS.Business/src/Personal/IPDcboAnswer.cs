/*
 * Holds one answer text for a combo field, with a read-only ID and nullable CboFieldID.
 */
using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    public interface IPDcboAnswer
    {
        int CboAnswerID
        { get; }
        string CboAnswerText
        { get; set; }
        Nullable<int> CboFieldID
        { get; set; }
        int OfficeID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}
