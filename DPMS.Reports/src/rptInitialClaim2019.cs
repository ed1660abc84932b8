using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>
    /// The 2019 ADA claim form (J430T) with its form image: the layout of
    /// rptInitialClaim2019DataOnly, whose picture is kept.
    /// </summary>
    public class rptInitialClaim2019 : rptInitialClaim2019DataOnly
    {
        public static new XtraReport Get(DPMS.Business.Insurance.TInsuranceInitialClaim Claim, List<DPMS.Business.Insurance.TInsuranceInitialClaimDetail> DetailList)
        {
            return rptInitialClaim2019DataOnly.Get(Claim, DetailList, false);
        }
    }
}
