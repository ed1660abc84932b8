/*
 * Groups settable service properties for AR, patients, patient lists, insurance check details and
 * fee schedules, so one object can hand out each service. Nothing here creates the services;
 * whoever sets each property supplies it.
 */
using DPMS.Business.Personal;
using DPMS.Business.Insurance;
using DPMS.Business.Clinical;
using DPMS.Business.Financial;

namespace DPMS.Business
{
  public interface IServiceFactory
  {
    IARService TAR { get; set; }

    IPatService TPat { get; set; }

    IPatListService TPatList { get; set; }

    IInsCheckDetailService InsCheckDetail { get; set; }
    IFeeScheduleTypeListService TFeeScheduleTypeList { get; set; }
    IFeeScheduleService TFeeSchedule {get;set;}
    
    IFeeScheduleAmtService TFeeScheduleAmt { get; set; }
    
  }
}
