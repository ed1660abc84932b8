using DPMS.Business.Clinical;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;

namespace DPMS.Business
{
    /// <summary>
    /// The services of <see cref="IServiceFactory"/>, each backed by its business object.
    /// </summary>
    public class ServiceFactory : IServiceFactory
    {
        public IARService TAR { get; set; } = new ARService();

        public IPatService TPat { get; set; } = new PatService();

        public IPatListService TPatList { get; set; } = new PatListService();

        public IInsCheckDetailService InsCheckDetail { get; set; } = new InsCheckDetailService();

        public IFeeScheduleTypeListService TFeeScheduleTypeList { get; set; } = new FeeScheduleTypeListService();

        public IFeeScheduleService TFeeSchedule { get; set; } = new FeeScheduleService();

        public IFeeScheduleAmtService TFeeScheduleAmt { get; set; } = new FeeScheduleAmtService();
    }
}
