using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial;
using DPMS.Business.Letters;

namespace DPMS.Business.Personal.Info
{
    /// <summary>
    /// Everything the personal screen shows of one patient: the patient and its bill party (each in
    /// a one-item list, so the bound list saves it when an edit ends), the family, the other
    /// responsible parties, the auto-drafts of the family, the patient's note and the lookup lists.
    /// </summary>
    [Serializable]
    public class PersonalInfo
    {
        /// <summary>
        /// The tab of the personal screen being worked on.
        /// </summary>
        public enum PersonalTabPage
        {
            None,
            Patient,
            BillingParty,
            MoreInfo,
            AutoDraft,
            Misc,
            AllContacts,
        }

        private PersonalInfo() { }

        /// <summary>
        /// The patient's personal information, or null when no patient has that number.
        /// </summary>
        public static PersonalInfo GetByPatientNumber(int patsNumber)
        {
            var patients = TPatList.GetByPatsNumber(patsNumber);
            if (patients.Count == 0)
                return null;
            var info = new PersonalInfo { TPatList = patients };
            var billPartyNumber = info.CurrentPatient.PatsBillPartyNumber;
            info.PatsBillPartyList = billPartyNumber.HasValue
                ? TBillPartyList.GetByBillPartyNumber(billPartyNumber.Value)
                : TBillPartyList.NewList();
            info.RefreshResponsiblePartyList();
            info.AutoDraftHeaderList = billPartyNumber.HasValue
                ? TAutoDraftHeaderList.Get(new TAutoDraftHeaderCriteria { BillPartyNumber = billPartyNumber.Value })
                : TAutoDraftHeaderList.NewList();
            info.PatientNote = TNote.Exists(new TNoteCriteria { NotesPatsNumber = patsNumber })
                ? TNote.GetByNotesPatsNumber(patsNumber)
                : TNote.NewTNote(patsNumber);
            return info;
        }

        public TPatList TPatList { get; private set; }

        /// <summary>
        /// The patient, as its list holds it (a save puts the saved object in the list).
        /// </summary>
        public TPat CurrentPatient { get { return TPatList.FirstOrDefault(); } }

        public TBillPartyList PatsBillPartyList { get; private set; }

        /// <summary>
        /// The patient's bill party, or null when the patient has none.
        /// </summary>
        public TBillParty PatsBillParty { get { return PatsBillPartyList.FirstOrDefault(); } }

        /// <summary>
        /// Every patient of the family (the patients of the bill party).
        /// </summary>
        public TPatList PatsFamilyMemberList
        {
            get { return TPatList.GetFamily(CurrentPatient); }
        }

        public TPatsRespPartyList ResponsiblePartyList { get; private set; }

        public TSchoolList SchoolList { get { return TSchoolList.GetAll(); } }

        public TFeeScheduleList FeeScheduleList { get { return TFeeScheduleList.All; } }

        public TAutoDraftHeaderList AutoDraftHeaderList { get; private set; }

        public TNote PatientNote { get; private set; }

        public PersonalTabPage CurrentTab { get; private set; }

        /// <summary>
        /// The referral: Key is the referral type (0 for none), Value its text, "Patient: Ann Lee",
        /// "Doctor: Smith, John", or the type's name (e.g. "Internet: ") and the stored reference.
        /// </summary>
        public KeyValuePair<int, string> PatsReferenceTypeDesc
        {
            get
            {
                var pat = CurrentPatient;
                int type = pat.PatsRefType ?? 0;
                string reference = pat.PatsRefReference;
                int number;
                string text;
                if (type == (int)Personal.TRefList.TRefType.Patient && int.TryParse(reference, out number))
                    text = "Patient: " + TPat.GetByPatsNumber(number).NameFL;
                else if (type == (int)Personal.TRefList.TRefType.Dentist && int.TryParse(reference, out number))
                    text = "Doctor: " + TProf.GetByProfNumber(number).ProfLastNameFirst;
                else
                    text = string.IsNullOrEmpty(reference) ? string.Empty : (Personal.TRefList.GetByRefsType(type).FirstOrDefault()?.RefsDesc ?? "Other") + ": " + reference;
                return new KeyValuePair<int, string>(type, text);
            }
        }

        public void RefreshResponsiblePartyList()
        {
            ResponsiblePartyList = TPatsRespPartyList.Get(new TPatsRespPartyCriteria { PatsNumber = CurrentPatient.PatsNumber });
        }

        /// <summary>
        /// Saves the patient's note (inserted the first time).
        /// </summary>
        public void SaveNote()
        {
            PatientNote = PatientNote.Save();
        }

        /// <summary>
        /// Leaving a tab brings the broken rules of the bill party up to date, so the validity
        /// read next reflects the edits made there.
        /// </summary>
        public void ChangeTab(PersonalTabPage page)
        {
            CurrentTab = page;
            if (PatsBillParty != null)
                PatsBillParty.CheckBusinessRules();
        }
    }
}
