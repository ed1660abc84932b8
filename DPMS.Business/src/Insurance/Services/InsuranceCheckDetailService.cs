/*
 * Creates check-detail objects for IInsuranceCheckDetailService by wrapping the given
 * IInsCheckDetail in a new InsuranceCheckDetail.
 */
namespace DPMS.Business.Insurance.Services {
    using Personal;
    internal class InsuranceCheckDetailService : IInsuranceCheckDetailService {
        #region IInsuranceCheckDetailService Members

        public IInsuranceCheckDetail NewInsuranceCheckDetail(IInsCheckDetail detail) {
            return new InsuranceCheckDetail(detail);
        }


        #endregion
    }
}
