/*
 * Objects that exchange an ICEDetail (nested in InsuranceCoverageEstimator), can be posted, return
 * their filed TInsurancePol and raise PropertyChanged.
 */
using System.ComponentModel;
using static DPMS.Business.Insurance.InsuranceCoverageEstimator;

namespace DPMS.Business.Insurance
{
    public interface IICEable : INotifyPropertyChanged
    {
        void SetDetails(ICEDetail args);
        ICEDetail GetDetails();
        void Post();
        TInsurancePol GetFiledPolicy();
    }
}
