/*
 * Loads, caches, saves and deletes one JPEG photo per patient. Each photo sits in a folder named
 * "Last, First - Number" under a local root and under a server root, both read from the app
 * settings. Get tries the local folder first; when that yields nothing, it runs the command
 * through the CSLA data portal to read the server folder, then copies the result into the local
 * folder. Save and DeleteImage act locally first, then set a flag and execute the command so that
 * DataPortal_Execute repeats the step on the server root. The image is held as JPEG bytes and
 * decoded only when it is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Data.Common;
using Csla;
using Csla.Security;
using System.Text;
using System.Configuration;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class PatientImage : Csla.CommandBase<PatientImage>
	{
		#region Fields

		private TPat _patient;
		/// <summary>
		/// Decoded copy of _imageBytes, built on the first read of PatientImageRender and dropped
		/// whenever a new image is set.
		/// </summary>
		private Image _patientImage;
		/// <summary>
		/// Set by Save just before the data portal call so that DataPortal_Execute writes to the
		/// server root instead of reading from it; that method clears it again.
		/// </summary>
		private bool _serverSave = false;
		/// <summary>
		/// Set only around the data portal call in DeleteImage; DataPortal_Execute checks it before
		/// _serverSave, so deletion wins if both are set.
		/// </summary>
		private bool _isServerDelete = false;
		/// <summary>
		/// JPEG-encoded image; these bytes, not _patientImage, are the state that loads and saves
		/// work from.
		/// </summary>
		private byte[] _imageBytes;

		#endregion 

		#region Accessors / Mutators

		public string LocalPath
		{
			get { return _localPath; }
		}

		public string ServerPath
		{
			get { return _serverPath; }
		}

		public TPat Patient
		{
			get { return _patient; }
		}

		public Image PatientImageRender
		{
			// Decodes the bytes once and reuses the result until the setter replaces them.
			get
			{
				if (_patientImage == null && _imageBytes != null)
				{
					_patientImage = PatientImage.ByteArrayToImage(_imageBytes);
				}
				return _patientImage;
			}
			// Re-encodes the given image as JPEG and clears the cache, so the next read decodes
			// the new bytes.
			set
			{
				_imageBytes = PatientImage.ImageToByteArray(value);
				_patientImage = null;
			}
		}

		public int ImageQuality
		{
			get { return _jpgQuality; }
			// Values outside 0 to 100 are ignored and the previous quality stays; for example,
			// setting 150 keeps 40.
			set
			{
				if (value >= 0 && value <= 100)
					_jpgQuality = value;
			}
		}
		#endregion

		#region Constructors

		private string _localPath = string.Empty;
		private string _serverPath = string.Empty;
		/// <summary>
		/// JPEG quality that SaveImage uses when it writes into a patient folder that already
		/// exists.
		/// </summary>
		private int _jpgQuality = 40;

		/// <summary>
		/// Both app-setting keys must exist or construction fails. Their values are used as
		/// prefixes joined to the patient folder name with no separator added, so a root of Images\
		/// gives Images\Last, First - 12.
		/// </summary>
		private PatientImage(TPat Patient)
		{
			if (Patient != null)
			{
				_patient = Patient;
			}
			else
			{
				throw new NullReferenceException("Patient cannot be null!");
			}
			var keyServer = ConfigurationManager.AppSettings.AllKeys.Any(key => key == "ServerImagePath");
			var keyLocal = ConfigurationManager.AppSettings.AllKeys.Any(key => key == "LocalImagePath");
			if (!keyServer)
				throw new Exception("ServerImagePath is not present in App.Config!");
			if (!keyLocal)
				throw new Exception("LocalImagePath is not present in App.Config!");
			_localPath = ConfigurationManager.AppSettings["LocalImagePath"];
			_serverPath = ConfigurationManager.AppSettings["ServerImagePath"];
		}

		/// <summary>
		/// The returned instance may not be the one built here, because a server load hands back
		/// the data portal's result.
		/// </summary>
		public static PatientImage Get(TPat Patient)
		{
			var imageNew = new PatientImage(Patient);
			imageNew = imageNew.LoadImage();
			return imageNew;
		}

		/// <summary>
		/// GetLocalImage also creates the local patient folder when it is missing. If the server
		/// has no image either, SaveImage returns at once and the server result comes back with a
		/// null image.
		/// </summary>
		private PatientImage LoadImage()
		{
			this.GetLocalImage();
			if (this.PatientImageRender == null)
			{
				PatientImage imageServer = this.GetServerImage();
				imageServer.SaveImage(imageServer.LocalPath);
				return imageServer;
			}
			return this;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Looks only under the local root; with CreateDirectory true, a missing folder is created
		/// and true is returned.
		/// </summary>
		public bool PatientDirectoryExists(bool CreateDirectory = false)
		{
			string directoryName = string.Format("{0}{1}, {2} - {3}", _localPath, this._patient.PatsLastName, this._patient.PatsFirstName, this._patient.PatsNumber);
			var exists = Directory.Exists(directoryName);
			if (exists)
			{
				return true;
			}
			else if (CreateDirectory)
			{
				// Creates the patient folder under the local root; the root stays the base for
				// later operations on this instance.
				CreatePatientDirectory(_localPath);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Does nothing when there is no image. The local copy is written first, and the flag must
		/// be set before Execute because DataPortal_Execute chooses the server save branch from it.
		/// </summary>
		public void Save()
		{
			if (PatientImageRender == null)
				return;
			SaveImage(_localPath);
			this._serverSave = true;
			DataPortal.Execute(this);
		}

		/// <summary>
		/// Shrinks to fit inside maxWidth by maxHeight, keeps the aspect ratio and never enlarges.
		/// Example: 300x600 first caps the width to 200, giving a height of 400; it then caps the
		/// height to 200 with ratio 0.5, giving a width of 100, so the result is 100x200. An
		/// 800x400 image becomes 200x100. Sizes are truncated to whole pixels.
		/// </summary>
		private static Image ResizeImage(Image img, double maxWidth = 200, double maxHeight = 200)
		{
			double ratio;
			double width = img.Width;
			double height = img.Height;
			double scaleX = width;
			double scaleY = height;
			ratio = scaleX / scaleY;

			if (scaleX > maxWidth)
			{
				scaleX = maxWidth;
				scaleY = scaleX / ratio;
			}
			if (scaleY > maxHeight)
			{
				ratio = scaleX / scaleY;
				scaleY = maxHeight;
				scaleX = scaleY * ratio;
			}
			return img.GetThumbnailImage((int)scaleX, (int)scaleY, () => false, IntPtr.Zero);
		}

		/// <summary>
		/// Scales by the smaller of the two ratios, so it can enlarge as well as shrink; 400x200
		/// fitted into 100x100 uses 0.25 and gives 100x50.
		/// </summary>
		public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
		{
			var ratioX = (double)maxWidth / image.Width;
			var ratioY = (double)maxHeight / image.Height;
			var ratio = Math.Min(ratioX, ratioY);

			var newWidth = (int)(image.Width * ratio);
			var newHeight = (int)(image.Height * ratio);

			var newImage = new Bitmap(newWidth, newHeight);
			Graphics.FromImage(newImage).DrawImage(image, 0, 0, newWidth, newHeight);
			return newImage;
		}

		/// <summary>
		/// Deletes the files, not the folder, first locally and then on the server root. The flag
		/// is cleared afterwards so that later Execute calls fetch or save again.
		/// </summary>
		public void DeleteImage()
		{
			DeletePatientImage(_localPath);
			this._isServerDelete = true;
			DataPortal.Execute(this);
			this._isServerDelete = false;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Finds the patient folder named "Last, First - Number", then loads the first file whose
		/// name starts with the patient number, shrunk to at most 200x200.
		/// </summary>
		private void GetImage(string path)
		{
			if (Directory.Exists(path))
			{
				var patientDirectory = Directory.GetDirectories(path).Where(p => Path.GetFileName(p) == string.Format("{0}, {1} - {2}", this._patient.PatsLastName, this._patient.PatsFirstName, this._patient.PatsNumber));
				if (patientDirectory.Any())
				{
					// Picks the first file whose name starts with the patient number, whatever its
					// extension.
					var file = Directory.GetFiles(patientDirectory.First()).FirstOrDefault(f => new FileInfo(f).Name.StartsWith(this._patient.PatsNumber.ToString()));
					if (file != null)
					{
						using (FileStream fileStream = new FileStream(file, FileMode.Open))
						{
							// The bytes are taken while the stream is still open, because an Image
							// read by Image.FromStream needs its stream for as long as it is used.
							Image original = Image.FromStream(fileStream);
							Image old = original;
							// ResizeImage returns a new image, so both the original and the
							// thumbnail are disposed once the bytes are encoded.
							original = PatientImage.ResizeImage(original, 200, 200);
							this._imageBytes = PatientImage.ImageToByteArray(original);
							old.Dispose();
							original.Dispose();
						}
					}
				}
				else
				{
					// With no folder to read, the folder is created and _imageBytes is left as it
					// was.
					CreatePatientDirectory(path);
				}
			}
			else
				CreatePatientDirectory(path);
		}

		/// <summary>
		/// Strips every character that is invalid in a file name or a path, creates the folder
		/// under path and returns its full path; an existing folder is reused.
		/// </summary>
		private string CreatePatientDirectory(string path)
		{
			var name = string.Format("{0}, {1} - {2}", this._patient.PatsLastName, this._patient.PatsFirstName, this._patient.PatsNumber);
			string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
			var r = new Regex(String.Format("[{0}]", Regex.Escape(invalidChars)));
			name = r.Replace(name, "");
			return Directory.CreateDirectory(string.Format("{0}{1}", path, name)).FullName;
		}

		private void GetLocalImage()
		{
			this.GetImage(this._localPath);
		}

		private PatientImage GetServerImage()
		{
			return DataPortal.Execute<PatientImage>(this);
		}

		private void SaveImage(string path, bool saveLocal = true)		
		{
			if (PatientImageRender == null)
				return;
			var patchFilePath = string.Empty;
			var patchDirectory = string.Empty;
			// Probes the root by listing it; any exception there leads to creating the root.
			try
			{
				string[] directories = Directory.GetDirectories(path);
			}
			catch
			{
				Directory.CreateDirectory(path);
			}
			// Matches the folder by its unstripped name.
			var existingDirectory = Directory.GetDirectories(path).FirstOrDefault(d => Path.GetFileName(d) == string.Format("{0}, {1} - {2}", this._patient.PatsLastName, this._patient.PatsFirstName, this._patient.PatsNumber));
			if (existingDirectory != null)
			{
				if (existingDirectory.EndsWith("\\"))
				{
					patchFilePath = string.Format("{0}{1}.jpg", existingDirectory, this._patient.PatsNumber);
				}
				else patchFilePath = string.Format("{0}\\{1}.jpg", existingDirectory, this._patient.PatsNumber);
				// Every file in the folder is removed first. This leaves one image per patient and
				// lets FileMode.CreateNew succeed for the same file name.
				var files = Directory.GetFiles(existingDirectory);
				foreach (var file in files)
				{
					new FileInfo(file).Delete();
				}

				// The path gets a backslash only when the folder path lacks one; the image is
				// encoded with the ImageQuality setting.
				using (FileStream fileStream = new FileStream(patchFilePath, FileMode.CreateNew))
				{
					System.Drawing.Imaging.Encoder qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
					EncoderParameters parameters = new EncoderParameters(1);
					parameters.Param[0] = new EncoderParameter(qualityEncoder, this._jpgQuality);

					this.PatientImageRender.Save(fileStream, GetEncoder(ImageFormat.Jpeg), parameters);
				}
			}
			else
			{
				// A new folder gets the image through Image.Save without a quality parameter, so
				// ImageQuality is not applied on this path.
				patchDirectory = this.CreatePatientDirectory(path);
				if (patchDirectory.EndsWith("\\"))
				{
					patchFilePath = string.Format("{0}{1}.jpg", patchDirectory, this._patient.PatsNumber);
				}
				else
					patchFilePath = string.Format("{0}\\{1}.jpg", patchDirectory, this._patient.PatsNumber);
				this.PatientImageRender.Save(patchFilePath);
			}
		}

		/// <summary>
		/// Returns quietly when the folder is missing; only the files are removed and the folder
		/// remains.
		/// </summary>
		private void DeletePatientImage(string path)
		{		
			var directoryName = string.Format("{0}{1}, {2} - {3}", path, this._patient.PatsLastName, this._patient.PatsFirstName, this._patient.PatsNumber);
			if (!Directory.Exists(directoryName))
				return;
			var files = Directory.GetFiles(directoryName);
			foreach (var file in files)
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Returns the first codec whose format id matches the given format, or null when none
		/// does.
		/// </summary>
		private ImageCodecInfo GetEncoder(ImageFormat format)
		{
			return ImageCodecInfo.GetImageDecoders().FirstOrDefault(c => c.FormatID == format.Guid);						
		}

		#endregion

		#region DataAccess

		/// <summary>
		/// Runs wherever the CSLA data portal executes the command, so the same path helpers act on
		/// _serverPath there. Delete is checked first, then save; with neither flag set, the server
		/// image is read into _imageBytes.
		/// </summary>
		protected override void DataPortal_Execute()
		{
			if (!this._isServerDelete)
			{
				if (!this._serverSave)
				{
					this.GetImage(this._serverPath);
				}
				else
				{
					// Cleared before writing so that a later Execute on this instance reads
					// instead of saving again.
					this._serverSave = false;
					this.SaveImage(this._serverPath);
				}
			}
			else
			{
				this.DeletePatientImage(this._serverPath);
			}
		}
		#endregion

		#region Conversion Methods
		/// <summary>
		/// Encodes with the default JPEG settings, not with ImageQuality.
		/// </summary>
		public static byte[] ImageToByteArray(Image image)
		{
			using (var ms = new MemoryStream())
			{
				image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The MemoryStream is left open because the returned Image keeps reading from it.
		/// </summary>
		public static Image ByteArrayToImage(byte[] byteArray)
		{
			return Image.FromStream(new MemoryStream(byteArray));
		}
		#endregion
	}
}
