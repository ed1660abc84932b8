/*
 * Remaining deductible and remaining coverage for one PolicyID in one FiscalYear, with Dtmodfd and
 * a save call.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsDeductible
    {
        decimal CoverageRemaining
        {
            get;
            set;
        }

        decimal DeductibleRemaining
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        int FiscalYear
        {
            get;
            set;
        }

        int PolicyID
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();
    }
}
