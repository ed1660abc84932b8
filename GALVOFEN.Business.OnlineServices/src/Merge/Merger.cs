/*
 * Builds a side-by-side merge of one patient's records held in two IMergeDataSource instances, a
 * current source and a compare source, and writes the accepted result back. The constructor loads
 * patient, family, medical history, patient image and patient-database questions from both sources
 * and wraps each pairing in a comparer. Compare then runs the comparers. The Save methods push
 * each comparer's AcceptedItem into the current source and, once that succeeds, delete the
 * matching record from the compare source. Patient-database questions are handled one group at a
 * time, through an iterator that a caller advances with NextPatientDatabaseGroupName.
 */
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DPMS.Business.OnlineServices.Merge
{
    public class Merger
    {
        /// <summary>
        /// _PatientID keys the patient, history, image, insurance and question lookups in both
        /// sources; _FamilyID is used only for the family lookup.
        /// </summary>
        private int _PatientID;
        private int _FamilyID;
        

        private IMergeDataSource _CurrentDataSource;
        private IMergeDataSource _CompareDataSource;

        /// <summary>
        /// Once one of these flags is set, the matching Save method returns true at once on later
        /// calls, without saving or deleting again.
        /// </summary>
        private bool _PatientIsSaved;
        private bool _FamilyIsSaved;
        private bool _MedicalHistoryIsSaved;
        private bool _InsuranceIsSaved;
        private bool _PatientImageIsSaved;
        private bool _PatientDatabaseQuestionsAreSaved;

        public MergePatientComparer PatientInfo { get; private set; }
        public List<MergeItem<IHaveMergePatientInfo>> PatientDifferences { get { return PatientInfo.Differences; } }

        public MergeFamilyComparer FamilyInfo { get; private set; }
        public List<MergeItem<IHaveMergeFamilyInfo>> FamilyDifferences { get { return FamilyInfo.Differences; } }

        public List<MergeMedicalHistoryComparer> MedicalHistoryInfo { get; private set; }
        /// <summary>
        /// Flattens the differences of every per-question comparer into a new list on each read, in
        /// the order MedicalHistoryInfo holds them.
        /// </summary>
        public List<MergeItem<IHaveMergeMedicalHistoryInfo>> MedicalHistoryDifferences
        {
            get
            {
                List<MergeItem<IHaveMergeMedicalHistoryInfo>> diffs = new List<MergeItem<IHaveMergeMedicalHistoryInfo>>();

                foreach (MergeMedicalHistoryComparer info in MedicalHistoryInfo)
                {
                    diffs.AddRange(info.Differences);
                }

                return diffs;
            }
        }
        /// <summary>
        /// True when every comparer reports all items merged; an empty MedicalHistoryInfo gives
        /// true, as All does on an empty sequence.
        /// </summary>
        public bool MedicalHistoryAllItemsMerged { get { return (MedicalHistoryInfo.All(x => x.AllItemsMerged)); } }

        /// <summary>
        /// Maps each group name taken from the current source to the comparers for that group's
        /// questions; a group whose questions have no match in the compare source keeps an empty
        /// list.
        /// </summary>
        public Dictionary<string, List<MergePatientDatabaseQuestionComparer>> PatientDatabaseQuestionInfos { get; private set; }
        /// <summary>
        /// Reads only the group selected by CurrentPatientDatabaseGroupName and collects its
        /// comparers' differences into a new list.
        /// </summary>
        public List<MergeItem<IHaveMergePatientDatabaseQuestion>> PatientDatabaseQuestionDifferences
        {
            get
            {
                List<MergeItem<IHaveMergePatientDatabaseQuestion>> diffs = new List<MergeItem<IHaveMergePatientDatabaseQuestion>>();

                foreach (MergePatientDatabaseQuestionComparer info in PatientDatabaseQuestionInfos[CurrentPatientDatabaseGroupName])
                {
                    diffs.AddRange(info.Differences);
                }

                return diffs;
            }
        }
        private List<String> PatientDatabaseGroupNames { get;  set; }
        /// <summary>
        /// Set only by NextPatientDatabaseGroupName; it becomes null once every group has been
        /// passed.
        /// </summary>
        public String CurrentPatientDatabaseGroupName { get; private set; }
        public List<MergePatientDatabaseQuestionComparer> CurrentPatientDatabaseQuestions
        {
            get
            {
                // After the last group the name is null, so an empty list is returned instead of a
                // dictionary lookup, which also makes
                // CurrentPatientDatabaseGroupNameAllItemsMerged true.
                if (CurrentPatientDatabaseGroupName == null) { return new List<MergePatientDatabaseQuestionComparer>(); }
                return PatientDatabaseQuestionInfos[CurrentPatientDatabaseGroupName];
            }
        }
        public bool CurrentPatientDatabaseGroupNameAllItemsMerged
        {
            get
            {
                return (CurrentPatientDatabaseQuestions.All(x => x.AllItemsMerged));
            }
        }
       

        /// <summary>
        /// Images loaded from the current source and from the compare source;
        /// UseOnlineServicesPatientImage decides in SavePatientImage whether the compare-source
        /// image is copied into the current source.
        /// </summary>
        public IHaveMergePatientImageInfo SmileLinkPatientImage { get; private set; }
        public IHaveMergePatientImageInfo OnlineServicesPatientImage { get; private set; }
        public bool UseOnlineServicesPatientImage { get; set; }

        private Merger() { }
        public Merger(int PatientID, int FamilyID, IMergeDataSource CurrentDataSource, IMergeDataSource CompareDataSource)
        {
            _PatientID = PatientID;
            _FamilyID = FamilyID;
            _CurrentDataSource = CurrentDataSource;
            _CompareDataSource = CompareDataSource;

            // The loads run in this order because LoadPatientDatabaseQuestionInfos selects the
            // first group and, when there is none, immediately asks the compare source to delete
            // questions through PatientInfo.CurrentItem, which LoadPatientInfo must already have
            // set.
            LoadPatientInfo();
            LoadFamilyInfo();
            LoadMedicalHistories();
            LoadPatientImage();
            LoadPatientDatabaseQuestionInfos();
        }

        private void LoadPatientImage()
        {
            SmileLinkPatientImage = _CurrentDataSource.GetPatientImage(_PatientID);
            
            OnlineServicesPatientImage = _CompareDataSource.GetPatientImage(_PatientID);
        }
        /// <summary>
        /// Pairs questions by QuestionID across both sources, giving a union in which an ID found
        /// on one side only is paired with an empty BasicMergeMedicalHistoryInfo. For example,
        /// current IDs {1, 2} and compare IDs {2, 3} yield the comparers (1, empty), (2, 2) and
        /// (empty, 3), with current-side pairs first. A null list from either source is treated as
        /// empty.
        /// </summary>
        private void LoadMedicalHistories()
        {
            List<IHaveMergeMedicalHistoryInfo> currentInfo = _CurrentDataSource.GetMedicalHistoryInfo(_PatientID) ?? new List<IHaveMergeMedicalHistoryInfo>();
            List<IHaveMergeMedicalHistoryInfo> compareInfo = _CompareDataSource.GetMedicalHistoryInfo(_PatientID) ?? new List<IHaveMergeMedicalHistoryInfo>();

            MedicalHistoryInfo = new List<MergeMedicalHistoryComparer>();
            foreach (IHaveMergeMedicalHistoryInfo current in currentInfo) 
            {
                // When the compare source has several entries with the same QuestionID, only the
                // first is paired.
                IHaveMergeMedicalHistoryInfo compare = compareInfo.FirstOrDefault(x => x.QuestionID == current.QuestionID);
                if (compare != null)
                {
                    MedicalHistoryInfo.Add(new MergeMedicalHistoryComparer(current, compare));
                }
                else
                {
                    MedicalHistoryInfo.Add(new MergeMedicalHistoryComparer(current, new BasicMergeMedicalHistoryInfo()));
                }
            }

            // This second pass adds only compare-side questions with no QuestionID match on the
            // current side, so matched pairs are not added twice.
            foreach (IHaveMergeMedicalHistoryInfo compare in compareInfo)
            {
                if (currentInfo.FirstOrDefault(x=>x.QuestionID == compare.QuestionID) == null)
                {
                    MedicalHistoryInfo.Add(new MergeMedicalHistoryComparer(new BasicMergeMedicalHistoryInfo(), compare));
                }
            }

            
        }
        private void LoadFamilyInfo()
        {
            IHaveMergeFamilyInfo currentInfo = _CurrentDataSource.GetFamilyInfo(_FamilyID);
            IHaveMergeFamilyInfo compareInfo = _CompareDataSource.GetFamilyInfo(_FamilyID);

            FamilyInfo = new MergeFamilyComparer(currentInfo, compareInfo);
        }
        private void LoadPatientInfo()
        {
            IHaveMergePatientInfo currentPatient = _CurrentDataSource.GetPatientInfo(_PatientID);
            IHaveMergePatientInfo comparePatient = _CompareDataSource.GetPatientInfo(_PatientID);

            PatientInfo = new MergePatientComparer(currentPatient, comparePatient);
        }
        /// <summary>
        /// Unlike the medical history, groups come only from the current source, and a comparer is
        /// added only when a question exists in both sources, so compare-only questions are
        /// dropped. For example, current questions 1 and 3 in group X and 2 in group Y, with
        /// compare questions 1 and 3, give X: [1, 3] and Y: [].
        /// </summary>
        private void LoadPatientDatabaseQuestionInfos()
        {
            List<IHaveMergePatientDatabaseQuestion> currentInfo = _CurrentDataSource.GetPatientDatabaseQuestionInfos(_PatientID) ?? new List<IHaveMergePatientDatabaseQuestion>();
            List<IHaveMergePatientDatabaseQuestion> compareInfo = _CompareDataSource.GetPatientDatabaseQuestionInfos(_PatientID) ?? new List<IHaveMergePatientDatabaseQuestion>();

            PatientDatabaseQuestionInfos = new Dictionary<string, List<MergePatientDatabaseQuestionComparer>>();

            //  get groupnames
            PatientDatabaseGroupNames = currentInfo.Select(x => x.GroupName).Distinct().ToList();

            //  initialie dictionary for each groupname
            foreach (string groupName in PatientDatabaseGroupNames)
            {
                PatientDatabaseQuestionInfos[groupName] = new List<MergePatientDatabaseQuestionComparer>();
            }

            foreach (IHaveMergePatientDatabaseQuestion current in currentInfo)
            {
                IHaveMergePatientDatabaseQuestion compare = compareInfo.FirstOrDefault(x => x.QuestionID == current.QuestionID);
                if (compare != null)
                {
                    PatientDatabaseQuestionInfos[current.GroupName].Add(new MergePatientDatabaseQuestionComparer(current, compare));
                }
            }

           
            // The iterator is created after the group names and dictionary are filled, then
            // advanced once so the first group is current before the constructor returns.
            _NextPatientDatabaseGroupNameIterator = GetNextPatientDatabaseGroupName();
            NextPatientDatabaseGroupName();
        }

        /// <summary>
        /// Runs the comparer for every section, including every patient-database group rather than
        /// only the current one.
        /// </summary>
        public void Compare()
        {
            PatientInfo.Compare();
            FamilyInfo.Compare();

            foreach (MergeMedicalHistoryComparer comparer in MedicalHistoryInfo)
            {
                comparer.Compare();
            }

            foreach (string key in PatientDatabaseQuestionInfos.Keys)
            {
                foreach (MergePatientDatabaseQuestionComparer comparer in PatientDatabaseQuestionInfos[key])
                {
                    comparer.Compare();
                }
            }

        }

        /// <summary>
        /// Writes the accepted patient to the current source and deletes the compare-source copy,
        /// identified through PatientInfo.CurrentItem, only after that write succeeds. A failed
        /// save touches neither source and returns false, so the call can be repeated.
        /// </summary>
        public bool SavePatient()
        {
            if (_PatientIsSaved) { return true; }
            
            if (_CurrentDataSource.SavePatient(PatientInfo.AcceptedItem))
            {
                _CompareDataSource.DeletePatient(PatientInfo.CurrentItem);
                _PatientIsSaved = true;
                return true;
            }
            return false;
        }

        public bool SaveFamily()
        {
            if (_FamilyIsSaved) { return true; }

            if (_CurrentDataSource.SaveFamily(FamilyInfo.AcceptedItem))
            {
                _CompareDataSource.DeleteFamily(FamilyInfo.CurrentItem);
                _FamilyIsSaved = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves every comparer's accepted item and keeps going after a failure, since success is
        /// combined with &amp;= rather than returning early. The compare-source history is deleted,
        /// keyed by the patient rather than by question, only if all the saves succeeded.
        /// </summary>
        public bool SaveMedicalHistory()
        {
            if (_MedicalHistoryIsSaved) { return true; }
            _MedicalHistoryIsSaved = true;

            bool success = true; ;

            foreach (MergeMedicalHistoryComparer comparer in MedicalHistoryInfo)
            {
                success &= _CurrentDataSource.SaveHistory(comparer.AcceptedItem);
            }

            if (success)
            {
                _CompareDataSource.DeleteHistory(PatientInfo.CurrentItem);
            }

            return success;
        }

        /// <summary>
        /// Saves only the currently selected group, so each group must be saved before advancing
        /// with NextPatientDatabaseGroupName. Having no flag, a second call saves the same group
        /// again. After the last group the list is empty and true is returned.
        /// </summary>
        public bool SavePatientDatabaseQuestions()
        {
            bool success = true; ;

            foreach (MergePatientDatabaseQuestionComparer comparer in CurrentPatientDatabaseQuestions)
            {
                success &= _CurrentDataSource.SavePatientDatabaseQuestions(comparer.AcceptedItem);
            }

            return success;
        }

        /// <summary>
        /// Copies nothing into the current source; insurance is only shown as text by
        /// GetInsuranceText, and saving just marks it viewed in the compare source.
        /// </summary>
        public bool SaveInsurance()
        {
            if (_InsuranceIsSaved) { return true; }
            _InsuranceIsSaved = true;

            _CompareDataSource.MarkInsuranceAsViewed(_PatientID);

            return true;
        }

        public bool SavePatientImage()
        {
            if (_PatientImageIsSaved) { return true; }

            // When the flag is false nothing is written to the current source, yet the method
            // still marks itself saved and deletes the compare-source image below.
            if (UseOnlineServicesPatientImage)
            {
                if (!_CurrentDataSource.SavePatientImage(OnlineServicesPatientImage))
                {
                    return false;
                }
            }
            _PatientImageIsSaved = true;

            //  Delete Image from cloud
            //  both cases, we don't want it in our cloud anymore
            _CompareDataSource.DeletePatientImage(OnlineServicesPatientImage);
            
            return true;
        }

        /// <summary>
        /// Runs every section save in a fixed order and ignores the results; callers that need to
        /// know about failures call the individual Save methods, which skip sections already saved.
        /// </summary>
        public void Save()
        {
            SavePatient();
            SaveFamily();
            SaveMedicalHistory();
            SaveInsurance();
            SavePatientImage();
            SavePatientDatabaseQuestions();
        }


        /// <summary>
        /// Builds a plain-text block for each policy from the compare source, each followed by a
        /// blank line; with no policies the result is an empty string.
        /// </summary>
        public string GetInsuranceText()
        {
            List<IHaveMergeInsuranceInfo> policies = _CompareDataSource.GetInsuranceInfo(_PatientID);

            StringBuilder text = new StringBuilder();

            foreach (IHaveMergeInsuranceInfo info in policies)
            {
                // This uses an AppendLine overload that takes a format string, from
                // GALVOFEN.Extensions. The BCL's StringBuilder.AppendLine accepts no format
                // arguments.
                text.AppendLine("Carrier Name: {0}", info.CarrierName);
                text.AppendLine("Customer Service Number: {0}", info.CustomerServiceNumber);
                text.AppendLine("MemberID: {0}", info.MemberID);
                text.AppendLine("Subscriber Name: {0}", info.SubscriberName);
                text.AppendLine("Subscriber DOB: {0}", info.SubscriberDOB);
                text.AppendLine("Employer: {0}", info.EmployerName);
                text.AppendLine("Group: {0}", info.GroupNameNumber);
                text.AppendLine();
            }

            return text.ToString();

        }

        /// <summary>
        /// Created by LoadPatientDatabaseQuestionInfos and shared by every call to
        /// NextPatientDatabaseGroupName, so group selection only moves forward.
        /// </summary>
        private IEnumerator<String> _NextPatientDatabaseGroupNameIterator;
        /// <summary>
        /// Advances to the next group and returns its name. Once the names run out, the iterator's
        /// trailing null becomes current, and that step asks the compare source to delete the
        /// patient's questions. With groups X and Y, the first call (made by the constructor)
        /// selects X, the next selects Y, and the next selects null and triggers the delete.
        /// </summary>
        public string NextPatientDatabaseGroupName()
        {
            _NextPatientDatabaseGroupNameIterator.MoveNext();
            CurrentPatientDatabaseGroupName = _NextPatientDatabaseGroupNameIterator.Current;

            //  end of list
            //  delete profile back in online services
            if (String.IsNullOrWhiteSpace(CurrentPatientDatabaseGroupName))
            {
                _CompareDataSource.DeletePatientDatabaseQuestions(PatientInfo.CurrentItem);
            }

            return CurrentPatientDatabaseGroupName;
        }

        /// <summary>
        /// Yields each group name in first-appearance order, then a single null as the end marker
        /// that NextPatientDatabaseGroupName tests for.
        /// </summary>
        private IEnumerator<string> GetNextPatientDatabaseGroupName()
        {
            foreach (String groupName in PatientDatabaseGroupNames ?? new List<String>())
            {
                yield return groupName;
            }
            yield return null;
        }
    }
}
