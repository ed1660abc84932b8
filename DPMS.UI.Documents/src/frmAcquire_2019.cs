/*
 * A modal wizard that brings one document into a patient's file cabinet, either by uploading a
 * file from disk or by scanning pages through a TWAIN source. Scan and Upload each build the form
 * with the three-argument constructor and open it on the scan or upload tab. Tab headers are
 * hidden, so the buttons move the user from tab to tab: the source step, then the document tab to
 * choose a folder, then the optional tab for an appointment and a comment, and Insert saves the
 * result. Scanned pages arrive as file paths in _ScannedImages through the TWAIN event handlers.
 * Whether that list is empty decides which path Insert saves. Failures are reported by email
 * through the emailer service.
 */
#region

using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DPMS.Business.Services;
using DPMS.Business.Services.Imaging;
using DPMS.Business.Services.Storage;
using DPMS.Business.Utilities;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Extensions;

#endregion

namespace DPMS.UI.Documents
{
	public class frmAcquire_2019 : DevExpress.XtraEditors.XtraForm
	{
		#region Private fields

		private readonly IFileCabinetService _fileCabinetService;
		private readonly IFileCabinetFileService _fileCabinetFileService;
		private readonly IFileCabinetConfig _fileCabinetConfig;
		private readonly IImageService _imageService;
		private readonly IRteEmailerService _rteEmailerService;

		/// <summary>
		/// Static, so the last browsed folder is shared by every instance of this form for the life
		/// of the process.
		/// </summary>
		private static string LastPath;
		/// <summary>
		/// Filled by the ImageScanned handler and cleared at the start of each scan; Insert treats
		/// a non-empty list as the scan path.
		/// </summary>
		private readonly List<string> _ScannedImages = new List<string>();

		/// <summary>
		/// Set only when the caller passes at least one appointment, sorted newest first.
		/// </summary>
		private List<TAppt> _Appointments;
		/// <summary>
		/// Set by the upload Next button; only the upload branch of Insert reads it.
		/// </summary>
		private FileCabinetFile _fileToUpload;

		private int _PatientID;
		/// <summary>
		/// Path picked in Browse, also used to prefill the comment on the optional tab.
		/// </summary>
		private string _FileName;

		private Logger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Created lazily by InitTWAIN, reused for later scans, and disposed when the form closes.
		/// </summary>
		private ITwainSource _twainSource;

		/// <summary>
		/// Static, so it is read from ServiceLocator once when the class is first used, not once
		/// per form.
		/// </summary>
		private static ServiceProvider _services = ServiceLocator.ServiceProvider;

		#endregion

		#region Designer fields

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xtcMain;
		private DevExpress.XtraTab.XtraTabPage tabUpload;
		private DevExpress.XtraTab.XtraTabPage tabScan;
		private DevExpress.XtraEditors.GroupControl gcScan;
		private DevExpress.XtraEditors.LabelControl lblScanner;
		private DevExpress.XtraEditors.SimpleButton btnScan;
		private DevExpress.XtraEditors.SimpleButton btnScanCancel;
		private DevExpress.XtraEditors.GroupControl gcSelectFile;
		private DevExpress.XtraEditors.LabelControl lblFileName;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnBrowse;
		private DevExpress.XtraEditors.TextEdit txtfileName;
		private DevExpress.XtraTab.XtraTabPage tabOptionalValue;
		private DevExpress.XtraEditors.GroupControl gcOptionalValues;
		private DevExpress.XtraEditors.MemoEdit txtComment;
		private DevExpress.XtraEditors.LookUpEdit cboAppointment;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblQuestion;
		private DevExpress.XtraEditors.SimpleButton btnOptionalInsert;
		private DevExpress.XtraEditors.SimpleButton btnOptionalCancel;
		private DevExpress.XtraTab.XtraTabPage tabDocument;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtDocumentName;
		private DevExpress.XtraEditors.SimpleButton btnDocumentNext;
		private DevExpress.XtraEditors.SimpleButton btnDocumentCancel;
		private System.Windows.Forms.OpenFileDialog ofdDocument;
		private DevExpress.XtraEditors.SimpleButton btnUploadNext;
		private DevExpress.XtraEditors.LookUpEdit cboExistingDocument;
		private System.Windows.Forms.BindingSource bsAppointment;
		private System.Windows.Forms.RadioButton rdoExistingDocument;
		private System.Windows.Forms.RadioButton rdoNewDocument;
		private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
		private DevExpress.XtraEditors.ListBoxControl lstScannerSources;
		private DevExpress.XtraEditors.CheckEdit chkShowScannerInterface;
		private System.Windows.Forms.BindingSource bsFolders;

		#endregion

		/// <summary>
		/// Builds the designer controls; the data constructor chains here so the controls exist
		/// before it binds folders and appointments.
		/// </summary>
		private frmAcquire_2019()
		{
			InitializeComponent();
		}

		private frmAcquire_2019(int patientId)
		{
		}

		/// <summary>
		/// Merges the caller's folders with the configured defaults, removes duplicates and sorts
		/// them, e.g. {"X-Rays","Forms"} plus {"Forms","Consent"} gives Consent, Forms, X-Rays; a
		/// null or empty appointment list disables the appointment lookup.
		/// </summary>
		private frmAcquire_2019(int patientID, IEnumerable<string> existingFolders, IEnumerable<TAppt> appointments)
			: this()
		{
			_fileCabinetService = _services.GetService<IFileCabinetService>();
			_fileCabinetFileService = _services.GetService<IFileCabinetFileService>();
			_fileCabinetConfig = _services.GetService<IFileCabinetConfig>();
			_imageService = _services.GetService<IImageService>();
			_rteEmailerService = _services.GetService<IRteEmailerService>();

			_PatientID = patientID;

			var allFolders = existingFolders
				.Concat(_fileCabinetConfig.DefaultDocuments())
				.Distinct()
				.OrderBy(x => x)
				.ToList();

			cboExistingDocument.Properties.DataSource = allFolders;

			if (appointments != null && appointments.Any())
			{
				_Appointments = appointments.OrderByAppointmentDateDesc().ToList();
				bsAppointment.DataSource = _Appointments;
			}
			else
			{
				cboAppointment.Enabled = false;
			}
		}

		/// <summary>
		/// The designer selects tabDocument first, so switching to tabScan here raises
		/// SelectedPageChanged, which loads the scanner list; the form is disposed once the modal
		/// dialog returns.
		/// </summary>
		public static void Scan(int patientID, IEnumerable<string> existingFolders, IEnumerable<TAppt> appointments)
		{
			using (var frm = new frmAcquire_2019(patientID, existingFolders, appointments))
			{
				frm.xtcMain.SelectedTabPage = frm.tabScan;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// Opens the same wizard on the upload tab; no scanner is touched unless the scan tab is
		/// shown.
		/// </summary>
		public static void Upload(int patientId, IEnumerable<string> existingFolders, IEnumerable<TAppt> appointments)
		{
			using (var frm = new frmAcquire_2019(patientId, existingFolders, appointments))
			{
				frm.xtcMain.SelectedTabPage = frm.tabUpload;
				frm.ShowDialog();
			}
		}

		/// <summary>
		///     Browse to upload a file.
		/// </summary>
		/// <param name="sender">Browse Button</param>
		/// <param name="e"></param>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// The starting folder is LastPath if set, else the root of the application's base
			// directory if it exists, else C:\.
			Cursor.Current = Cursors.WaitCursor;

			var root = Path.GetPathRoot(System.AppDomain.CurrentDomain.BaseDirectory);

			//this check is necessary when the app is run off a network drive. Otherwise checking for directories will return an access denied error.
			if (!string.IsNullOrWhiteSpace(LastPath))
				ofdDocument.InitialDirectory = LastPath;
			else if (Directory.Exists(root))
				ofdDocument.InitialDirectory = root;
			else
				ofdDocument.InitialDirectory = @"C:\";

			ofdDocument.FileName = string.Empty;
			ofdDocument.Multiselect = false;

			Cursor.Current = Cursors.Default;

			var result = ofdDocument.ShowDialog();

			if (result != DialogResult.OK)
				return;

			// Stored before the extension check, so the folder is remembered even when the chosen
			// file is rejected.
			LastPath = Path.GetDirectoryName(ofdDocument.FileName);

			// A rejected file clears the path box and disables Next, so the wizard cannot move on
			// with it.
			if (SetUploadFile(ofdDocument.FileName) == false)
			{
				XtraMessageBox.Show("The file is not supported.", "File Uploader.");
				txtfileName.Text = string.Empty;
				btnUploadNext.Enabled = false;
				return;
			}

			txtfileName.Text = _FileName;
			btnUploadNext.Enabled = true;
		}

		/// <summary>
		/// Stores the path before validating it; a path with no extension is rejected without
		/// asking the file cabinet service.
		/// </summary>
		private bool SetUploadFile(string filePath)
		{
			_FileName = filePath;

			var ext = Path.GetExtension(_FileName);

			if (string.IsNullOrWhiteSpace(ext))
				return false;

			return _fileCabinetService.IsExtensionSupported(ext);
		}

		/// <summary>
		/// Shared by all four Cancel buttons; closing runs frmAcquire_FormClosing, which saves
		/// config and disposes the scanner.
		/// </summary>
		private void Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnUploadNext_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Cursor = Cursors.WaitCursor;
			
			// Reads the whole file into memory; a null result keeps the user on the upload tab
			// with a message.
			_fileToUpload = LoadFile(_FileName);

			Cursor = Cursors.Default;

			if (_fileToUpload != null)
				xtcMain.SelectedTabPage = tabDocument;
			else
				XtraMessageBox.Show("The file " + _FileName + " could not be loaded.", "File Not Found");

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Builds the stored description as name + "_" + the first eight characters of a new GUID +
		/// extension, so "report.pdf" becomes "report_" plus eight GUID characters plus ".pdf"; any
		/// exception is emailed and null is returned.
		/// </summary>
		private FileCabinetFile LoadFile(string filename)
		{
			try
			{
				var fi = new FileInfo(filename);

				var name = Path.GetFileNameWithoutExtension(fi.Name);
				var ext = fi.Extension;
				var desc = name + "_" + Guid.NewGuid().ToString().Substring(0, 8) + ext;

				// Prefills the new-folder name, which raises EditValueChanged and re-runs the
				// Next-button check.
				txtDocumentName.Text = name;

				var bytes = File.ReadAllBytes(filename);

				// Only a ".pdf" extension, in any letter case, is stored as Pdf; every other
				// supported extension is stored as Image.
				if (Path.GetExtension(filename).Equals(".pdf", StringComparison.OrdinalIgnoreCase))
					return _fileCabinetFileService.CreateFile(bytes, FileCabinetFileType.Pdf, desc);
				else
					return _fileCabinetFileService.CreateFile(bytes, FileCabinetFileType.Image, desc);
			}
			catch (System.Exception ex)
			{
				_rteEmailerService.SendMail("Scanning Issue", "LoadFile :: Filename: " + filename + "\n\n" + ex.Message + "\n\n" + ex.StackTrace);
				return null;
			}
		}

		/// <summary>
		/// Moves to the optional tab and proposes the file name, without extension, as the comment.
		/// </summary>
		private void btnDocumentNext_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			xtcMain.SelectedTabPage = tabOptionalValue;

			//document can be null if it was scanned and not added to the file cabinet
			if (!string.IsNullOrWhiteSpace(_FileName))
				txtComment.Text = Path.GetFileNameWithoutExtension(_FileName);
			
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Returns the typed name for a new folder, else the lookup value, which is null when
		/// nothing was picked.
		/// </summary>
		private string GetDocumentName()
		{
			if (rdoNewDocument.Checked)
				return txtDocumentName.Text;

			return (string)cboExistingDocument.EditValue;
		}

		/// <summary>
		/// The steps counter records how far the save got and is sent as "Line" in the error email;
		/// the form closes after the save attempt whether it succeeded or failed.
		/// </summary>
		private void btnOptionalInsert_Click(object sender, EventArgs e)
		{
			int steps = 0;

			Cursor.Current = Cursors.WaitCursor;

			try
			{
				steps = 1;
				var appt = (TAppt)cboAppointment.EditValue;
				var docName = GetDocumentName();
				
				steps = 2;
				if (_ScannedImages.Any()) //First things first, the file must be scanned.
				{
					steps = 3;
					// Blank entries are only reported here; the loop below skips them.
					if (_ScannedImages.Any(string.IsNullOrWhiteSpace))
					{
						_rteEmailerService.SendMail("Scanning Issue", string.Format("_ScannedImages contains bad files. Number of bad found: {0}", _ScannedImages.Count(string.IsNullOrWhiteSpace)));
					}

					steps = 4;
					// The folder of the first scanned image is where temporary scan files are
					// removed after the save.
					var directoryInfo = new FileInfo(_ScannedImages.First()).Directory;

					foreach (var image in _ScannedImages.Where(x => !string.IsNullOrWhiteSpace(x)))
					{
						steps = 5;
						var bytes = File.ReadAllBytes(image);

						//create a file cabinet file
						steps = 6;
						// Each image's own path is passed as the file description.
						var file = _fileCabinetFileService.CreateFile(bytes, FileCabinetFileType.Image, image);

						steps = 7;
						// Folder, appointment and comment are set before AddFile so the saved
						// record carries them.
						_fileCabinetFileService.AddFolder(file, docName);
						file.MetaData.AppointmentId = appt?.Apptid;
						file.MetaData.Comments = txtComment.Text;
						
						steps = 8;
						_fileCabinetService.AddFile(FileCabinetDemographicType.Patient, _PatientID, file);

						steps = 9;
					}

					steps = 10;
					// Only the top level of that folder is searched, for files matching the fixed
					// prefix pattern.
					var tempFiles = directoryInfo.GetFiles("SmileLink_*", System.IO.SearchOption.TopDirectoryOnly);
					steps = 11;

					// Each delete failure is ignored so one locked file does not stop the rest or
					// undo the save.
					foreach (var tmpFile in tempFiles)
					{
						try
						{
							tmpFile.Delete();
						}
						catch (System.Exception) { }
					}

					steps = 12;
				}
				else
				{
					// Upload path: the file loaded by btnUploadNext gets the same folder and
					// metadata treatment as a scanned page.
					steps = 13;
					//add to or create new folder and select an optional appointment, then save the folder to the db.
					_fileCabinetFileService.AddFolder(_fileToUpload, docName);
					_fileToUpload.MetaData.AppointmentId = appt?.Apptid;
					_fileToUpload.MetaData.Comments = txtComment.Text;
					steps = 14;

					_fileCabinetService.AddFile(FileCabinetDemographicType.Patient, _PatientID, _fileToUpload);
					steps = 15;
				}
			}
			catch (System.Exception exc)
			{
				var alert = "frmAcquire.btnOptionalInsert_Click :: Error message (Line: {0}): {1}\nInner exception: {2}\nStackTrace: {3}";
				var @params = new object[] { steps, exc?.Message ?? "", exc?.InnerException?.Message ?? "", exc?.StackTrace ?? "" };

				var body = string.Format(alert, @params);
					
				_rteEmailerService.SendMail("Scanner Issue", body);
				
				XtraMessageBox.Show("There was an issue saving the document. Please try scanning/uploading again. If the problem persists, contact Northwind Help Desk for further assistance.", "Error");

				_logger.Error(body);
			}

			Cursor.Current = Cursors.Default;
			Close();
		}

		/// <summary>
		/// Raised when the source finishes; it re-enables the form and moves on to the folder step.
		/// </summary>
		private void Twain_ScanningComplete(object sender, System.EventArgs e)
		{
			this.Enabled = true;
			this.xtcMain.SelectedTabPage = this.tabDocument;
		}

		/// <summary>
		/// Each scan starts with an empty image list; if InitTWAIN fails it has already shown its
		/// own message, so this handler just returns the Scan button to enabled.
		/// </summary>
		private async void btnScan_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			btnScan.Enabled = false;

			_ScannedImages.Clear();
			
			try
			{
				btnScanCancel.Enabled = true;

				if (InitTWAIN())
				{
					await _twainSource.Load();

					// Stored in config now and written to disk by TConfig.SaveCurrent when the
					// form closes.
					TConfig.FileCabinetSettings.ShowScannerInterface = chkShowScannerInterface.Checked;
					
					if (lstScannerSources.SelectedValue != null)
					{
						var sourceName = lstScannerSources.SelectedValue.ToString();
						this._twainSource.SelectSource(sourceName);

						// A false result means the device did not start scanning; no images are
						// added in that case.
						if (!_twainSource.Scan(chkShowScannerInterface.Checked, this.Handle))
							XtraMessageBox.Show("There was an error communicating with your imaging device. Please make sure it is on and not sleeping. Pushing the power button usually wakes it up.", "Scanning Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					else
					{
						XtraMessageBox.Show("No scanner was chosen. Please select a scanner and try again.", "Invalid Scanner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (System.Exception exc)
			{
				XtraMessageBox.Show(exc.Message, "Error");
				this.Enabled = true;
				btnScanCancel.Enabled = true;
				_rteEmailerService.SendMail("Scanning Error", exc.Message + "\n\n" + exc.StackTrace);
			}

			btnScan.Enabled = true;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Only rdoNewDocument is wired, but it fires on both checking and unchecking, so it covers
		/// either choice; the lookup is made read-only rather than disabled.
		/// </summary>
		private void RadioButtonDocument_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoNewDocument.Checked)
			{
				txtDocumentName.Enabled = true;
				cboExistingDocument.Properties.ReadOnly = true;
			}
			else
			{
				txtDocumentName.Enabled = false;
				cboExistingDocument.Properties.ReadOnly = false;
			}

			ValidateDocumentHasName();
		}

		private void frmAcquire_Load(object sender, EventArgs e)
		{
			// The designer sets bsAppointment.DataSource to the TAppt type, not a list, so nothing
			// is preselected unless the constructor bound real appointments.
			if (bsAppointment.DataSource is IEnumerable<TAppt> appts && appts.FirstKeptOrNewToday() is TAppt appt)
				cboAppointment.EditValue = appt;
		}

		private void txtDocumentName_EditValueChanged(object sender, EventArgs e)
		{
			ValidateDocumentHasName();
		}

		private void cboExistingDocument_EditValueChanged(object sender, EventArgs e)
		{
			ValidateDocumentHasName();
		}

		private void cboAppointment_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The lookup's Close button clears the choice, so Insert stores a null AppointmentId.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
				cboAppointment.EditValue = null;
		}

		/// <summary>
		/// On entering the scan tab, loads the source list and restores the saved scanner and
		/// interface setting; Scan stays disabled when no source is found.
		/// </summary>
		private async void xtcMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == tabScan && InitTWAIN())
			{
				await _twainSource.Load();

				var sourceNames = _twainSource.GetSources();
				this.lstScannerSources.Items.AddRange(sourceNames.ToArray());

				if (sourceNames.Any())
				{
					lstScannerSources.SelectedValue = TConfig.FileCabinetSettings.ScannerSource;
					btnScan.Enabled = true;
					chkShowScannerInterface.Checked = TConfig.FileCabinetSettings.ShowScannerInterface;
				}
			}
		}

		/// <summary>
		/// Persists settings changed in this form, such as the scanner source, then releases the
		/// TWAIN source if one was made.
		/// </summary>
		private void frmAcquire_FormClosing(object sender, FormClosingEventArgs e)
		{
			TConfig.SaveCurrent();
			_twainSource?.Dispose();
		}

		private void lstScannerSources_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstScannerSources.SelectedIndex > -1)
			{
				var sourceName = lstScannerSources.SelectedValue.ToString();

				// Config is written only when the name differs, ignoring case.
				if (!TConfig.FileCabinetSettings.ScannerSource.Equals(sourceName, System.StringComparison.CurrentCultureIgnoreCase))
				{
					TConfig.FileCabinetSettings.ScannerSource = sourceName;
				}
			}
		}

		/// <summary>
		/// Returns true at once when a source already exists; otherwise it creates one and wires
		/// its events, and the step value tells the error email how far setup got.
		/// </summary>
		private bool InitTWAIN()
		{
			var retVal = _twainSource != null;

			if (!retVal)
			{
				int step = 0;

				try
				{
					step = 1;
					_twainSource = new NTwainSource(new NTwain.WindowsFormsMessageLoopHook(this.Handle));

					step = 2;
					// Each scanned page arrives as a file path; a failure to add it is emailed
					// rather than thrown into the scanning source.
					_twainSource.ImageScanned += (_, e) =>
					{
						try
						{
							_ScannedImages.Add(e);
						}
						catch (System.Exception exc)
						{
							_rteEmailerService.SendMail("Scanning Issue", exc.Message + "\n\n" + exc.StackTrace);
						}
					};

					step = 3;
					_twainSource.Error += (_, e) =>
					{
						XtraMessageBox.Show("There was an error scanning the document, please try again.", "Scanner Error");
					};

					step = 4;
					_twainSource.Complete += Twain_ScanningComplete;

					step = 5;
					retVal = true;
					step = 6;
				}
				catch (Exception exc)
				{
					_logger.Error("Scanning Error. \n Error: " + exc.Message);
					_rteEmailerService.SendMail("Scanning Error", $"Exception Type: {exc.GetType()}\n\nStep {step}\n\n{exc.Message}\n\n{exc.StackTrace}");

					Emailer.SendMail("scanning@northwind.example", TConfig.EmailAddresses.StatementCompleteAddress, "Scanner Issue", "Office: " + TConfig.Current.ConfigECODE + "\n\nMachineName: " + System.Environment.MachineName + "\n\n" + exc.Message + "\n\n" + exc.StackTrace);
					// On failure the caller skips scanning; the error is logged, emailed twice,
					// and shown to the user.
					retVal = false;
					XtraMessageBox.Show("There was an error attempting to scan. Please contact Northwind Technical Support or email scanning@northwind.example to resolve this problem.", "Scanner Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Next is disabled only when the selected option has empty text: the typed name for a new
		/// folder, or the lookup text for an existing one.
		/// </summary>
		private void ValidateDocumentHasName()
		{
			//toggle the next button ..true:false
			if ((txtDocumentName.Text == "" && rdoNewDocument.Checked) || (cboExistingDocument.Text == "" && rdoExistingDocument.Checked))
				btnDocumentNext.Enabled = false;
			else
				btnDocumentNext.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Tab headers are hidden and the form has no control box, so navigation and closing go
		/// through the buttons only; the new-folder radio starts checked and the folder Next button
		/// starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcquire_2019));
			this.xtcMain = new DevExpress.XtraTab.XtraTabControl();
			this.tabDocument = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.rdoExistingDocument = new System.Windows.Forms.RadioButton();
			this.rdoNewDocument = new System.Windows.Forms.RadioButton();
			this.cboExistingDocument = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtDocumentName = new DevExpress.XtraEditors.TextEdit();
			this.btnDocumentNext = new DevExpress.XtraEditors.SimpleButton();
			this.btnDocumentCancel = new DevExpress.XtraEditors.SimpleButton();
			this.tabUpload = new DevExpress.XtraTab.XtraTabPage();
			this.gcSelectFile = new DevExpress.XtraEditors.GroupControl();
			this.btnUploadNext = new DevExpress.XtraEditors.SimpleButton();
			this.lblFileName = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
			this.txtfileName = new DevExpress.XtraEditors.TextEdit();
			this.tabScan = new DevExpress.XtraTab.XtraTabPage();
			this.gcScan = new DevExpress.XtraEditors.GroupControl();
			this.chkShowScannerInterface = new DevExpress.XtraEditors.CheckEdit();
			this.lstScannerSources = new DevExpress.XtraEditors.ListBoxControl();
			this.lblScanner = new DevExpress.XtraEditors.LabelControl();
			this.btnScan = new DevExpress.XtraEditors.SimpleButton();
			this.btnScanCancel = new DevExpress.XtraEditors.SimpleButton();
			this.tabOptionalValue = new DevExpress.XtraTab.XtraTabPage();
			this.gcOptionalValues = new DevExpress.XtraEditors.GroupControl();
			this.txtComment = new DevExpress.XtraEditors.MemoEdit();
			this.cboAppointment = new DevExpress.XtraEditors.LookUpEdit();
			this.bsAppointment = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
			this.btnOptionalInsert = new DevExpress.XtraEditors.SimpleButton();
			this.btnOptionalCancel = new DevExpress.XtraEditors.SimpleButton();
			this.bsFolders = new System.Windows.Forms.BindingSource(this.components);
			this.ofdDocument = new System.Windows.Forms.OpenFileDialog();
			this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xtcMain)).BeginInit();
			this.xtcMain.SuspendLayout();
			this.tabDocument.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboExistingDocument.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).BeginInit();
			this.tabUpload.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcSelectFile)).BeginInit();
			this.gcSelectFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtfileName.Properties)).BeginInit();
			this.tabScan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcScan)).BeginInit();
			this.gcScan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowScannerInterface.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstScannerSources)).BeginInit();
			this.tabOptionalValue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcOptionalValues)).BeginInit();
			this.gcOptionalValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAppointment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAppointment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFolders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// xtcMain
			// 
			this.xtcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtcMain.Location = new System.Drawing.Point(0, 0);
			this.xtcMain.Name = "xtcMain";
			this.xtcMain.SelectedTabPage = this.tabDocument;
			this.xtcMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtcMain.Size = new System.Drawing.Size(599, 306);
			this.xtcMain.TabIndex = 0;
			this.xtcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabUpload,
				this.tabScan,
				this.tabDocument,
				this.tabOptionalValue});
			this.xtcMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcMain_SelectedPageChanged);
			// 
			// tabDocument
			// 
			this.tabDocument.Controls.Add(this.groupControl1);
			this.tabDocument.Name = "tabDocument";
			this.tabDocument.Size = new System.Drawing.Size(593, 300);
			this.tabDocument.Text = "DocumentInfo";
			// 
			// groupControl1
			// 
			this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
			this.groupControl1.Controls.Add(this.rdoExistingDocument);
			this.groupControl1.Controls.Add(this.rdoNewDocument);
			this.groupControl1.Controls.Add(this.cboExistingDocument);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.txtDocumentName);
			this.groupControl1.Controls.Add(this.btnDocumentNext);
			this.groupControl1.Controls.Add(this.btnDocumentCancel);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(593, 300);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Document Info";
			// 
			// rdoExistingDocument
			// 
			this.rdoExistingDocument.AutoSize = true;
			this.rdoExistingDocument.Location = new System.Drawing.Point(196, 167);
			this.rdoExistingDocument.Name = "rdoExistingDocument";
			this.rdoExistingDocument.Size = new System.Drawing.Size(132, 17);
			this.rdoExistingDocument.TabIndex = 10;
			this.rdoExistingDocument.Text = "Add To Existing Folder";
			this.rdoExistingDocument.UseVisualStyleBackColor = true;
			// 
			// rdoNewDocument
			// 
			this.rdoNewDocument.AutoSize = true;
			this.rdoNewDocument.Checked = true;
			this.rdoNewDocument.Location = new System.Drawing.Point(196, 118);
			this.rdoNewDocument.Name = "rdoNewDocument";
			this.rdoNewDocument.Size = new System.Drawing.Size(116, 17);
			this.rdoNewDocument.TabIndex = 9;
			this.rdoNewDocument.TabStop = true;
			this.rdoNewDocument.Text = "Add To New Folder";
			this.rdoNewDocument.UseVisualStyleBackColor = true;
			this.rdoNewDocument.CheckedChanged += new System.EventHandler(this.RadioButtonDocument_CheckedChanged);
			// 
			// cboExistingDocument
			// 
			this.cboExistingDocument.Location = new System.Drawing.Point(229, 190);
			this.cboExistingDocument.Name = "cboExistingDocument";
			this.cboExistingDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboExistingDocument.Properties.NullText = "";
			this.cboExistingDocument.Properties.ReadOnly = true;
			this.cboExistingDocument.Size = new System.Drawing.Size(167, 20);
			this.cboExistingDocument.TabIndex = 8;
			this.cboExistingDocument.EditValueChanged += new System.EventHandler(this.cboExistingDocument_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(196, 99);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(200, 13);
			this.labelControl3.TabIndex = 7;
			this.labelControl3.Text = "Choose a location to store this document.";
			// 
			// txtDocumentName
			// 
			this.txtDocumentName.Location = new System.Drawing.Point(229, 141);
			this.txtDocumentName.Name = "txtDocumentName";
			this.txtDocumentName.Size = new System.Drawing.Size(167, 20);
			this.txtDocumentName.TabIndex = 0;
			this.txtDocumentName.EditValueChanged += new System.EventHandler(this.txtDocumentName_EditValueChanged);
			// 
			// btnDocumentNext
			// 
			this.btnDocumentNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDocumentNext.Enabled = false;
			this.btnDocumentNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDocumentNext.ImageOptions.Image")));
			this.btnDocumentNext.Location = new System.Drawing.Point(511, 270);
			this.btnDocumentNext.Name = "btnDocumentNext";
			this.btnDocumentNext.Size = new System.Drawing.Size(75, 23);
			this.btnDocumentNext.TabIndex = 3;
			this.btnDocumentNext.Text = "Next";
			this.btnDocumentNext.Click += new System.EventHandler(this.btnDocumentNext_Click);
			// 
			// btnDocumentCancel
			// 
			this.btnDocumentCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDocumentCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDocumentCancel.ImageOptions.Image")));
			this.btnDocumentCancel.Location = new System.Drawing.Point(430, 270);
			this.btnDocumentCancel.Name = "btnDocumentCancel";
			this.btnDocumentCancel.Size = new System.Drawing.Size(75, 23);
			this.btnDocumentCancel.TabIndex = 2;
			this.btnDocumentCancel.Text = "Cancel";
			this.btnDocumentCancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// tabUpload
			// 
			this.tabUpload.Controls.Add(this.gcSelectFile);
			this.tabUpload.Name = "tabUpload";
			this.tabUpload.Size = new System.Drawing.Size(597, 304);
			this.tabUpload.Text = "Upload";
			// 
			// gcSelectFile
			// 
			this.gcSelectFile.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gcSelectFile.CaptionImageOptions.Image")));
			this.gcSelectFile.Controls.Add(this.btnUploadNext);
			this.gcSelectFile.Controls.Add(this.lblFileName);
			this.gcSelectFile.Controls.Add(this.btnCancel);
			this.gcSelectFile.Controls.Add(this.btnBrowse);
			this.gcSelectFile.Controls.Add(this.txtfileName);
			this.gcSelectFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSelectFile.Location = new System.Drawing.Point(0, 0);
			this.gcSelectFile.Name = "gcSelectFile";
			this.gcSelectFile.Size = new System.Drawing.Size(597, 304);
			this.gcSelectFile.TabIndex = 1;
			this.gcSelectFile.Text = "Select File";
			// 
			// btnUploadNext
			// 
			this.btnUploadNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUploadNext.Enabled = false;
			this.btnUploadNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadNext.ImageOptions.Image")));
			this.btnUploadNext.Location = new System.Drawing.Point(515, 274);
			this.btnUploadNext.Name = "btnUploadNext";
			this.btnUploadNext.Size = new System.Drawing.Size(75, 23);
			this.btnUploadNext.TabIndex = 6;
			this.btnUploadNext.Text = "Next";
			this.btnUploadNext.Click += new System.EventHandler(this.btnUploadNext_Click);
			// 
			// lblFileName
			// 
			this.lblFileName.Location = new System.Drawing.Point(95, 132);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(41, 13);
			this.lblFileName.TabIndex = 5;
			this.lblFileName.Text = "File Path";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
			this.btnCancel.Location = new System.Drawing.Point(434, 274);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// btnBrowse
			// 
			this.btnBrowse.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.ImageOptions.Image")));
			this.btnBrowse.Location = new System.Drawing.Point(428, 150);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(77, 23);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// txtfileName
			// 
			this.txtfileName.Location = new System.Drawing.Point(95, 151);
			this.txtfileName.Name = "txtfileName";
			this.txtfileName.Properties.ReadOnly = true;
			this.txtfileName.Size = new System.Drawing.Size(327, 20);
			this.txtfileName.TabIndex = 0;
			// 
			// tabScan
			// 
			this.tabScan.Controls.Add(this.gcScan);
			this.tabScan.Name = "tabScan";
			this.tabScan.Size = new System.Drawing.Size(593, 300);
			this.tabScan.Text = "Scan";
			// 
			// gcScan
			// 
			this.gcScan.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gcScan.CaptionImageOptions.Image")));
			this.gcScan.Controls.Add(this.chkShowScannerInterface);
			this.gcScan.Controls.Add(this.lstScannerSources);
			this.gcScan.Controls.Add(this.lblScanner);
			this.gcScan.Controls.Add(this.btnScan);
			this.gcScan.Controls.Add(this.btnScanCancel);
			this.gcScan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcScan.Location = new System.Drawing.Point(0, 0);
			this.gcScan.Name = "gcScan";
			this.gcScan.Size = new System.Drawing.Size(593, 300);
			this.gcScan.TabIndex = 2;
			this.gcScan.Text = "Scan Document";
			// 
			// chkShowScannerInterface
			// 
			this.chkShowScannerInterface.Location = new System.Drawing.Point(450, 45);
			this.chkShowScannerInterface.Name = "chkShowScannerInterface";
			this.chkShowScannerInterface.Properties.Caption = "Show scanner interface?";
			this.chkShowScannerInterface.Size = new System.Drawing.Size(156, 19);
			this.chkShowScannerInterface.TabIndex = 6;
			// 
			// lstScannerSources
			// 
			this.lstScannerSources.Location = new System.Drawing.Point(11, 64);
			this.lstScannerSources.Name = "lstScannerSources";
			this.lstScannerSources.Size = new System.Drawing.Size(575, 200);
			this.lstScannerSources.TabIndex = 5;
			this.lstScannerSources.SelectedIndexChanged += new System.EventHandler(this.lstScannerSources_SelectedIndexChanged);
			// 
			// lblScanner
			// 
			this.lblScanner.Location = new System.Drawing.Point(11, 45);
			this.lblScanner.Name = "lblScanner";
			this.lblScanner.Size = new System.Drawing.Size(71, 13);
			this.lblScanner.TabIndex = 4;
			this.lblScanner.Text = "Select Scanner";
			// 
			// btnScan
			// 
			this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnScan.Location = new System.Drawing.Point(511, 270);
			this.btnScan.Name = "btnScan";
			this.btnScan.Size = new System.Drawing.Size(75, 23);
			this.btnScan.TabIndex = 3;
			this.btnScan.Text = "Scan";
			this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
			// 
			// btnScanCancel
			// 
			this.btnScanCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnScanCancel.Location = new System.Drawing.Point(430, 270);
			this.btnScanCancel.Name = "btnScanCancel";
			this.btnScanCancel.Size = new System.Drawing.Size(75, 23);
			this.btnScanCancel.TabIndex = 2;
			this.btnScanCancel.Text = "Cancel";
			this.btnScanCancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// tabOptionalValue
			// 
			this.tabOptionalValue.Controls.Add(this.gcOptionalValues);
			this.tabOptionalValue.Name = "tabOptionalValue";
			this.tabOptionalValue.Size = new System.Drawing.Size(597, 304);
			this.tabOptionalValue.Text = "Optional Values";
			// 
			// gcOptionalValues
			// 
			this.gcOptionalValues.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gcOptionalValues.CaptionImageOptions.Image")));
			this.gcOptionalValues.Controls.Add(this.txtComment);
			this.gcOptionalValues.Controls.Add(this.cboAppointment);
			this.gcOptionalValues.Controls.Add(this.labelControl2);
			this.gcOptionalValues.Controls.Add(this.labelControl1);
			this.gcOptionalValues.Controls.Add(this.lblQuestion);
			this.gcOptionalValues.Controls.Add(this.btnOptionalInsert);
			this.gcOptionalValues.Controls.Add(this.btnOptionalCancel);
			this.gcOptionalValues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcOptionalValues.Location = new System.Drawing.Point(0, 0);
			this.gcOptionalValues.Name = "gcOptionalValues";
			this.gcOptionalValues.Size = new System.Drawing.Size(597, 304);
			this.gcOptionalValues.TabIndex = 3;
			this.gcOptionalValues.Text = "Optional Values";
			// 
			// txtComment
			// 
			this.txtComment.Location = new System.Drawing.Point(171, 176);
			this.txtComment.Name = "txtComment";
			this.txtComment.Size = new System.Drawing.Size(218, 60);
			this.txtComment.TabIndex = 8;
			// 
			// cboAppointment
			// 
			this.cboAppointment.Location = new System.Drawing.Point(171, 131);
			this.cboAppointment.Name = "cboAppointment";
			this.cboAppointment.Properties.ActionButtonIndex = 1;
			this.cboAppointment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAppointment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ApptLongDesc", "Appt Long Desc", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dtappt", "Dtappt", 5, DevExpress.Utils.FormatType.DateTime, "MM/dd/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboAppointment.Properties.DataSource = this.bsAppointment;
			this.cboAppointment.Properties.NullText = "";
			this.cboAppointment.Properties.NullValuePrompt = "Optional Appointment...";
			this.cboAppointment.Properties.NullValuePromptShowForEmptyValue = true;
			this.cboAppointment.Properties.ShowHeader = false;
			this.cboAppointment.Properties.SortColumnIndex = 1;
			this.cboAppointment.Size = new System.Drawing.Size(218, 20);
			this.cboAppointment.TabIndex = 7;
			this.cboAppointment.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboAppointment_ButtonPressed);
			// 
			// bsAppointment
			// 
			this.bsAppointment.DataSource = typeof(DPMS.Business.Schedule.TAppt);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(171, 157);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(101, 13);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Comments (Optional)";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(171, 112);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(112, 13);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "Appointment (Optional)";
			// 
			// lblQuestion
			// 
			this.lblQuestion.Location = new System.Drawing.Point(171, 89);
			this.lblQuestion.Name = "lblQuestion";
			this.lblQuestion.Size = new System.Drawing.Size(266, 13);
			this.lblQuestion.TabIndex = 4;
			this.lblQuestion.Text = "Would you like to link this document to an appointment?";
			// 
			// btnOptionalInsert
			// 
			this.btnOptionalInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOptionalInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptionalInsert.ImageOptions.Image")));
			this.btnOptionalInsert.Location = new System.Drawing.Point(515, 274);
			this.btnOptionalInsert.Name = "btnOptionalInsert";
			this.btnOptionalInsert.Size = new System.Drawing.Size(75, 23);
			this.btnOptionalInsert.TabIndex = 3;
			this.btnOptionalInsert.Text = "Insert";
			this.btnOptionalInsert.Click += new System.EventHandler(this.btnOptionalInsert_Click);
			// 
			// btnOptionalCancel
			// 
			this.btnOptionalCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOptionalCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptionalCancel.ImageOptions.Image")));
			this.btnOptionalCancel.Location = new System.Drawing.Point(434, 274);
			this.btnOptionalCancel.Name = "btnOptionalCancel";
			this.btnOptionalCancel.Size = new System.Drawing.Size(75, 23);
			this.btnOptionalCancel.TabIndex = 2;
			this.btnOptionalCancel.Text = "Cancel";
			this.btnOptionalCancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// ofdDocument
			// 
			this.ofdDocument.FileName = "openFileDialog1";
			// 
			// radialMenu1
			// 
			this.radialMenu1.Name = "radialMenu1";
			// 
			// frmAcquire_2019
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(599, 306);
			this.ControlBox = false;
			this.Controls.Add(this.xtcMain);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmAcquire_2019";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Acquire Document";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcquire_FormClosing);
			this.Load += new System.EventHandler(this.frmAcquire_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtcMain)).EndInit();
			this.xtcMain.ResumeLayout(false);
			this.tabDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboExistingDocument.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentName.Properties)).EndInit();
			this.tabUpload.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcSelectFile)).EndInit();
			this.gcSelectFile.ResumeLayout(false);
			this.gcSelectFile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtfileName.Properties)).EndInit();
			this.tabScan.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcScan)).EndInit();
			this.gcScan.ResumeLayout(false);
			this.gcScan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowScannerInterface.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstScannerSources)).EndInit();
			this.tabOptionalValue.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcOptionalValues)).EndInit();
			this.gcOptionalValues.ResumeLayout(false);
			this.gcOptionalValues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAppointment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAppointment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFolders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
