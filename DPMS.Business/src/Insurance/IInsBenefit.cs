/*
 * A benefit row linked to a coverage through CoverageID. It holds a percentage, a type code,
 * notes, Dtmodfd and OfficeID, plus a SaveForRecordSetSupport call.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsBenefit
    {
        int BenefitID
        {
            get;
            set;
        }

        string BenefitNotes
        {
            get;
            set;
        }

        int BenefitPercent
        {
            get;
            set;
        }

        /// <summary>
        /// BenefitType is a plain int here. The BenefitType enum starts at 1 (PROCEDURE_BENEFIT),
        /// so a value of 0 matches no member.
        /// </summary>
        int BenefitType
        {
            get;
            set;
        }

        int CoverageID
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();
    }
}
