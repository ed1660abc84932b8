using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DPMS.Business.Services.Family;
using DPMS.Business.Services.Patient;
using DPMS.Business.Services.Storage;
using Microsoft.Azure.Storage.Blob;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// Filing a document in a patient's file cabinet: where it is stored, with which metadata and
    /// thumbnail, and how PDFs and images are routed. Storage, PDF and image work are recorded by
    /// test doubles of the cabinet's services.
    /// </summary>
    public class FileCabinetTests
    {
        private readonly Storage _storage = new Storage();
        private readonly Files _files = new Files();
        private readonly Pdfs _pdfs = new Pdfs();
        private readonly FileCabinetService _cabinet;

        public FileCabinetTests()
        {
            _cabinet = new FileCabinetService(new Family(), _files, _pdfs, _storage, new Thumbnails(), new Pictures());
        }

        private static FileCabinetFile Pdf(string name, bool keepTogether)
        {
            var file = new FileCabinetFile { Filename = name, Data = new byte[] { 9, 9 } };
            file.MetaData.FileType = FileCabinetFileType.Pdf;
            file.MetaData.KeepTogether = keepTogether;
            return file;
        }

        [Fact]
        public void KeptTogetherPdf_IsStoredWholeUnderThePatientThenItsThumbnail()
        {
            _cabinet.AddFile(FileCabinetDemographicType.Patient, 5, Pdf("xray", true));

            Assert.Equal(new[] { "file Patient 5 xray.pdf", "thumbnail Patient 5 xray.pdf" }, _storage.Calls);
            var meta = _storage.ThumbnailMetaData.Single();
            Assert.Equal(FileCabinetDemographicType.Patient, meta.DemographicType);
            Assert.Equal(5, meta.DemographicId);
        }

        [Fact]
        public void OtherPdf_IsStoredPageByPage_ImageIsResizedAndMadeAPdf()
        {
            _cabinet.AddFile(FileCabinetDemographicType.Family, 77, Pdf("letters.pdf", false));
            Assert.Equal(new[] { "file Family 77 letters-1.pdf", "thumbnail Family 77 letters-1.pdf", "file Family 77 letters-2.pdf", "thumbnail Family 77 letters-2.pdf" }, _storage.Calls);

            var photo = new FileCabinetFile { Filename = "photo.jpg", Data = new byte[] { 1 } };
            photo.MetaData.FileType = FileCabinetFileType.Image;
            _cabinet.AddFile(FileCabinetDemographicType.Patient, 5, photo);
            Assert.Equal("standardize photo.jpg", _files.Calls.First());
            Assert.Equal(new[] { "to pdf photo.jpg" }, _pdfs.Calls);
            Assert.Equal("file Patient 5 photo.jpg", _storage.Calls[4]);
        }

        [Fact]
        public void Listings_AreThePatientsThenTheFamilys()
        {
            var listings = _cabinet.GetFileListings(5);

            Assert.Equal(new[] { "Patient 5", "Family 77" }, listings.Select(l => l.Filename));
        }

        private class Storage : IFileCabinetStorageService
        {
            public readonly List<string> Calls = new List<string>();
            public readonly List<FileCabinetMetaData> ThumbnailMetaData = new List<FileCabinetMetaData>();

            public void Upload(FileCabinetDemographicType demoType, int id, byte[] file, string filename) { Calls.Add($"file {demoType} {id} {filename}"); }
            public void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, byte[] file, string filename, FileCabinetMetaData metaData)
            {
                Calls.Add($"thumbnail {demoType} {id} {filename}");
                ThumbnailMetaData.Add(metaData);
            }
            public List<FileCabinetListing> ListFiles(FileCabinetDemographicType demoType, int id, string searchTerm = "")
            {
                return new List<FileCabinetListing> { new FileCabinetListing { Filename = $"{demoType} {id}" } };
            }
            public void Delete(FileCabinetDemographicType demoType, int id, string filename) { throw new NotSupportedException(); }
            public List<FileCabinetFile> GetFiles(IEnumerable<FileCabinetListing> listings) { throw new NotSupportedException(); }
            public FileCabinetFile GetFile(FileCabinetListing listings) { throw new NotSupportedException(); }
            public void Upload(FileCabinetDemographicType demoType, int id, Stream file, string filename) { throw new NotSupportedException(); }
            public void Upload_Thumbnail(FileCabinetDemographicType demoType, int id, Stream file, string filename, FileCabinetMetaData metaData) { throw new NotSupportedException(); }
        }

        private class Files : IFileCabinetFileService
        {
            public readonly List<string> Calls = new List<string>();

            public FileCabinetFile StandardizeSize(FileCabinetFile file) { Calls.Add("standardize " + file.Filename); return file; }
            public void AddFolder(FileCabinetListing file, string folderName) { throw new NotSupportedException(); }
            public void AddFolder(FileCabinetFile file, string folderName) { throw new NotSupportedException(); }
            public FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location) { throw new NotSupportedException(); }
            public FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, SpecialFileType specialFileType = SpecialFileType.None, string specialFileTypeName = "") { throw new NotSupportedException(); }
            public FileCabinetFile CreateFile(byte[] fileBytes, FileCabinetFileType fileType, string filename, FileCabinetMetaData metaData) { throw new NotSupportedException(); }
            public FileCabinetListing AttachAppointment(FileCabinetListing listing, int appointmentId) { throw new NotSupportedException(); }
            public FileCabinetListing DetachAppointment(FileCabinetListing listing) { throw new NotSupportedException(); }
            public void RemoveFolder(FileCabinetListing file, string folderName) { throw new NotSupportedException(); }
            public void RemoveFolder(FileCabinetFile file, string folderName) { throw new NotSupportedException(); }
            public void RotateLeft(FileCabinetFile file) { throw new NotSupportedException(); }
            public void RotateRight(FileCabinetFile file) { throw new NotSupportedException(); }
            public FileCabinetFile To_FileCabinetFile(CloudBlockBlob blob, FileCabinetMetaData metaData) { throw new NotSupportedException(); }
            public FileCabinetListing To_FileCabinetListing(CloudBlockBlob blob) { throw new NotSupportedException(); }
        }

        private class Pdfs : IFileCabinetPdfService
        {
            public readonly List<string> Calls = new List<string>();

            public FileCabinetFile ConvertImageFileToPdfFile(FileCabinetFile file) { Calls.Add("to pdf " + file.Filename); return file; }
            public List<FileCabinetFile> ConvertPdfToFiles(FileCabinetFile file)
            {
                var name = Path.GetFileNameWithoutExtension(file.Filename);
                return Enumerable.Range(1, 2).Select(page =>
                {
                    var pageFile = new FileCabinetFile { Filename = $"{name}-{page}.pdf", Data = file.Data };
                    pageFile.MetaData.FileType = FileCabinetFileType.Pdf;
                    return pageFile;
                }).ToList();
            }
            public FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location) { throw new NotSupportedException(); }
            public PdfSharp.Pdf.PdfDocument ConvertToPdf(IEnumerable<FileCabinetFile> files) { throw new NotSupportedException(); }
            public List<PdfSharp.Pdf.PdfPage> ConvertToPdfPages(FileCabinetFile file) { throw new NotSupportedException(); }
            public PdfSharp.Pdf.PdfDocument ToPdfDocument(FileCabinetFile file) { throw new NotSupportedException(); }
            public FileCabinetFile RotateLeft(FileCabinetFile file) { throw new NotSupportedException(); }
            public FileCabinetFile RotateRight(FileCabinetFile file) { throw new NotSupportedException(); }
        }

        private class Thumbnails : IFileCabinetThumbnailService
        {
            public byte[] CreateThumbnail(FileCabinetFileType fileType, byte[] fileBytes) { return new byte[] { 1 }; }
        }

        private class Family : IFamilyService
        {
            public int GetFamilyId(int patientId) { return 77; }
        }

        private class Pictures : IPatientPictureService
        {
            public Image Get(int patientId) { throw new NotSupportedException(); }
            public void Remove(int patientId) { throw new NotSupportedException(); }
            public void Set(int patientId, string imageFilename) { throw new NotSupportedException(); }
        }
    }
}
