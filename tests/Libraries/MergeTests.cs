using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business;
using DPMS.Business.OnlineServices.Merge;
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// Merging what a patient submitted online into the office's records, as frmMerge drives 009's
    /// Merger: the office side is SmileLinkMergeDataSource over the database; the online side (the
    /// online services API in the program) is the submission held here. A row of the merge window (ucMergeItem) shown
    /// and left alone stays undecided.
    /// </summary>
    public class MergeTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        /// <summary>The patient's online submission; records what the merge deletes online.</summary>
        private class Submission : IMergeDataSource
        {
            public BasicMergePatientInfo Patient = new BasicMergePatientInfo();
            public BasicMergeFamilyInfo Family = new BasicMergeFamilyInfo();
            public List<IHaveMergeMedicalHistoryInfo> History = new List<IHaveMergeMedicalHistoryInfo>();
            public List<IHaveMergePatientDatabaseQuestion> Questions = new List<IHaveMergePatientDatabaseQuestion>();
            public List<string> Deleted = new List<string>();

            public IHaveMergePatientInfo GetPatientInfo(int PatientID) => Patient;
            public IHaveMergeFamilyInfo GetFamilyInfo(int FamilyID) => Family;
            public IHaveMergePatientImageInfo GetPatientImage(int PatientID) => new BasicMergePatientImageInfo { PatientID = PatientID };
            public List<IHaveMergePatientDatabaseQuestion> GetPatientDatabaseQuestionInfos(int PatientID) => Questions;
            public List<IHaveMergeMedicalHistoryInfo> GetMedicalHistoryInfo(int PatientID) => History;
            public List<IHaveMergeInsuranceInfo> GetInsuranceInfo(int PatientID) => new List<IHaveMergeInsuranceInfo>();
            public bool SavePatient(IHaveMergePatientInfo AcceptedItem) => false;
            public bool SaveFamily(IHaveMergeFamilyInfo AcceptedItem) => false;
            public bool SaveHistory(IHaveMergeMedicalHistoryInfo AcceptedItem) => false;
            public bool SavePatientImage(IHaveMergePatientImageInfo PatientImage) => false;
            public bool SavePatientDatabaseQuestions(IHaveMergePatientDatabaseQuestion AcceptedItem) => false;
            public bool DeletePatient(IHaveMergePatientInfo AcceptedItem) { Deleted.Add("patient " + AcceptedItem.PatientID); return true; }
            public bool DeleteFamily(IHaveMergeFamilyInfo AcceptedItem) { Deleted.Add("family " + AcceptedItem.FamilyID); return true; }
            public bool DeleteHistory(IHaveMergePatientInfo AcceptedItem) { Deleted.Add("history " + AcceptedItem.PatientID); return true; }
            public bool DeletePatientImage(IHaveMergePatientImageInfo PatientImage) { Deleted.Add("image " + PatientImage.PatientID); return true; }
            public bool DeletePatientDatabaseQuestions(IHaveMergePatientInfo AcceptedItem) { Deleted.Add("questions " + AcceptedItem.PatientID); return true; }
            public bool MarkInsuranceAsViewed(int PatientID) => true;
        }

        public MergeTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static (TPat patient, TBillParty family) NewFamily()
        {
            var family = TBillParty.NewTBillParty();
            family.BillPartyFirstName = "Ann";
            family.BillPartyLastName = "Merge" + Guid.NewGuid().ToString("N").Substring(0, 8);
            family.BillPartyCity = "Austin";
            family.BillPartyHomePhone = "555-123-4567";
            family = family.Save();

            var patient = TPat.NewTPat();
            patient.PatsFirstName = "Ann";
            patient.PatsLastName = family.BillPartyLastName;
            patient.PatsBirthDate = new DateTime(2001, 5, 4);
            patient.PatsCity = "Austin";
            patient.PatsHomePhone = "555-123-4567";
            patient.PatsBillPartyNumber = family.BillPartyNumber;
            return (patient.Save(), family);
        }

        private static void Remove(TPat patient, TBillParty family)
        {
            patient = TPat.GetByPatsNumber(patient.PatsNumber);
            patient.Delete(); patient.Save();
            TBillParty.DeleteTBillParty(family.BillPartyNumber);
        }

        [Fact]
        public void MergingAnOnlinePatient_KeepsTheChosenValues()
        {
            var (patient, family) = NewFamily();
            try
            {
                var online = new Submission();
                online.Patient = new BasicMergePatientInfo
                {
                    PatientID = patient.PatsNumber,
                    FirstName = "Annie",
                    City = "Dallas",
                    HomePhone = "(555) 123-4567",
                    CellPhone = "(555) 987-6543",
                };
                online.Family = new BasicMergeFamilyInfo { FamilyID = family.BillPartyNumber, FirstName = "Ann", City = "Dallas" };

                var office = new SmileLinkMergeDataSource(patient);
                var merger = new Merger(patient.PatsNumber, family.BillPartyNumber, office, online);
                merger.Compare();

                // The same phone number written differently is no difference; a value the office
                // lacks is taken at once.
                Assert.Equal(new[] { "First Name", "City", "Cell Phone" }, merger.PatientDifferences.Select(x => x.Label));
                Assert.Equal("(555) 987-6543", merger.PatientDifferences[2].AcceptedValue);
                Assert.False(merger.PatientInfo.AllItemsMerged);

                merger.PatientDifferences[0].AcceptedValue = merger.PatientDifferences[0].CurrentValue;
                merger.PatientDifferences[1].AcceptedValue = merger.PatientDifferences[1].CompareValue;
                Assert.True(merger.PatientInfo.AllItemsMerged);
                Assert.True(merger.SavePatient());

                merger.FamilyInfo.MarkAllCompare();
                Assert.True(merger.FamilyInfo.AllItemsMerged);
                Assert.True(merger.SaveFamily());

                var saved = TPat.GetByPatsNumber(patient.PatsNumber);
                Assert.Equal("Ann", saved.PatsFirstName);
                Assert.Equal("Dallas", saved.PatsCity);
                Assert.Equal("(555) 987-6543", saved.PatsCellPhone);
                Assert.Equal("555-123-4567", saved.PatsHomePhone);
                Assert.Equal("Dallas", TBillParty.GetByBillPartyNumber(family.BillPartyNumber).BillPartyCity);

                // Once saved in the office, the submission is removed online.
                Assert.Equal(new[] { "patient " + patient.PatsNumber, "family " + family.BillPartyNumber }, online.Deleted.Where(x => !x.StartsWith("questions")));
            }
            finally
            {
                Remove(patient, family);
            }
        }

        [Fact]
        public void ACancelledSave_LeavesTheOfficeRecordAndTheSubmission()
        {
            var (patient, family) = NewFamily();
            try
            {
                var online = new Submission();
                online.Patient = new BasicMergePatientInfo { PatientID = patient.PatsNumber, City = "Dallas" };
                var office = new SmileLinkMergeDataSource(patient.PatsNumber);
                office.PatientSaving += (sender, e) => e.Cancel = e.Value.PatsCity == "Dallas";

                var merger = new Merger(patient.PatsNumber, family.BillPartyNumber, office, online);
                merger.Compare();
                merger.PatientInfo.MarkAllCompare();

                Assert.False(merger.SavePatient());
                Assert.Equal("Austin", TPat.GetByPatsNumber(patient.PatsNumber).PatsCity);
                Assert.DoesNotContain("patient " + patient.PatsNumber, online.Deleted);
            }
            finally
            {
                Remove(patient, family);
            }
        }

        [Fact]
        public void MedicalHistory_IsPairedByQuestion()
        {
            var office = new Submission();
            office.History.Add(new BasicMergeMedicalHistoryInfo { QuestionID = 1, Answer = "No" });
            office.History.Add(new BasicMergeMedicalHistoryInfo { QuestionID = 2, Answer = "Yes" });
            var online = new Submission();
            online.History.Add(new BasicMergeMedicalHistoryInfo { QuestionID = 1, Question = "Diabetes?", Answer = "Yes" });
            online.History.Add(new BasicMergeMedicalHistoryInfo { QuestionID = 3, Question = "Asthma?", Answer = "Yes" });

            var merger = new Merger(5, 6, office, online);
            merger.Compare();

            Assert.Equal(new[] { 1, 2, 3 }, merger.MedicalHistoryInfo.Select(x => x.AcceptedItem.QuestionID));
            // Question 1 differs and waits for a choice; 3 is new in the office and taken; 2 was
            // not answered online and keeps the office's answer.
            var diff = Assert.Single(merger.MedicalHistoryInfo[0].Differences);
            Assert.Equal("Diabetes?", diff.Label);
            Assert.Equal(new[] { null, "Yes", "Yes" }, merger.MedicalHistoryInfo.Select(x => x.AcceptedItem.Answer));
            Assert.False(merger.MedicalHistoryAllItemsMerged);

            merger.MedicalHistoryInfo[0].MarkAllCurrent();
            Assert.True(merger.MedicalHistoryAllItemsMerged);
            Assert.Equal("No", merger.MedicalHistoryInfo[0].AcceptedItem.Answer);
        }

        [Fact]
        public void PatientDatabaseQuestions_AreMergedOneGroupAtATime()
        {
            var office = new Submission();
            office.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 10, GroupName = "Dental", Answer = "No" });
            office.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 11, GroupName = "Dental", Answer = "Yes" });
            office.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 20, GroupName = "Habits", Answer = "" });
            var online = new Submission();
            online.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 10, Question = "Braces before?", Answer = "Yes" });
            online.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 11, Question = "Sensitive teeth?", Answer = "Yes" });
            online.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 20, Question = "Smoker?", Answer = "No" });
            online.Questions.Add(new BasicMergePatientDatabaseQuestion { QuestionID = 99, Question = "Unknown field", Answer = "x" });

            var merger = new Merger(5, 6, office, online);
            merger.Compare();

            Assert.Equal("Dental", merger.CurrentPatientDatabaseGroupName);
            Assert.Equal(new[] { "Braces before?" }, merger.PatientDatabaseQuestionDifferences.Select(x => x.Label));
            Assert.False(merger.CurrentPatientDatabaseGroupNameAllItemsMerged);
            merger.PatientDatabaseQuestionDifferences[0].AcceptedValue = "Yes";
            Assert.True(merger.CurrentPatientDatabaseGroupNameAllItemsMerged);

            Assert.Equal("Habits", merger.NextPatientDatabaseGroupName());
            Assert.Equal("No", Assert.Single(merger.CurrentPatientDatabaseQuestions).AcceptedItem.Answer);
            Assert.Empty(online.Deleted);

            Assert.Null(merger.NextPatientDatabaseGroupName());
            Assert.Equal(new[] { "questions 0" }, online.Deleted);
        }

        [Fact]
        public void AnEmptyPhoneMaskSubmitted_IsNoDifferenceAndKeepsTheStoredPhone()
        {
            var comparer = new MergePatientComparer(new BasicMergePatientInfo { HomePhone = "555-123-4567" }, new BasicMergePatientInfo { HomePhone = "(   )   -" });
            comparer.Compare();
            comparer.MarkAllCompare();

            Assert.Empty(comparer.Differences);
            Assert.Null(comparer.AcceptedItem.HomePhone);
        }

        [Fact]
        public void AnEmailRowShownAndLeftUndecided_IsNotCountedAsDecided()
        {
            var comparer = new MergePatientComparer(new BasicMergePatientInfo { Email = "ann@example.com" }, new BasicMergePatientInfo { Email = "annie@example.com" });
            comparer.Compare();
            var row = new DPMS.UI.UserControls.ucMergeItem<IHaveMergePatientInfo>(comparer.Differences.Single());
            using (DPMS.Tests.Controls.Keyboard.ShowForm(row))
                Assert.False(comparer.AllItemsMerged);
            Assert.Null(comparer.AcceptedItem.Email);
        }
    }
}
