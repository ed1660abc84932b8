using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DPMS.Business;
using DPMS.Business.Services;
using DPMS.EFT.Library;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// EFT returns saved to the document store as XML by 006's EftReturnService and listed back by
    /// EftListService, as the end of day reads them. The store (Azure in the program) is a
    /// dictionary of files here.
    /// </summary>
    [Collection("Libraries alone")]
    public class EftReturnTests : IDisposable
    {
        internal class MemoryDocumentStore : IDocumentFileService
        {
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

            public void SaveFile(string filePath, Stream fileStream)
            {
                var copy = new MemoryStream();
                fileStream.CopyTo(copy);
                Files[filePath] = copy.ToArray();
            }

            public void GetFiles(string directoryPath, Action<Stream, string> FileAction)
            {
                foreach (var file in Files.Where(x => x.Key.StartsWith(directoryPath + "\\")).ToList())
                    using (var stream = new MemoryStream(file.Value))
                        FileAction(stream, Path.GetExtension(file.Key));
            }

            public (string filename, string thumbnailFilename) GetNewFilename(int patientId, bool isPdf = false) => throw new NotSupportedException();
            public void DeleteFile(string filePath) => Files.Remove(filePath);
            public void GetFile(string filePath, Action<Stream> FileAction) => FileAction(new MemoryStream(Files[filePath]));
            public void GetFiles(string directoryPath, string searchTerm, Action<Stream, string> FileAction) => throw new NotSupportedException();
            public void GetImagingFiles(string patsNumber, string imagingSoftware, Action<Stream, string> FileAction) => throw new NotSupportedException();
        }

        private readonly MemoryDocumentStore _Store = new MemoryDocumentStore();
        private readonly ServiceProvider _OldServices;

        public EftReturnTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            _OldServices = ServiceLocator.ServiceProvider;
            var services = new ServiceCollection();
            services.AddSingleton<IDocumentFileService>(_Store);
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            ServiceLocator.ServiceProvider = _OldServices;
        }

        private static EFTReturn Return(int transId, decimal amount)
        {
            string xml = "<?xml version=\"1.0\"?><EFTReturn><EFTTransNumber>900" + transId + "</EFTTransNumber><TransID>" + transId +
                "</TransID><OfficeNumber>12</OfficeNumber><PatsNumber>77</PatsNumber><NameFL>Ann Lee</NameFL><Amount>" + amount +
                "</Amount><EntityCode>ECODE1</EntityCode></EFTReturn>";
            return EFTReturn.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void SavedReturns_AreListedBackFromTheStore()
        {
            IEftReturnService returns = new EftReturnService(new AzureContainerConfig(), _Store);
            var config = new AzureContainerConfig { AccountName = "office", AccessKey = "key", ContainerName = "ecode1" };

            Assert.True(returns.ToXmlFile_Azure(null, config, Return(345, 25.50m)));
            Assert.True(returns.ToXmlFile_Azure(null, config, Return(346, 10m)));
            Assert.Equal(new[] { "eftreturns\\12_345.xml", "eftreturns\\12_346.xml" }, _Store.Files.Keys.OrderBy(x => x));

            IEftListService list = new EftListService();
            var read = list.GetUnprocessedFiles("eftreturns").OrderBy(x => x.TransID).ToList();

            Assert.Equal(new[] { 345, 346 }, read.Select(x => x.TransID));
            Assert.Equal(25.50m, read[0].Amount);
            Assert.Equal(900345, read[0].EFTTransNumber);
            Assert.Equal(12, read[0].OfficeNumber);
            Assert.Equal(77, read[0].PatsNumber);
            Assert.Equal("Ann Lee", read[0].NameFL);
            Assert.Equal("ECODE1", read[0].EntityCode);
        }

        [Fact]
        public void UnreadableFiles_AreSkipped()
        {
            new EftReturnService(new AzureContainerConfig(), _Store).ToXmlFile_Azure(null, new AzureContainerConfig(), Return(400, 5m));
            _Store.Files["eftreturns\\broken.xml"] = Encoding.UTF8.GetBytes("<EFTReturn><TransID>x");
            _Store.Files["eftreturns\\other.xml"] = Encoding.UTF8.GetBytes("<Payment/>");

            Assert.Equal(400, Assert.Single(new EftListService().GetUnprocessedFiles("eftreturns")).TransID);
        }

        [Fact]
        public void ToXmlFile_WritesTheReturnUnderTheEntitysFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "eft_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            try
            {
                var ret = Return(345, 25.50m);
                Assert.True(new EftReturnService(new AzureContainerConfig(), _Store).ToXmlFile(root, ret));

                string written = Directory.GetFiles(root, "*", SearchOption.AllDirectories).Single();
                Assert.EndsWith("12_345.xml", written);
                Assert.Contains("ECODE1", written);
                using (var stream = File.OpenRead(written))
                    Assert.Equal(25.50m, EFTReturn.Deserialize(stream).Amount);
            }
            finally
            {
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
