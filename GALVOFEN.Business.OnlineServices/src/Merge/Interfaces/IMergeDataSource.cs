/*
 * Defines the contract a merge runs against. Read calls supply the current patient, family, image,
 * questionnaire, history and insurance data, save calls write back one accepted item each, delete
 * calls take an item to remove, and insurance can be marked as viewed; every write reports its
 * outcome as a bool.
 */
using System;
using System.Collections.Generic;

namespace DPMS.Business.OnlineServices.Merge.Interfaces
{
	/// <summary>
	/// Interface that allows us to abstract all public data access to the GALVOFEN Business Object
	/// </summary>
	public interface IMergeDataSource
	{
		IHaveMergePatientInfo GetPatientInfo(int PatientID);
		IHaveMergeFamilyInfo  GetFamilyInfo(int FamilyID);
		IHaveMergePatientImageInfo GetPatientImage(int PatientID);
		List<IHaveMergePatientDatabaseQuestion> GetPatientDatabaseQuestionInfos(int PatientID);
		List<IHaveMergeMedicalHistoryInfo> GetMedicalHistoryInfo(int PatientID);
		List<IHaveMergeInsuranceInfo> GetInsuranceInfo(int PatientID);

		bool SavePatient(IHaveMergePatientInfo AcceptedItem);
		bool SaveFamily(IHaveMergeFamilyInfo AcceptedItem);
		bool SaveHistory(IHaveMergeMedicalHistoryInfo AcceptedItem);
		bool SavePatientImage(IHaveMergePatientImageInfo PatientImage);
		bool SavePatientDatabaseQuestions(IHaveMergePatientDatabaseQuestion AcceptedItem);

		bool DeletePatient(IHaveMergePatientInfo AcceptedItem);
		bool DeleteFamily(IHaveMergeFamilyInfo AcceptedItem);
		/// <summary>
		/// The history and questionnaire deletes take the patient info, not a single history or
		/// question item.
		/// </summary>
		bool DeleteHistory(IHaveMergePatientInfo AcceptedItem);
		bool DeletePatientImage(IHaveMergePatientImageInfo PatientImage);
		bool DeletePatientDatabaseQuestions(IHaveMergePatientInfo AcceptedItem);

		bool MarkInsuranceAsViewed(int PatientID);
	}
}
