using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using DPMS.Business;
using DPMS.Business.Security.Services;
using DPMS.Business.Services;
using DPMS.Business.Services.Storage;
using DPMS.Business.Services.Storage.Converter;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using PdfSharp.Pdf;
using Pritavik.Lib.Files.Azure;
using Xunit;

namespace DPMS.Tests.Files
{
    /// <summary>
    /// A patient's file cabinet in blob storage (the blob storage stand-in, stubs/Azurite) through the program's own
    /// services (MainCode.RegisterServices), with the storage account the sign-in hands out (stubs/SignIn/signin.json)
    /// given to the program's IAzureContainerConfig as the sign-in window does. The patient and the document go
    /// afterwards.
    /// </summary>
    [Collection("Libraries alone")]
    public class FileCabinetStorageTests : IDisposable
    {
        private readonly ServiceProvider _OldServices;
        private readonly int _Patient;

        public FileCabinetStorageTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            _Patient = Execute("INSERT INTO tPats (PatsLastName, PatsFirstName, PatsBillPartyNumber) VALUES ('Cabinet', 'Storage', 0); SELECT CAST(SCOPE_IDENTITY() AS INT)");
            _OldServices = ServiceLocator.ServiceProvider;
            UseTheProgramsServicesAndStorage();
        }

        /// <summary>
        /// The program's services as MainCode.RegisterServices registers them, with the storage account the sign-in
        /// hands out (stubs/SignIn/signin.json) given to the program's IAzureContainerConfig as the sign-in window does.
        /// </summary>
        internal static void UseTheProgramsServicesAndStorage()
        {
            typeof(MainCode).GetMethod("RegisterServices", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            string signIn = Path.Combine(Path.GetDirectoryName(typeof(FileCabinetStorageTests).Assembly.Location), "..", "..", "..", "stubs", "SignIn", "signin.json");
            var connection = JObject.Parse(File.ReadAllText(signIn))["Connections"][0].ToObject<SmileLinkConnection>();
            var azureContainerConfig = ServiceLocator.ServiceProvider.GetService<IAzureContainerConfig>();
            azureContainerConfig.AccountName = connection.AzureContainerAccountName;
            azureContainerConfig.AccessKey = connection.AzureContainerAccessKey;
            azureContainerConfig.ContainerName = connection.AzureContainerName;
        }

        public void Dispose()
        {
            var cabinet = ServiceLocator.ServiceProvider.GetService<IFileCabinetService>();
            foreach (var listing in cabinet.GetFileListings(_Patient))
                cabinet.DeleteListing(listing);
            ServiceLocator.ServiceProvider = _OldServices;
            Execute("DELETE FROM tPats WHERE PatsNumber = @Pat");
        }

        private int Execute(string sql, string path = null)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Pat", _Patient);
                cmd.Parameters.AddWithValue("@Path", (object)path ?? DBNull.Value);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        private static byte[] OnePagePdf()
        {
            using (var document = new PdfDocument())
            using (var stream = new MemoryStream())
            {
                document.AddPage();
                document.Save(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void AddFile_ADocumentIsListedAndReadsBackTheSameBytes()
        {
            byte[] pdf = OnePagePdf();
            var files = ServiceLocator.ServiceProvider.GetService<IFileCabinetFileService>();
            var cabinet = ServiceLocator.ServiceProvider.GetService<IFileCabinetService>();
            var file = files.CreateFile(pdf, FileCabinetFileType.Pdf, "consent.pdf");
            file.MetaData.KeepTogether = true;

            cabinet.AddFile(FileCabinetDemographicType.Patient, _Patient, file);

            var listing = Assert.Single(cabinet.GetFileListings(_Patient));
            Assert.Equal(_Patient, listing.MetaData.DemographicId);
            Assert.Equal(pdf, cabinet.GetFiles(new[] { listing }).Single().Data);
        }

        /// <summary>
        /// The file cabinet converter (FileCabinetConverter.ConvertPage) over an old document page whose file is in
        /// blob storage, unsigned: the converted file is stored in the patient's file cabinet, in the page's folder.
        /// </summary>
        [Fact]
        public void ConvertPage_StoresTheFileInThePatientsCabinet()
        {
            var container = ServiceLocator.ServiceProvider.GetService<IAzureContainerService>().GetBlobContainer();
            var blobs = ServiceLocator.ServiceProvider.GetService<IAzureFileService>();
            string blob = "converter/" + _Patient + "/page.pdf";
            blobs.UploadFile(container, blob, new MemoryStream(OnePagePdf()));
            try
            {
                int page = Execute("INSERT INTO DocumentPage (PatientID, PageData, Folders, FileCabinetType) VALUES (@Pat, @Path, 'Scans', 1); SELECT CAST(SCOPE_IDENTITY() AS INT)", blob.Replace("/", "\\"));

                Assert.True(((FileCabinetConverter)ServiceLocator.ServiceProvider.GetService<IFileCabinetConverter>()).ConvertPage(page));

                var listing = Assert.Single(ServiceLocator.ServiceProvider.GetService<IFileCabinetService>().GetFileListings(_Patient));
                Assert.Contains(listing.MetaData.Folders, f => f.Name == "Scans");
            }
            finally
            {
                Execute("DELETE FROM DocumentPage WHERE PatientID = @Pat");
                blobs.DeleteFile(container, blob);
            }
        }

        /// <summary>
        /// Setting metadata fails before any storage call (no blob name; no key): the caller is told, not left
        /// believing it was written.
        /// </summary>
        [Fact]
        public void SetBlobMetadata_AFailureBeforeTheStorageCall_IsReported()
        {
            var container = ServiceLocator.ServiceProvider.GetService<IAzureContainerService>().GetBlobContainer();
            var blobs = ServiceLocator.ServiceProvider.GetService<IAzureFileService>();
            string blob = "metadata/" + _Patient + "/note.txt";
            blobs.UploadFile(container, blob, new MemoryStream(new byte[] { 1 }));
            try
            {
                Assert.ThrowsAny<ArgumentException>(() => blobs.SetBlobMetadata(container, "", "note", "x"));
                Assert.ThrowsAny<ArgumentException>(() => blobs.SetBlobMetadata(container.GetBlockBlobReference(blob), null, "x"));
            }
            finally
            {
                blobs.DeleteFile(container, blob);
            }
        }
    }
}
