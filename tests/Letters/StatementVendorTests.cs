using System;
using System.IO;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Services;
using DPMS.Business.Services.EOD;
using DPMS.Business.Services.Statements;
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
    }
}
