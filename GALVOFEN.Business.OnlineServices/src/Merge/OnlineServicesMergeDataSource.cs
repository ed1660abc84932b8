/*
 * Implements IMergeDataSource over the OnlineServicesAPI merge calls for a single office, with
 * every call scoped by the office ID given at construction. Reads fetch a patient's records from
 * the online service and deletes remove them from it. Its save methods write nothing and return
 * false, so records are only read from this source and deleted from it once merged.
 */
using DPMS.Business.OnlineServices.Merge.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.OnlineServices.Merge
{
    public class OnlineServicesMergeDataSource : IMergeDataSource
    {
        /// <summary>
        /// Office ID passed with every API call to scope reads, deletes and viewed-marking.
        /// </summary>
        int _OfficeID;

        private OnlineServicesMergeDataSource() { }
        public OnlineServicesMergeDataSource(int OfficeID)
        {
            _OfficeID = OfficeID;
        }

        /// <summary>
        /// When the service has no patient, an empty BasicMergePatientInfo carrying the requested
        /// PatientID is returned instead of null, so the merge still has an object to compare and
        /// an ID to delete by.
        /// </summary>
        public IHaveMergePatientInfo GetPatientInfo(int PatientID)
        {
            BasicMergePatientInfo result = OnlineServicesAPI.Merge.Patient.GetFromOnlineServices(PatientID, _OfficeID);
            if (result == null)
            {
                result = new BasicMergePatientInfo();
                result.PatientID = PatientID;
            }

            return result;
        }

        /// <summary>
        /// Uses the same fallback as GetPatientInfo: an empty family record carrying the requested
        /// FamilyID.
        /// </summary>
        public IHaveMergeFamilyInfo GetFamilyInfo(int FamilyID)
        {
            BasicMergeFamilyInfo result = OnlineServicesAPI.Merge.Family.GetFromOnlineServices(FamilyID, _OfficeID);
            if (result == null)
            {
                result = new BasicMergeFamilyInfo();
                result.FamilyID = FamilyID;
            }
            return result;
        }

        /// <summary>
        /// Copies the service's results into a new list typed as the interface the caller expects.
        /// </summary>
        public List<IHaveMergeMedicalHistoryInfo> GetMedicalHistoryInfo(int PatientID)
        {
            List<IHaveMergeMedicalHistoryInfo> result = new List<IHaveMergeMedicalHistoryInfo>();
            result.AddRange(OnlineServicesAPI.Merge.MedicalHistory.GetFromOnlineServices(PatientID, _OfficeID));
            return result;
        }

        /// <summary>
        /// Falls back to an empty image record holding the PatientID, which DeletePatientImage
        /// later uses to remove the image.
        /// </summary>
        public IHaveMergePatientImageInfo GetPatientImage(int PatientID)
        {
            BasicMergePatientImageInfo result = OnlineServicesAPI.Merge.PatientImage.GetFromOnlineServices(PatientID, _OfficeID);
            if (result == null)
            {
                result = new BasicMergePatientImageInfo();
                result.PatientID = PatientID;
            }

            return result;
        }

        /// <summary>
        /// Returns only insurance the service reports as not yet viewed; MarkInsuranceAsViewed
        /// changes that state.
        /// </summary>
        public List<IHaveMergeInsuranceInfo> GetInsuranceInfo(int PatientID)
        {
            List<IHaveMergeInsuranceInfo> result = new List<IHaveMergeInsuranceInfo>();
            result.AddRange(OnlineServicesAPI.Merge.Insurance.GetUnviewedInsurance(PatientID, _OfficeID));
            return result;
        }


        /// <summary>
        /// A false result tells the caller the save did not happen; in Merger that blocks the
        /// delete that follows a successful save.
        /// </summary>
        public bool SavePatient(IHaveMergePatientInfo AcceptedItem)
        {
            //  don't save anything - wait until all merge items are complete and then delete from server
            return false;
        }

        public bool SaveFamily(IHaveMergeFamilyInfo AcceptedItem)
        {
            //  don't save anything - wait until all merge items are complete and then delete from server
            return false;
        }

        public bool SaveHistory(IHaveMergeMedicalHistoryInfo AcceptedItem)
        {
            //  don't save anything - wait until all merge items are complete and then delete from server
            return false;
        }

        public bool SavePatientImage(IHaveMergePatientImageInfo PatientImage)
        {
            //  don't save anything - wait until all merge items are complete and then delete from server
            return false;
        }


        /// <summary>
        /// Only the item's PatientID and the office ID reach the service, and true is returned
        /// whenever the API call returns without throwing.
        /// </summary>
        public bool DeletePatient(IHaveMergePatientInfo AcceptedItem)
        {
            OnlineServicesAPI.Merge.Patient.DeleteFromOnlineServices(AcceptedItem.PatientID, _OfficeID);
            return true;
        }

        public bool DeleteFamily(IHaveMergeFamilyInfo AcceptedItem)
        {
            OnlineServicesAPI.Merge.Family.DeleteFromOnlineServices(AcceptedItem.FamilyID, _OfficeID);
            return true;
        }

        /// <summary>
        /// Takes patient info rather than a history entry and removes the patient's medical history
        /// by PatientID in one call.
        /// </summary>
        public bool DeleteHistory(IHaveMergePatientInfo AcceptedItem)
        {
            OnlineServicesAPI.Merge.MedicalHistory.DeleteFromOnlineServices(AcceptedItem.PatientID, _OfficeID);
            return true;
        }

        /// <summary>
        /// The image is removed by PatientID, so an empty fallback image from GetPatientImage still
        /// identifies the right patient.
        /// </summary>
        public bool DeletePatientImage(IHaveMergePatientImageInfo PatientImage)
        {
            OnlineServicesAPI.Merge.PatientImage.RemoveImage(PatientImage.PatientID, _OfficeID);
            return true;
        }

        public bool MarkInsuranceAsViewed(int PatientID)
        {
            OnlineServicesAPI.Merge.Insurance.MarkAsViewed(PatientID, _OfficeID);
            return true;
        }

        public List<IHaveMergePatientDatabaseQuestion> GetPatientDatabaseQuestionInfos(int PatientID )
        {
            List<IHaveMergePatientDatabaseQuestion> result = new List<IHaveMergePatientDatabaseQuestion>();
            result.AddRange(OnlineServicesAPI.Merge.PatientDatabase.GetFromOnlineServices(PatientID, _OfficeID));
            return result;
        }

        public bool SavePatientDatabaseQuestions(IHaveMergePatientDatabaseQuestion AcceptedItem)
        {
            //  don't save anything - wait until all merge items are complete and then delete from server
            return false;
        }

        /// <summary>
        /// Removes the patient's questions by PatientID alone, with no group name, which is why
        /// Merger calls it only after the last group has been passed.
        /// </summary>
        public bool DeletePatientDatabaseQuestions(IHaveMergePatientInfo AcceptedItem)
        {
            OnlineServicesAPI.Merge.PatientDatabase.DeleteFromOnlineServices(AcceptedItem.PatientID, _OfficeID);
            return true;
        }
    }
}
