/*
 * Acts as the merge data source for one patient. The constructor loads the patient, its bill
 * party, medical history and patient database items, then copies them once into plain merge info
 * objects that the Get methods hand back. Save methods write accepted values into those same
 * loaded objects and raise a cancelable event so subscribers can veto. They persist only when no
 * handler set Cancel, and a Yes history answer may also add a clinical flag alert.
 */
using DPMS.Business.Clinical;
using DPMS.Business.OnlineServices.Extensions;
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Business.Personal;
using static DPMS.Business.Security.Credential;
using Csla;

using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.OnlineServices.Merge
{
	public class SmileLinkMergeDataSource : IMergeDataSource
	{
		/// <summary>
		/// These are the loaded business objects that the save calls edit and persist, so they must
		/// stay the instances read in the constructor.
		/// </summary>
		TPat _Patient;
		TBillParty _Family;
		List<TMedicalHistory> _MedicalHistory;
		List<PatientDatabaseItem> _PatientDatabaseQuestions;
		/// <summary>
		/// These snapshots are built once by LoadData, and the Get methods return these same
		/// instances, so a caller's edits to them show on later Get calls.
		/// </summary>
		IHaveMergePatientInfo _PatientInfo;
		IHaveMergeFamilyInfo _FamilyInfo;
		List<IHaveMergeMedicalHistoryInfo> _MedicalHistoryInfos;
		List<IHaveMergePatientDatabaseQuestion> _PatientDatabaseQuestionInfos;

		/// <summary>
		/// Loads everything eagerly. A patient without a bill party number is rejected with
		/// ArgumentException before any field is set, because the family lookup needs that number.
		/// </summary>
		public SmileLinkMergeDataSource(int PatientID)
		{
			TPat patient = TPat.GetByPatsNumber(PatientID);

			if (!patient.PatsBillPartyNumber.HasValue)
				throw new ArgumentException("Patient has no bill party number.");

			_Patient = patient;
			_Family = TBillParty.GetByBillPartyNumber(_Patient.PatsBillPartyNumber.Value);

			_MedicalHistory = TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = _Patient.PatsNumber }).ToList();
			BasicPatientDatabaseProvider snqProvider = new BasicPatientDatabaseProvider();
			_PatientDatabaseQuestions = snqProvider.GetPatientDatabaseItems(_Patient.PatsNumber);
			LoadData();
		}

		/// <summary>
		/// Only the given patient's number is used and the record is reloaded, so unsaved edits on
		/// the passed object are not carried over.
		/// </summary>
		public SmileLinkMergeDataSource(TPat Patient) : this(Patient.PatsNumber) { }

		/// <summary>
		/// History items keep only the question ID and answer, and questionnaire items map FieldID
		/// to QuestionID, which is the key the save methods later match on.
		/// </summary>
		private void LoadData()
		{
			_PatientInfo = new BasicMergePatientInfo
			{
				PatientID = _Patient.PatsNumber,
				FirstName = _Patient.PatsFirstName,
				MiddleInitial = _Patient.PatsMiddleInit,
				LastName = _Patient.PatsLastName,
				Address1 = _Patient.PatsAddress1,
				Address2 = _Patient.PatsAddress2,
				City = _Patient.PatsCity,
				State = _Patient.PatsState,
				Zip = _Patient.PatsZip,
				HomePhone = _Patient.PatsHomePhone,
				WorkPhone = _Patient.PatsWorkPhone,
				WorkExt = _Patient.PatsWorkExt,
				CellPhone = _Patient.PatsCellPhone,
				Email = _Patient.PatsEMail,
				Gender = _Patient.PatsGender,
			};

			_FamilyInfo = new BasicMergeFamilyInfo
			{
				FamilyID = _Family.BillPartyNumber,
				FirstName = _Family.BillPartyFirstName,
				MiddleInitial = _Family.BillPartyMiddleInit,
				LastName = _Family.BillPartyLastName,
				Address1 = _Family.BillPartyAddress1,
				Address2 = _Family.BillPartyAddress2,
				City = _Family.BillPartyCity,
				State = _Family.BillPartyState,
				Zip = _Family.BillPartyZip,
				HomePhone = _Family.BillPartyHomePhone,
				WorkPhone = _Family.BillPartyWorkPhone,
				WorkExt = _Family.BillPartyWorkExt,
				DriversLicense = _Family.BillPartyDLNumber,
				SSN = _Family.BillPartySSN,
				CellPhone = _Family.BillPartyCellPhone,
			};

			_MedicalHistoryInfos = new List<IHaveMergeMedicalHistoryInfo>();
			foreach (var m in _MedicalHistory)
			{
				_MedicalHistoryInfos.Add(new BasicMergeMedicalHistoryInfo()
				{
					QuestionID = m.QuestionID,
					Answer = m.Answer
				});
			}

            _PatientDatabaseQuestionInfos = new List<IHaveMergePatientDatabaseQuestion>();
            foreach (var m in _PatientDatabaseQuestions)
            {
                _PatientDatabaseQuestionInfos.Add(new BasicMergePatientDatabaseQuestion()
                {
                    QuestionID = m.FieldID,
                    Answer = m.AnswerAsString,
                    GroupName = m.GroupName
                });
            }
        }

		#region Events
		/// <summary>
		/// Each event is raised before a save with the object about to be written; a handler
		/// setting Cancel stops that save and makes the Save method return false.
		/// </summary>
		public event EventHandler<CancelableEventArgs<TPat>> PatientSaving;
		public event EventHandler<CancelableEventArgs<TBillParty>> FamilySaving;
		public event EventHandler<CancelableEventArgs<TMedicalHistory>> MedicalHistorySaving;
		public event EventHandler<CancelableEventArgs<PatientDatabaseItem>> PatientDatabaseSaving;


		/// <summary>
		/// All handlers see one shared args object, so the Cancel value left after the last handler
		/// is what the caller gets; with no subscribers it stays false.
		/// </summary>
		void OnPatientSaving(TPat Patient, ref bool Cancel)
		{
			CancelableEventArgs<TPat> e = new CancelableEventArgs<TPat>
			{
				Value = Patient,
				Cancel = false
			};

			if (PatientSaving != null)
				PatientSaving(this, e);

			Cancel = e.Cancel;
		}

		void OnFamilySaving(TBillParty Family, ref bool Cancel)
		{
			CancelableEventArgs<TBillParty> e = new CancelableEventArgs<TBillParty>
			{
				Value = Family,
				Cancel = false
			};

			if (FamilySaving != null)
				FamilySaving(this, e);

			Cancel = e.Cancel;
		}

		void OnMedicalHistorySaving(TMedicalHistory History, ref bool Cancel)
		{
			CancelableEventArgs<TMedicalHistory> e = new CancelableEventArgs<TMedicalHistory>
			{
				Value = History,
				Cancel = false
			};

			if (MedicalHistorySaving != null)
				MedicalHistorySaving(this, e);

			Cancel = e.Cancel;
		}

		void OnPatientDatabaseSaving(PatientDatabaseItem Info, ref bool Cancel)
		{
			CancelableEventArgs<PatientDatabaseItem> e = new CancelableEventArgs<PatientDatabaseItem>
			{
				Value = Info,
				Cancel = false
			};

			if (PatientDatabaseSaving != null)
				PatientDatabaseSaving(this, e);

			Cancel = e.Cancel;
		}

		/// <summary>
		/// Creates a flag alert for a Yes answer only when the question is marked as an alert with
		/// answer type "1" and the patient has no undeleted flag alert whose description equals the
		/// history's question text.
		/// </summary>
		void SaveMedicalAlert(TMedicalHistory med)
		{
			if (med.Answer == "Yes")
			{
				TMedicalHistoryQuestion medQ = TMedicalHistoryQuestionList.GetByMedQuestionID(med.QuestionID).FirstOrDefault();
				if (medQ != null && medQ.MedAlert && medQ.MedAnswerType == "1")
				{
					if (TClinicalAlertList.Get(new TClinicalAlertCriteria { AlertsPatsNumber = med.PatsNumber, AlertsDeleted = false })
						.Where(x => x.AlertsDesc == med.QuestionText && x.AlertsCategory == (short)TClinicalAlert.ClinicalAlertsCategory.Flag)
						.FirstOrDefault() == null)
					{
						DateTime now = DateTimer.Now;
						TClinicalAlert alert = TClinicalAlert.NewTClinicalAlert();
						alert.AlertsPatsNumber = med.PatsNumber;
						alert.AlertsDateTime = now;
						alert.AlertsUserID = SystemUser.UserID;
						alert.AlertsCategory = (short)TClinicalAlert.ClinicalAlertsCategory.Flag;
						alert.AlertsDesc = medQ.MedQuestion;
						alert.AlertsImportance = (short)TClinicalAlert.ClinicalAlertsImportance.Level1;
						alert.AlertsPopup = true;
						alert.AlertsDeleted = false;
						alert.AlertsStopPopupForDay = false;
						alert.AlertActivateDate = now;
						// int.Parse throws FormatException if the configured office number is not
						// numeric, after the alert fields are set but before the save.
						alert.OfficeID = int.Parse(Maint.TConfig.Current.ConfigOfficeNumber);
						alert.Save();
					}
				}
			}
		}
		#endregion	

		#region Interface Implementation
		/// <summary>
		/// Returns the snapshot from construction and ignores the PatientID argument, as do the
		/// other Get methods with their IDs.
		/// </summary>
		public IHaveMergePatientInfo GetPatientInfo(int PatientID)
		{
			return _PatientInfo;
		}

		public IHaveMergeFamilyInfo GetFamilyInfo(int FamilyID)
		{
			return _FamilyInfo;
		}

		public List<IHaveMergeMedicalHistoryInfo> GetMedicalHistoryInfo(int PatientID)
		{
			return _MedicalHistoryInfos;
		}

		/// <summary>
		/// Only the patient number is filled; the image and upload date stay at their defaults.
		/// </summary>
		public IHaveMergePatientImageInfo GetPatientImage(int PatientID)
		{
			BasicMergePatientImageInfo imageInfo = new BasicMergePatientImageInfo();
			imageInfo.PatientID = _Patient.PatsNumber;
			int? ImageID = _Patient.PatsImagePageID;
			return imageInfo;
		}

		/// <summary>
		/// Returns a new empty list on every call, so callers see no insurance entries.
		/// </summary>
		public List<IHaveMergeInsuranceInfo> GetInsuranceInfo(int PatientID)
		{
			return new List<IHaveMergeInsuranceInfo>();
		}

		public List<IHaveMergePatientDatabaseQuestion> GetPatientDatabaseQuestionInfos(int PatientID)
		{
			return _PatientDatabaseQuestionInfos;
		}

		/// <summary>
		/// Values are copied into the cached patient before the event, so handlers see the merged
		/// state; on cancel the copied values stay in memory but nothing is saved.
		/// </summary>
		public bool SavePatient(IHaveMergePatientInfo AcceptedItem)
		{
			_Patient.CopyDataFrom(AcceptedItem);

			bool Cancel = false;
			OnPatientSaving(this._Patient, ref Cancel);

			if (!Cancel)
				_Patient.Save();

			return !Cancel;
		}

		public bool SaveFamily(IHaveMergeFamilyInfo AcceptedItem)
		{
			_Family.CopyDataFrom(AcceptedItem);

			bool Cancel = false;
			OnFamilySaving(this._Family, ref Cancel);

			if (!Cancel)
				_Family.Save();

			return !Cancel;
		}

		/// <summary>
		/// Updates the matching loaded history row or, when the question has no row yet, creates
		/// one for this patient. Both paths stamp the current time, raise the cancelable event and
		/// save; for example, a Yes for a new question creates the row, saves it, then may add a
		/// flag alert.
		/// </summary>
		public bool SaveHistory(IHaveMergeMedicalHistoryInfo AcceptedItem)
		{
			bool Cancel = false;

			TMedicalHistory med = this._MedicalHistory.FirstOrDefault(x => x.QuestionID == AcceptedItem.QuestionID);
			if (med != null)
			{
				med.Answer = AcceptedItem.Answer;
				med.HistoryDate = DateTimer.Now;
				OnMedicalHistorySaving(med, ref Cancel);
				if (!Cancel)
					med = med.Save();
			}
			else
			{
				med = TMedicalHistory.NewTMedicalHistory();
				med.Answer = AcceptedItem.Answer;
				med.HistoryDate = DateTimer.Now;
				med.PatsNumber = _Patient.PatsNumber;
				med.QuestionID = AcceptedItem.QuestionID;
				OnMedicalHistorySaving(med, ref Cancel);
				if (!Cancel)
					med = med.Save();
			}
			if (!Cancel && med.Answer == "Yes")
			{
				SaveMedicalAlert(med);
			}

			return !Cancel;
		}

		/// <summary>
		/// Reports success without storing anything.
		/// </summary>
		public bool SavePatientImage(IHaveMergePatientImageInfo PatientImage)
		{
			return true;
		}

		/// <summary>
		/// Unlike SaveHistory, this does not create an answer whose question ID matches no loaded
		/// item; it returns false without raising the event.
		/// </summary>
		public bool SavePatientDatabaseQuestions(IHaveMergePatientDatabaseQuestion AcceptedItem)
		{
            PatientDatabaseItem info = _PatientDatabaseQuestions.FirstOrDefault(x => x.FieldID == AcceptedItem.QuestionID);
            if (info != null)
            {
                info.AnswerAsString = AcceptedItem.Answer;
                bool Cancel = false;
                OnPatientDatabaseSaving(info, ref Cancel);

                if (!Cancel)
                    info.Save();

                return !Cancel;
            }
            return false;
        }
            
		/// <summary>
		/// The delete calls and MarkInsuranceAsViewed change nothing and return false.
		/// </summary>
		public bool DeletePatient(IHaveMergePatientInfo AcceptedItem)
		{
			return false;
		}

		public bool DeleteFamily(IHaveMergeFamilyInfo AcceptedItem)
		{
			return false;
		}

		public bool DeleteHistory(IHaveMergePatientInfo AcceptedItem)
		{
			return false;
		}

		public bool DeletePatientDatabaseQuestions(IHaveMergePatientInfo AcceptedItem)
		{
			return false;
		}

		public bool DeletePatientImage(IHaveMergePatientImageInfo PatientImage)
		{
			return false;
		}

		public bool MarkInsuranceAsViewed(int PatientID)
		{
			return false;
		}

		#endregion
	}
}
