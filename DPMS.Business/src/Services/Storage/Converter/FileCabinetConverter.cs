/*
 * Turns queued document pages into patient file-cabinet files, and runs two bulk passes that give
 * files from older pages their appointments and rotations. ConvertFileCabinet groups the queue
 * rows by page and splits the groups into chunks that run in parallel. For each page, ConvertPage
 * builds the file from its blob in the Azure container, turns it, files it into folders, stamps
 * the signatures and stores it; the page's queue rows are deleted only after that succeeds.
 * AttachAppointmentsToFiles and RotateDocuments match DocumentPage rows to existing listings by a
 * filename suffix.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Pritavik.Lib.PaymentGateway;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DPMS.Business.Services.Storage.Converter
{
    public class FileCabinetConverter : IFileCabinetConverter
    {
		private readonly IAzureContainerService _azureContainerService;
		private readonly Pritavik.Lib.Files.Azure.IAzureFileService _azureFileService;
		private readonly IFileCabinetService _fileCabinetService;
		private readonly IFileCabinetFormatterService _fileCabinetFormatterService;
		private readonly IFileCabinetFileService _fileCabinetFileService;
		private readonly IPdfService _pdfService;
		/// <summary>
		/// The lock is static, so it is shared by every instance and every parallel worker. It
		/// serializes GetModifiedPages, GetConvertableModels and DeletePage; the two bulk queries
		/// don't take it.
		/// </summary>
		private static object SqlLock = new object();

		public FileCabinetConverter(IAzureContainerService azureContainerService, Pritavik.Lib.Files.Azure.IAzureFileService azureFileService, IFileCabinetService fileCabinetService, IFileCabinetFormatterService fileCabinetFormatterService, IFileCabinetFileService fileCabinetFileService, IPdfService pdfService)
		{
			_azureContainerService = azureContainerService;
			_azureFileService = azureFileService;
			_fileCabinetService = fileCabinetService;
			_fileCabinetFormatterService = fileCabinetFormatterService;
			_fileCabinetFileService = fileCabinetFileService;
			_pdfService = pdfService;
		}

		public (int FileCount, int TotalCount) ConvertFileCabinet()
		{
			ConcurrentBag<int> processedCounts = new ConcurrentBag<int>();

			// GetModifiedPages runs once here. The grouping is a deferred query, so each Count,
			// Skip and Take below regroups that same list.
			var modifiedPages = GetModifiedPages().GroupBy(x => x.DocumentPageId);
			var queueList = new List<IEnumerable<IGrouping<int, ModifiedPages>>>();
			var queueSizes = 0;
			// The chunk size is the page count divided by 12. 30 pages give size 2 and fifteen
			// chunks, and 25 pages give thirteen chunks with one page in the last. Fewer than 12
			// pages give 0, which is replaced by the full count, so everything goes into one
			// chunk. With no pages, Take(0) is empty, no chunk is made and the result is (0, 0).
			var queueSize = modifiedPages.Count() / 12;
			if (queueSize == 0)
			{
				queueSize = modifiedPages.Count();
			}
			var jobs = modifiedPages.Take(queueSize);
			while (jobs.Any())
			{
				queueSizes += jobs.Count();
				queueList.Add(jobs);
				jobs = modifiedPages.Skip(queueSizes).Take(queueSize);
			}
			// Each chunk runs concurrently and adds its success count to the thread-safe bag. The
			// first result is that sum and the second is the number of distinct pages, not of
			// queue rows.
			Parallel.ForEach(queueList, x => processedCounts.Add(ProcessQueue(x)));

			return (processedCounts.Sum(), modifiedPages.Count());
		}

		private int ProcessQueue(IEnumerable<IGrouping<int, ModifiedPages>> queue)
		{
			int processedCount = 0;
			foreach (var job in queue)
			{
				processedCount += ProcessModifiedPage(job);
			}
			return processedCount;
		}

		private int ProcessModifiedPage(IGrouping<int, ModifiedPages> modifiedPage)
		{
			// The group key is the page id, so a page queued several times is converted only once.
			// All of its queue rows are deleted on success; on failure they stay for a later run.
			if (ConvertPage(modifiedPage.Key))
			{
				foreach (ModifiedPages ids in modifiedPage)
				{
					DeletePage(ids.Id);
				}

				return 1;
			}

			return 0;
		}

		private byte[] GetBytes(IDataReader reader, string columnName)
		{
			// Reads the column 1024 bytes at a time until GetBytes returns 0. A 2500-byte value
			// arrives as 1024, 1024 and 452 bytes and comes back as a 2500-byte array.
			byte[] buffer = new byte[1024];
			long bytesRead;
			long fieldOffset = 0;
			using (MemoryStream stream = new MemoryStream())
			{
				while ((bytesRead = reader.GetBytes(reader.GetOrdinal(columnName), fieldOffset, buffer, 0, buffer.Length)) > 0)
				{
					byte[] actual = new byte[bytesRead];
					Buffer.BlockCopy(buffer, 0, actual, 0, (int)bytesRead);
					stream.Write(actual, 0, actual.Length);
					fieldOffset += bytesRead;
				}
				return stream.ToArray();
			}
		}

		public List<ConvertableFileModel> GetConvertableModels(int pageId)
		{
			var convertableModels = new List<ConvertableFileModel>();
			lock (SqlLock)
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					using (var command = new SqlCommand("usp_FileCabinet_Converter", connection))
					{
						command.CommandType = CommandType.StoredProcedure;
						command.Parameters.AddWithValue("@PageId", pageId);

						using (var sql = command.ExecuteReader())
						{
							while (sql.Read())
							{
								// The boolean FileCabinetType column maps to enum value 1 when
								// true and 0 when false.
								convertableModels.Add(new ConvertableFileModel()
								{
									AppointmentId = sql.GetNullableInt("ApptID"),
									Comment = sql.GetString("Comment"),
									FileCabinetType = (FileCabinetFileType)(sql.GetBool("FileCabinetType") ? 1 : 0),
									FilePath = sql.GetString("FilePath"),
									Folders = sql.GetString("Folders"),
									PatientId = sql.GetInt("PatientId"),
									RotationAngle = sql.GetInt("RotationAngle"),
									Signature = GetBytes(sql, "Signature"),
									SignatureLocation = sql.GetString("SignatureLocation"),
								});
							}
						}
					}
				}
			}
			return convertableModels;
		}

		public List<ModifiedPages> GetModifiedPages()
		{
			var modifiedPages = new List<ModifiedPages>();
			lock (SqlLock)
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					using (var command = new SqlCommand("usp_DocumentConversion_GetDocumentsReadyToConvert", connection))
					{
						command.CommandType = CommandType.StoredProcedure;

						using (var sql = command.ExecuteReader())
						{
							while (sql.Read())
							{
								modifiedPages.Add(new ModifiedPages()
								{
									Id = sql.GetInt("Id"),
									DocumentPageId = sql.GetInt("DocumentPageId")
								});
							}
						}
					}
				}
				return modifiedPages;
			}
		}

		/// <summary>
		/// Returns false on any exception, which keeps the page's conversion rows for a retry. Rows
		/// sharing every field except the signature become one file, and each of their signatures
		/// is stamped onto it before it is stored in the patient's file cabinet.
		/// </summary>
		public bool ConvertPage(int pageId)
		{
			try
			{
				var convertableModels = GetConvertableModels(pageId);
				var container = _azureContainerService.GetBlobContainer();
				var models = convertableModels.GroupBy(x => new { x.Comment, x.FileCabinetType, x.FilePath, x.PatientId, x.Folders, x.AppointmentId, x.RotationAngle });
				foreach (var model in models)
				{
					var m = model.Key;
					// Backslashes in the stored path become forward slashes for the blob name, so
					// a\b\c.pdf is fetched as a/b/c.pdf, and the whole download is copied into a
					// byte array.
					var data = _azureFileService.DownloadFile(container, m.FilePath.Replace("\\", "/"), s =>
					{
						using (var ms = new MemoryStream())
						{
							s.CopyTo(ms);
							return ms.ToArray();
						}
					});
					// The name is the part after the last backslash. With no backslash,
					// LastIndexOf gives -1, plus 1 gives 0, and the whole path is used.
					var name = m.FilePath.Substring(m.FilePath.LastIndexOf("\\") + 1);
					var fileCabinet = _fileCabinetFileService.CreateFile(data, m.FileCabinetType, name, SpecialFileType.None, "");

					fileCabinet.Data = data;
					fileCabinet.MetaData.Comments = m.Comment;
					fileCabinet.MetaData.AppointmentId = m.AppointmentId;

					// Turns are whole quarters, and the sign sets the direction. 270 gives three
					// right turns and -180 gives two left turns; 45 gives none because 45 / 90 is
					// 0.
					foreach (var i in Enumerable.Range(0, Math.Abs(m.RotationAngle) / 90))
					{
						if (m.RotationAngle > 0)
						{
							_fileCabinetFileService.RotateRight(fileCabinet);
						}
						else if (m.RotationAngle < 0)
						{
							_fileCabinetFileService.RotateLeft(fileCabinet);
						}
					}
					// Folders are pipe-separated, so "A|B" adds two. An empty string splits to one
					// empty name, and that name is still passed to AddFolder.
					foreach (var folder in m.Folders.Split('|'))
					{
						_fileCabinetFileService.AddFolder(fileCabinet, folder);
					}
					foreach (var signature in model)
					{
						if (!string.IsNullOrWhiteSpace(signature.SignatureLocation))
						{
							var image = Image.FromStream(new MemoryStream(signature.Signature));
							var points = signature.SignatureLocation.Split(':').Select(x => Convert.ToDouble(x)).ToList();
							Stream stream = null;
							// Image files are merged into a PDF first; any other file is treated
							// as PDF bytes already. After the first stamp the file type becomes
							// Pdf, so later signatures in the group take the else branch and are
							// drawn onto the already-signed document, on its first page only.
							if (fileCabinet.MetaData.FileType == FileCabinetFileType.Image)
							{
								stream = _fileCabinetFormatterService.MergeFilesIntoPdfBytes(new[] { fileCabinet });
							}
							else
							{
								stream = new MemoryStream(fileCabinet.Data);
							}
							var doc = _pdfService.ToDocument(stream, PdfDocumentOpenMode.Modify);
							var page = doc.Pages[0];
							using (XGraphics gfx = XGraphics.FromPdfPage(page))
							{
								var bitmap = (Bitmap)image;
								// White is made transparent so the stamp doesn't blank out the
								// page content beneath it.
								bitmap.MakeTransparent(Color.White);
								var requestStream = new MemoryStream();
								bitmap.Save(requestStream, ImageFormat.Png);
								XImage xImage = XImage.FromStream(requestStream);
								// The stored y is subtracted from the page height, and the image
								// is raised by half its height. A 792-point page, location
								// "100:200" and a 60-pixel-high bitmap place the image at (100,
								// 562).
								XPoint xPoint = new XPoint(points[0], (double)page.Height - points[1] - (bitmap.Height / 2));
								gfx.DrawImage(xImage, xPoint);
							}
							using (var stream2 = new MemoryStream())
							{
								doc.Save(stream2);

								fileCabinet.Data = stream2.ToArray();
								fileCabinet.MetaData.FileType = FileCabinetFileType.Pdf;
							}
						}
					}
					// The turned, foldered and signed file goes into the patient's file cabinet.
					_fileCabinetService.AddFile(FileCabinetDemographicType.Patient, m.PatientId, fileCabinet);
				}

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public void DeletePage(int conversionId)
		{
			// Removes one queue row by its Id, not the document page; ProcessModifiedPage calls it
			// for each row of a converted page.
			lock (SqlLock)
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					using (var command = new SqlCommand("usp_DocumentConversion_GetDocumentsReadyToConvert_Delete", connection))
					{
						command.CommandType = CommandType.StoredProcedure;
						command.Parameters.AddWithValue("@Id", conversionId);
						command.ExecuteNonQuery();
					}
				}
			}
		}

		public (int Processed, int Count) AttachAppointmentsToFiles()
		{
			int processed = 0;

			// Loads every DocumentPage row that has an appointment and handles one patient at a
			// time, so each patient's listings are fetched once.
			var docs = GetOldDocuments();
			foreach (var model in docs.GroupBy(x => x.PatientId))
			{
				// An exception skips the rest of that patient and moves on to the next one;
				// matches already made stay counted.
				try
				{
					var patientId = model.Key;
					var fileListings = _fileCabinetService.GetFileListings(patientId);
					foreach (var doc in model)
					{
						// A listing matches when its name ends with the page's file name plus
						// ".pdf.jpg", ignoring case, so scans\img01.tif matches a listing ending
						// in img01.tif.pdf.jpg. Only listings without an appointment are
						// candidates.
						var massagedFilename = Path.GetFileName(doc.Filename) + ".pdf.jpg";
						var targetFileListing = fileListings
							.Where(x => !x.MetaData.AppointmentId.HasValue)
							.FirstOrDefault(x => x.Filename.EndsWith(massagedFilename, StringComparison.OrdinalIgnoreCase));

						if (targetFileListing != null)
						{
							_fileCabinetFileService.AttachAppointment(targetFileListing, doc.AppointmentId);
							_fileCabinetService.UpdateListing(targetFileListing);
							processed++;
						}
					}
				}
				catch (Exception)
				{
				}
			}

			return (processed, docs.Count);
		}

		public (int Processed, int Count) RotateDocuments()
		{
			int processed = 0;

			var models = GetRotatableDocuments();

			// Matches listings by the same suffix, but whether or not they have an appointment.
			// There is no try/catch here, so one exception ends the whole run, and a match counts
			// even when the angle gives no turns.
			foreach (var model in models.GroupBy(x => x.PatientId))
			{
				var patientId = model.Key;
				var fileListings = _fileCabinetService.GetFileListings(patientId);
				foreach (var doc in model)
				{
					var massagedFilename = Path.GetFileName(doc.Filename) + ".pdf.jpg";
					var targetFileListing = fileListings
						.FirstOrDefault(x => x.Filename.EndsWith(massagedFilename, StringComparison.OrdinalIgnoreCase));

					if (targetFileListing != null)
					{
						foreach (var i in Enumerable.Range(0, Math.Abs(doc.RotationAngle) / 90))
						{
							if (doc.RotationAngle > 0)
							{
								_fileCabinetService.RotateRight(targetFileListing);
							}
							else if (doc.RotationAngle < 0)
							{
								_fileCabinetService.RotateLeft(targetFileListing);
							}
						}
						processed++;
					}
				}
			}

			return (processed, models.Count);
		}

		public List<RotatableModel> GetRotatableDocuments()
		{
			// Picks pages that are not deleted and have a file path and XML, uploaded before a
			// fixed cutoff. The angle is read from the Rotate element of XmlPage through a
			// self-join on PageID. ISNULL turns a missing angle into 0, so GetInt never reads null
			// there.
			var sql = @"
SELECT 
	[dp].[PageData] AS [FilePath],
	[dp].[PatientID], 
	ISNULL([rotation].[RotationAngle], 0) AS [RotationAngle]
FROM [dbo].[DocumentPage] AS [dp]
INNER JOIN	(
				SELECT [dp2].[PageID], [dp2].[XmlPage].value('(/Rotate)[1]', 'int') AS [RotationAngle]
				FROM [dbo].[DocumentPage] AS [dp2]
			) rotation
	ON [rotation].[PageID] = [dp].[PageID]
WHERE 1=1
	AND ISNULL([dp].[Deleted], 0) = 0
	AND ISNULL([dp].[PageData], '') <> ''
	AND [dp].[XmlPage] IS NOT NULL
	AND [dp].[UploadDate] < '1/15/20'
            ";
			List<RotatableModel> models = new List<RotatableModel>();

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.CommandType = CommandType.Text;
					using (var sql2 = command.ExecuteReader())
					{
						while (sql2.Read())
						{
							models.Add(new RotatableModel()
							{
								RotationAngle = sql2.GetInt("RotationAngle"),
								Filename = sql2.GetString("FilePath"),
								PatientId = sql2.GetInt("PatientID")
							});
						}
					}
				}
			}

			return models;
		}
		public List<OldDocument> GetOldDocuments()
		{
			// Unlike the rotation query, this one does not filter on Deleted or on empty PageData;
			// it only requires an appointment id.
			var sql = @"
SELECT [dp].[PatientID], [dp].[ApptID], [dp].[PageData]
FROM [dbo].[DocumentPage] AS [dp]
WHERE [dp].[ApptID] IS NOT NULL
            ";
			List<OldDocument> models = new List<OldDocument>();

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.CommandType = CommandType.Text;
					using (var sql2 = command.ExecuteReader())
					{
						while (sql2.Read())
						{
							models.Add(new OldDocument()
							{
								AppointmentId = sql2.GetInt("ApptID"),
								Filename = sql2.GetString("PageData"),
								PatientId = sql2.GetInt("PatientID")
							});
						}
					}
				}
			}

			return models;
		}
	}

    public class RotatableModel
    {
        public string Filename { get; set; }
        public int PatientId { get; set; }
        public int RotationAngle { get; set; }
    }

    public class OldDocument
    {
        public int PatientId { get; set; }
        public int AppointmentId { get; set; }
        public string Filename { get; set; }
    }

    /// <summary>
    /// Id identifies the queue row that DeletePage removes, and DocumentPageId is the page that
    /// rows are grouped by.
    /// </summary>
    public class ModifiedPages
    {
        public int Id { get; set; }
        public int DocumentPageId { get; set; }
    }

    /// <summary>
    /// One conversion row carries one signature; a blank SignatureLocation means no stamp is drawn
    /// for that row.
    /// </summary>
    public class ConvertableFileModel
    {
        public int? AppointmentId { get; set; }
        public string Comment { get; set; }
        public FileCabinetFileType FileCabinetType { get; set; }
        public string FilePath { get; set; }
        public string Folders { get; set; }
        public int PatientId { get; set; }
        public int RotationAngle { get; set; }
        public byte[] Signature { get; set; }
        public string SignatureLocation { get; set; }
    }
}
