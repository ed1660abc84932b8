using System;
using DPMS.Business;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Personal
{
    /// <summary>
    /// The chart number the new patient wizard gives a patient (BLL.NextChartNumber), against the
    /// program's database through the SQL Server stand-in.
    /// </summary>
    public class ChartNumberTests
    {
        public ChartNumberTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        private static TPat NewPatient(string chartNumber)
        {
            var patient = TPat.NewTPat();
            patient.PatsFirstName = "Chart";
            patient.PatsLastName = "Number" + Guid.NewGuid().ToString("N").Substring(0, 8);
            patient.PatsBirthDate = new DateTime(1990, 6, 1);
            patient.PatsOfficeAccount = chartNumber;
            return patient.Save();
        }

        [Fact]
        public void NextChartNumber_FollowsTheHighestNumberNotTheLastInTextOrder()
        {
            // "900000000" comes after "1000000000" as text; the next number follows the higher one.
            var lower = NewPatient("900000000");
            var higher = NewPatient("1000000000");
            try
            {
                Assert.Equal("1000000001", BLL.NextChartNumber());
            }
            finally
            {
                foreach (var patient in new[] { lower, higher })
                {
                    var stored = TPat.GetByPatsNumber(patient.PatsNumber);
                    stored.Delete();
                    stored.Save();
                }
            }
        }
    }
}
