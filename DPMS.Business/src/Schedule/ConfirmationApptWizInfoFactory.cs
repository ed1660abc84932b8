/*
 * Gathers what the appointment confirmation wizard shows for one patient and one appointment. Get
 * stores the patient number and appointment id and runs the object through the data portal.
 * DataPortal_Execute reads five result sets from one stored procedure, in this order: patient,
 * billing party, treatment plans, appointment and new-patient status. It then loads financial
 * aging through FinInfoFactory. PatientNewStatus falls back to a default record built from the
 * loaded patient when the procedure returned none, and PatientAccountBalance totals the financial
 * data, so both are usable only after execution.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Financial;
using DPMS.Business.Interfaces;
using DPMS.Business.Personal;
using static DPMS.Business.Security.Credential;
using DPMS.Business.Treatment;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class ConfirmationApptWizInfoFactory : CommandBase<ConfirmationApptWizInfoFactory>
    {
        #region Private declarations
        FinInfoFactory _FinInfo;
        TNewStatus _PatientNewStatus;
        TBillParty _CurrentBillParty;
        TAppt _CurrentAppt;
        TDentalTreatmentPlanList _TreatmentPlanList;
        TPat _CurrentPatient;
        int _PatsNumber, _ApptID;
        #endregion
        #region Public properties
        public TPat CurrentPatient
        {
            get { return _CurrentPatient; }
            set { _CurrentPatient = value; }
        }
        public TBillParty CurrentBillParty
        {
            get { return _CurrentBillParty; }
            set { _CurrentBillParty = value; }
        }
        public TDentalTreatmentPlanList TreatmentPlanList
        {
            get { return _TreatmentPlanList; }
            set { _TreatmentPlanList = value; }
        }
        public TAppt CurrentAppt
        {
            get { return _CurrentAppt; }
            set { _CurrentAppt = value; }
        }
        public TNewStatus PatientNewStatus
        {
            get
            {
                // Reached when the fifth result set had no row or the property was set to null.
                // The default built here is kept and returned on later reads.
                if (_PatientNewStatus == null)
                {
                    _PatientNewStatus = TNewStatus.NewTNewStatus();
                    _PatientNewStatus.NewStatusPatsNumber = _PatsNumber;
                    _PatientNewStatus.NewStatusDateAdded = DateTimer.Now;
                    _PatientNewStatus.NewStatusAddedBy = SystemUser.UserID;
                    _PatientNewStatus.NewStatusInOffice = false;
                    // Needs CurrentPatient from the first result set. Insurance counts as present
                    // whenever a primary policy id is set.
                    _PatientNewStatus.NewStatusHaveIns = CurrentPatient.PatsPrimaryInsPolID == null ? false : true;
                    // get insurance plan name
                    string InsuranceCarrierName = string.Empty;
                    if (CurrentPatient.PatsPrimaryInsPolID.HasValue)
                    {
                        DPMS.Business.Insurance.TInsurancePol PlanInfo = DPMS.Business.Insurance.TInsurancePol.GetByPolicyID(CurrentPatient.PatsPrimaryInsPolID.Value);
                        // The carrier name stays empty when there is no primary policy or the
                        // policy has no carrier id. Otherwise it is read from the policy's carrier
                        // record.
                        if (PlanInfo.PolCarrierID != null)
                        {
                            InsuranceCarrierName = Insurance.TInsuranceCarrier.GetByCarrierID(PlanInfo.PolCarrierID.Value).CarrierName;
                        }
                    }

                    _PatientNewStatus.NewStatusInsCo = InsuranceCarrierName;
                    _PatientNewStatus.NewStatusUnderstandIns = false;
                    // Set to true only when the patient has a non-empty home phone.
                    _PatientNewStatus.NewStatusCallHome = !string.IsNullOrEmpty(CurrentPatient.PatsHomePhone);
                }
                return _PatientNewStatus;
            }
            set { _PatientNewStatus = value; }
        }
        public decimal PatientAccountBalance
        {
            get
            {
                // Adds the DueNow amount of every line in FamilyAgeLines and gives zero when there
                // are no lines. _FinInfo is set only by DataPortal_Execute.
                return _FinInfo.FamilyAgeLines.Sum(x => x.DueNow);
            }
        }

        #endregion
        #region Data Access
        protected override void DataPortal_Execute()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("usp_ConfirmationWiz_ByPatientNumber", cn))
                {
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@PatsNumber", _PatsNumber);
                    cm.Parameters.AddWithValue("@ApptID", _ApptID);
                    using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // The reader calls must follow the procedure's result-set order. Each Fill
                        // reads from the current set and NextResult moves to the next, so
                        // reordering them would map columns from the wrong set.
                        FillPatient(reader);
                        reader.NextResult();
                        FillBillParty(reader);
                        reader.NextResult();
                        FillTreatmentList(reader);
                        reader.NextResult();
                        FillAppt(reader);
                        reader.NextResult();
                        FillNewStatus(reader);
                    }
                }
                // Loaded after the five result sets are read, from the patient number alone.
                _FinInfo = FinInfoFactory.GetByPatient(_PatsNumber);
            }
        }
        #endregion
        #region PrivateTypes
        /// <summary>
        /// Like FillBillParty, FillAppt and FillPatient, this reads only the first row of its set.
        /// When the set is empty it leaves the field unchanged, which is null after a fresh Get.
        /// </summary>
        private void FillNewStatus(SafeDataReader reader)
        {
            if (reader.Read())
            {
                _PatientNewStatus = new Personal.TNewStatus(reader);
            }
        }
        private void FillBillParty(SafeDataReader reader)
        {
            if (reader.Read())
            {
                _CurrentBillParty = new TBillParty(reader);
            }
        }
        private void FillAppt(SafeDataReader reader)
        {
            if (reader.Read())
            {
                _CurrentAppt = new TAppt(reader);
            }
        }
        private void FillTreatmentList(SafeDataReader reader)
        {
            // Unlike the single-row sets, the plan list is always created, so a set with no rows
            // gives an empty list.
            _TreatmentPlanList = TDentalTreatmentPlanList.NewList();
            if (reader.Read())
            {
                do
                {
                    _TreatmentPlanList.Add(new TDentalTreatmentPlan(reader));
                } while (reader.Read());
            }
        }
        private void FillPatient(SafeDataReader reader)
        {
            if (reader.Read())
            {
                CurrentPatient = new Personal.TPat(reader);
            }
        }
        #endregion
        #region FactoryMethods
        public static ConfirmationApptWizInfoFactory Get(int patsNumber, int apptID)
        {
            // Returns the instance that comes back from the data portal after DataPortal_Execute
            // has run.
            return DataPortal.Execute<ConfirmationApptWizInfoFactory>(new ConfirmationApptWizInfoFactory
            {
                _PatsNumber = patsNumber, _ApptID = apptID
            });
        }
        #endregion
    }
}
