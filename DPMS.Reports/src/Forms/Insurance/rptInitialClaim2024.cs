using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>
    /// The 2024 ADA claim form (J43024) with its form image: the layout of
    /// rptInitialClaim2024DataOnly, whose picture is kept.
    /// </summary>
    public class rptInitialClaim2024 : rptInitialClaim2024DataOnly
    {
        public static new XtraReport Get(DPMS.Business.Insurance.TInsuranceInitialClaim Claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> DetailList)
        {
            return rptInitialClaim2024DataOnly.Get(Claim, DetailList, false);
        }
    }
}
