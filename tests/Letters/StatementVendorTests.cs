using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Services;
using DPMS.Business.Services.EOD;
using DPMS.Business.Services.Statements;
using DPMS.Business.Statements;
using Microsoft.Extensions.DependencyInjection;
using PdfSharp.Pdf;
using Xunit;

namespace DPMS.Tests.Letters
{
    /// <summary>
    /// The end of day's statements after posting (EodService.SendStatementsToVendor, with the program's services): the
    /// queued statement file is taken from blob storage (stubs/Azurite) once the office's statement SFTP server
    /// (stubs/Sftp, set in the office's settings) answers, and counted as sent.
    /// </summary>
    [Collection("Controls forms")]
    public class StatementVendorTests : IDisposable
    {
        private readonly ServiceProvider _OldServices = ServiceLocator.ServiceProvider;

        public StatementVendorTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            Files.FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
        }

        public void Dispose() => ServiceLocator.ServiceProvider = _OldServices;

        [Fact]
        public void QueuedStatements_AreSentOnceTheVendorAnswers()
        {
            var statements = ServiceLocator.ServiceProvider.GetService<IEServicesStatementService>();
            var pdf = new PdfDocument();
            pdf.AddPage();
            statements.Queue(pdf);
            string queued = statements.GetQueued().Last();

            var sent = ServiceLocator.ServiceProvider.GetService<IEodService>().SendStatementsToVendor();

            Assert.Contains(queued, sent);
            Assert.DoesNotContain(queued, statements.GetQueued());
            // Outside production the file is written beside the program instead of uploaded.
            foreach (string file in sent)
                File.Delete(@"C:\Contoso\" + file.Replace("/", "\\"));
        }

        /// <summary>
        /// A statement's running balance adds its lines in the order it shows them (by day, then patient), whatever
        /// order the stored procedure returned them in.
        /// </summary>
        [Fact]
        public void StatementRunningBalance_FollowsTheShownOrder()
        {
            var day = new DateTime(2024, 3, 5);
            var statement = new StatementModel
            {
                FamilyId = 1, Balance_Total = 300m, StatementDate = day, Details = new List<StatementDetailModel>
                {
                    new StatementDetailModel { FamilyId = 1, Patient = "Zed Seed", Date = day, Amount = 85m, Description = "Exam" },
                    new StatementDetailModel { FamilyId = 1, Patient = "Amy Seed", Date = day, Amount = -105m, Description = "Payment" }
                }
            };

            var report = ServiceLocator.ServiceProvider.GetService<IStatementService>().ToStatementReportModel(statement);

            Assert.Equal(new[] { "320.00", "215.00", "300.00" }, report.Details.Select(d => d.Balance));
        }
    }
}
