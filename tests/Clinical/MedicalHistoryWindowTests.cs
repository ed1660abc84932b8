using System;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Clinical;
using DPMS.Business.Personal;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// Personal > Patient > Medical History: the questions window opens for the patient and saves
    /// the answers given.
    /// </summary>
    [Collection("Controls forms")]
    public class MedicalHistoryWindowTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly TPat _pat;

        public MedicalHistoryWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "History " + Guid.NewGuid().ToString("N").Substring(0, 8);
            pat.PatsBirthDate = new DateTime(1990, 3, 4);
            _pat = pat.Save();
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
        }

        public void Dispose()
        {
            foreach (var answer in TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = _pat.PatsNumber }).ToList())
                TMedicalHistory.DeleteTMedicalHistory(answer.HistoryID);
            _pat.Delete();
            _pat.Save();
            ServiceLocator.ServiceProvider = _oldServices;
        }

        [Fact]
        public void Answers_MarkedNo_AreSaved()
        {
            bool shown = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.OfType<frmMedicalHistory>().FirstOrDefault(f => f.Visible);
                if (window == null || shown)
                    return;
                shown = true;
                T Field<T>(string name) => (T)typeof(frmMedicalHistory).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window);
                Field<DevExpress.XtraEditors.CheckEdit>("chkAddToFileCabinet").Checked = false;
                Field<DevExpress.XtraEditors.SimpleButton>("cmdMarkAll").PerformClick();
                var next = Field<DevExpress.XtraEditors.SimpleButton>("cmdNext");
                next.PerformClick();
                next.PerformClick();
                window.Close();
            };
            timer.Start();
            try
            {
                frmMedicalHistory.Show(_pat.PatsNumber);
            }
            finally
            {
                timer.Stop();
            }

            Assert.True(shown);
            var answers = TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = _pat.PatsNumber });
            Assert.Contains(answers, a => a.Answer == "No");
        }

        [Fact]
        public void SavingTwice_AddsNoSecondAnswerRows()
        {
            var controller = MedicalHistoryController.CreateController(_pat.PatsNumber);
            foreach (var question in controller.YesNoQuestions)
                question.Answer = "No";

            Assert.Equal("", controller.SaveChanges());
            int saved = TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = _pat.PatsNumber }).Count;
            Assert.Equal("", controller.SaveChanges());

            Assert.Equal(saved, TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = _pat.PatsNumber }).Count);
        }
    }
}
