using System;
using System.Linq;
using Csla.Rules;
using DPMS.Business;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The patient's rules that the personal-info and new-patient screens rest on.
    /// </summary>
    public class PatientRulesTests
    {
        [Fact]
        public void NewPatient_WithNamesAndBirthDate_IsSavable()
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Smith";
            pat.PatsBirthDate = new DateTime(2001, 5, 4);

            Assert.True(pat.IsValid);
            Assert.Equal("Smith, Ann", pat.NameLF);
        }

        [Fact]
        public void NewPatient_BrokenRulesBlockSave()
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsBirthDate = DateTime.Now.AddDays(2);

            Assert.False(pat.IsValid);
            Assert.Contains(pat.BrokenRulesCollection, r => r.Property == "PatsLastName");
            Assert.Contains(pat.BrokenRulesCollection, r => r.Description == "Invalid Date of Birth.");
            Assert.Throws<ValidationException>(() => pat.Save());
        }

        [Fact]
        public void BirthDate_MissingOrBefore1700_IsInvalid()
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Smith";
            Assert.Contains(pat.BrokenRulesCollection, r => r.Description == "Invalid Date of Birth.");

            pat.PatsBirthDate = new DateTime(1699, 12, 31);
            Assert.False(pat.IsValid);

            pat.PatsBirthDate = new DateTime(1700, 1, 1);
            Assert.True(pat.IsValid);
        }

        [Fact]
        public void RecallRenewingTheSameInterval_KeepsTheChosenDay()
        {
            var recall = TRecall.NewTRecall();
            recall.RenewSameInterval = true;
            DateTime month = DateTime.Today.AddMonths(4);
            var chosen = new DateTime(month.Year, month.Month, month.Day == 15 ? 16 : 15);

            recall.RecallDate = chosen;

            Assert.Equal(chosen, recall.RecallDate);
        }

        [Fact]
        public void RecallRenewingTheSameInterval_ClearedDate_KeepsTheMonths()
        {
            var recall = TRecall.NewTRecall();
            recall.RenewSameInterval = true;
            recall.RecallDate = DateTime.Today.AddMonths(3);
            int months = recall.RecallMonths;

            recall.RecallDate = null;

            Assert.Equal(months, recall.RecallMonths);
        }
    }
}
