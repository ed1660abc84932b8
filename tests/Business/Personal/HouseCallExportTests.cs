using System;
using System.IO;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Personal;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The phone-reminder (house call) export of the patients whose birthday falls in a range.
    /// </summary>
    public class HouseCallExportTests
    {
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms";

        public HouseCallExportTests()
        {
            ADOHelper.SetConnectionString(ConnectionString);
        }

        [Fact]
        public void BirthdayExport_WritesOneQuotedRowPerPatientUnderTheHeaders()
        {
            var last = "HcTest" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = new DateTime(1990, 12, 31);
            pat.PatsOfficeAccount = "000123";
            pat.PatsHomePhone = "5125550100";
            pat.PatsCity = "Austin";
            pat = pat.Save();
            var file = Path.Combine(Path.GetTempPath(), "housecall_" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                Assert.True(HouseCall.ExportByPatientBirthday(new DateTime(2020, 12, 31), new DateTime(2020, 12, 31), false, file));

                var lines = File.ReadAllLines(file);
                Assert.StartsWith("\"Name\",\"HomePhone\",\"ApptDate\"", lines[0]);
                var row = Assert.Single(lines, l => l.StartsWith("\"Ann " + last + "\""));
                var fields = row.Trim('"').Split(new[] { "\",\"" }, StringSplitOptions.None);
                Assert.Equal(32, fields.Length);
                Assert.Equal("(512)555-0100", fields[1]);
                Assert.Equal("123", fields[4]);
                Assert.Equal("Austin", fields[17]);
            }
            finally
            {
                pat.Delete();
                pat.Save();
                File.Delete(file);
            }
        }
    }
}
