/*
 * Builds, for one patient, the set of providers a tooth chart draws from: procedure code details,
 * the active codes offered as optional procedures, current, completed historical and out-of-office
 * existing treatment plans, and the patient's tooth descriptors. Everything is loaded once in the
 * constructor, so the properties show the data as it stood at construction. Only TxPlansCurrent
 * can be replaced afterwards, since it alone has a public setter.
 */
using System.Linq;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Providers;
using DPMS.Business.Extensions;
using DPMS.Business.Treatment;
using DPMS.Business.Treatment.Providers;

namespace DPMS.Business.ToothCharting.Managers
{
    public class ToothChartingPresenter
    {
        #region Properties

        public int PatientID { get; private set; }
        public IProcedureCodeInfoProvider ProcedureCodeInfo { get; private set; }
        public IProcedureListProvider OptionalProcedures { get; private set; }
        public ITreatmentPlanListProvider TxPlansCurrent { get; set; }
        public ITreatmentPlanListProvider TxPlansHistorical { get; private set; }
        public ITreatmentPlanListProvider TxPlansPreExisting { get; private set; }
        public ToothDescriptorList ToothDescriptors { get; private set; }

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ToothChartingPresenter"/> class.
        /// </summary>
        /// <param name="patientID">The patient ID.</param>
        public ToothChartingPresenter(int patientID)
        {
            PatientID = patientID;
            ProcedureCodeInfo = new BasicProcedureCodeInfoProvider(TInsProcCodeList.All);
            OptionalProcedures = new BasicProcedureListProvider(TInsProcCodeList.All.ActiveCodes());
            TxPlansCurrent = new BasicTreatmentPlanListProvider(TreatmentHistory.PatientTreatment(PatientID, true, true));
            TxPlansHistorical = new BasicTreatmentPlanListProvider(TreatmentHistory.PatientTreatmentHistory(PatientID, true, true, true).Completed());
            // Pre-existing plans come straight from the plan list, filtered by patient number and
            // the existing-out-of-office status, rather than through the treatment history calls
            // above.
            TxPlansPreExisting = new BasicTreatmentPlanListProvider(TDentalTreatmentPlanList.Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatientID, TxStatus = (int)TreatmentResolver.TxStatus.STATUS_EXISTING_OUT_OF_OFFICE }));
            ToothDescriptors = ToothDescriptorList.GetByPatsNumber(PatientID);
        }

        #endregion
    }
}
