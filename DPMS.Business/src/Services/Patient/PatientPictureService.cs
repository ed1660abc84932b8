/*
 * Produces a patient's picture as an Image and caches it per patient until five minutes pass
 * without an access. Get takes the filename from IPatientPictureDataService, finds the file with
 * that name in the patient's file cabinet and decodes that file's thumbnail bytes. Set and Remove
 * evict this cache entry and pass the change on to the data service, which evicts its own entry as
 * well.
 */
using DPMS.Business.Services.Storage;
using Microsoft.Extensions.Caching.Memory;
using Pritavik.Lib.PaymentGateway;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Patient
{
	public class PatientPictureService : IPatientPictureService
	{
		private const string CacheKey_PatientPicture = "SmileLink_PatientPictureService_{0}";
		private readonly IFileCabinetStorageService _fileCabinetFileService;
		private readonly IMemoryCache _memoryCache;
		private readonly IPatientPictureDataService _patientPictureDataService;

		public PatientPictureService(IFileCabinetStorageService fileCabinetFileService, IMemoryCache memoryCache, IPatientPictureDataService patientPictureDataService)
		{
			_fileCabinetFileService = fileCabinetFileService;
			_memoryCache = memoryCache;
			_patientPictureDataService = patientPictureDataService;
		}

		public Image Get(int patientId)
		{
			var key = string.Format(CacheKey_PatientPicture, patientId);
			// A null image is cached when the filename is blank or no file cabinet entry matches
			// it, and it stays cached until eviction or expiry.
			var data = _memoryCache.GetOrCreate(key, ce =>
			{
				ce.SlidingExpiration = TimeSpan.FromMinutes(5);
				Image image = null;
				var filename = _patientPictureDataService.Get(patientId);
				if (!String.IsNullOrWhiteSpace(filename))
				{
					var files = _fileCabinetFileService.ListFiles(FileCabinetDemographicType.Patient, patientId, filename);
					if (files.Any())
					{
						// When several files are listed, only the first file's thumbnail is used.
						image = Image.FromStream(new MemoryStream(files.First().Thumbnail));
					}
				}
				return image;
			});

			return data;
		}

		public void Remove(int patientId)
		{
			var key = string.Format(CacheKey_PatientPicture, patientId);
			_memoryCache.Remove(key);

			_patientPictureDataService.Remove(patientId);
		}

		public void Set(int patientId, string imageFilename)
		{
			var key = string.Format(CacheKey_PatientPicture, patientId);
			_memoryCache.Remove(key);

			// Only the name part is stored, so a full path such as C:\scans\photo.jpg is saved as
			// photo.jpg, the form Get passes to ListFiles.
			var name = Path.GetFileName(imageFilename);
			_patientPictureDataService.Set(patientId, name);
		}
	}
}
