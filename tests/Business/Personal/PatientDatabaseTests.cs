using System;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// A patient saved, found and walked through as the main window's patient navigation does it,
    /// against the program's database through the SQL Server stand-in.
    /// </summary>
    public class PatientDatabaseTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public PatientDatabaseTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        private static TPat NewPatient(string last, string account)
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = new DateTime(2001, 5, 4);
            pat.PatsOfficeAccount = account;
            pat.PatsEMail = "ann@example.org";
            return pat.Save();
        }

        [Fact]
        public void SavedPatient_IsFoundAndNavigatedToAndFrom()
        {
            var last = "PatTest " + Guid.NewGuid().ToString("N").Substring(0, 10);
            var first = NewPatient(last, "A0098");
            var second = NewPatient(last, "A0099");
            try
            {
                Assert.True(second.PatsNumber > first.PatsNumber);

                var fetched = TPat.GetByPatsNumber(first.PatsNumber);
                Assert.Equal("Ann", fetched.PatsFirstName);
                Assert.Equal(new DateTime(2001, 5, 4), fetched.PatsBirthDate);
                Assert.False(fetched.IsDirty);
                Assert.Equal(TConfig.Current.OfficeId, fetched.OfficeID);

                // Other runs may add patients at the same time, so the neighbours lie between the two.
                var next = TPat.GetNextPatient(first.PatsNumber).PatsNumber;
                var previous = TPat.GetPreviousPatient(second.PatsNumber).PatsNumber;
                Assert.InRange(next, first.PatsNumber + 1, second.PatsNumber);
                Assert.InRange(previous, first.PatsNumber, second.PatsNumber - 1);
                Assert.True(TPat.Exists(new TPatCriteria { PatsLastName = last }));
                Assert.Equal(2, TPatList.CheckDuplicatePatName(last, "Ann").Count);

                fetched.PatsCity = "Austin";
                Assert.Equal(new[] { "PatsCity" }, fetched.ModifiedFields);
                fetched = fetched.Save();
                Assert.Equal("Austin", TPat.GetByPatsNumber(first.PatsNumber).PatsCity);
            }
            finally
            {
                first.Delete(); first.Save();
                second.Delete(); second.Save();
            }
            Assert.False(TPat.Exists(new TPatCriteria { PatsLastName = last }));
        }

        [Fact]
        public void AddedPhoneNumber_CanBeEditedAndDeleted()
        {
            var pat = NewPatient("PhoneTest " + Guid.NewGuid().ToString("N").Substring(0, 10), "A0097");
            try
            {
                var phone = TPhoneNumber.NewTPhoneNumber();
                phone.PhoneNumber = "5125550123";
                phone.PhonePatsNumber = pat.PatsNumber;
                phone = phone.Save();

                phone.PhoneComments = "after five";
                phone = phone.Save();
                Assert.Equal("after five", TPhoneNumber.GetByPhoneID(phone.PhoneID).PhoneComments);

                phone.Delete();
                phone.Save();
                Assert.False(TPhoneNumber.Exists(new TPhoneNumberCriteria { PhonePatsNumber = pat.PatsNumber }));
            }
            finally
            {
                using (var cn = new SqlConnection(ConnectionString))
                using (var cm = new SqlCommand("DELETE FROM [dbo].[tPhoneNumbers] WHERE [PhonePatsNumber] = @Pat", cn))
                {
                    cm.Parameters.AddWithValue("@Pat", pat.PatsNumber);
                    cn.Open();
                    cm.ExecuteNonQuery();
                }
                pat.Delete(); pat.Save();
            }
        }
    }
}
