/*
 * Runs a two-page medical history questionnaire as a modal dialog for one patient. The static Show
 * builds a MedicalHistoryController, binds it to the designer's binding sources and opens the
 * form. The first Next press moves from the yes/no page to the free-text page, but only once every
 * yes/no question is answered. The second press validates, saves through the controller and can
 * export a questionnaire PDF into the patient's file cabinet. Back returns to the first page, and
 * Cancel or a successful save hides the form, which ends ShowDialog so that Show can dispose it.
 */
using System;
using DevExpress.XtraEditors;
using DPMS.Business.Clinical;
using DPMS.Business.Extensions;
using DPMS.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI
{
	public partial class frmMedicalHistory : XtraForm
	{
		/// <summary>
		/// The file cabinet services are resolved here in the constructor, before
		/// InitializeComponent runs.
		/// </summary>
		private readonly IServiceProvider _services = Business.ServiceLocator.ServiceProvider;

		private MedicalHistoryController _Controller;

		/// <summary>
		/// The constructor is private so that instances come only from Show, which sets _Controller
		/// before the dialog appears; the handlers use _Controller without null checks.
		/// </summary>
		private frmMedicalHistory()
		{
			_fileCabinetService = _services.GetService<Business.Services.Storage.IFileCabinetService>();
			_fileCabinetFileService = _services.GetService<Business.Services.Storage.IFileCabinetFileService>();

			InitializeComponent();
		}

		public static void Show(int patsNumber)
		{
			using (var MyMedicalHistoryDialog = new frmMedicalHistory())
			{
				MyMedicalHistoryDialog._Controller = MedicalHistoryController.CreateController(patsNumber);
				MyMedicalHistoryDialog.xtcQuestions.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
				// This replaces the design-time type with the live controller, so the yes/no,
				// string and due-date sources chained to it now read its lists.
				MyMedicalHistoryDialog.bsMedicalHistoryController.DataSource = MyMedicalHistoryDialog._Controller;
				// Mono's BindingSource blanks a DataMember given before its DataSource: the chained lists are named again.
				MyMedicalHistoryDialog.bsYesNo.DataMember = "YesNoQuestions";
				MyMedicalHistoryDialog.bsString.DataMember = "StringQuestions";
				MyMedicalHistoryDialog.bsPregnant.DataMember = "DueDateQuestion";
				// This blocks until the form is hidden or closed; the using block then disposes
				// the form.
				MyMedicalHistoryDialog.ShowDialog();
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

        /// <summary>
        /// This reloads the image stored for the hidden placeholder button, so the Next button's
        /// original icon can be put back after it has shown the Finish icon.
        /// </summary>
        private System.Drawing.Image NextIcon()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicalHistory));
            return (System.Drawing.Image)resources.GetObject("butNextIconHolder.Image");
        }

        private System.Drawing.Image FinishIcon()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMedicalHistory));
            return (System.Drawing.Image)resources.GetObject("butFinishIconHolder.Image");
        }

        private void cmdNext_Click(System.Object sender, System.EventArgs e)
        {
            if (xtcQuestions.SelectedTabPage == tabYesNo) {
                // If any question is unanswered, the page stays put and only a message is shown.
                if (_Controller.YesNoQuestions.QuestionsAnswered() == false) {
                    XtraMessageBox.Show("Please answer all questions.");
                } else {
                    //all questions have been answered so switch to next tab
                    xtcQuestions.SelectedTabPage = tabString;
                    cmdNext.Image = FinishIcon();
                    cmdNext.Text = "Finish";
                    cmdNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                    cmdBack.Enabled = true;
                    // The due-date editor and its label stay hidden unless the controller reports
                    // IsPregant.
                    answerDateEdit.Visible = _Controller.IsPregant;
                    answerLabel.Visible = _Controller.IsPregant;
                }
            } else if (xtcQuestions.SelectedTabPage == tabString) {
                if (_Controller.IsValid) {    //has hit "finish"
                    try {
                        //if user says not pregnant then erase duedate
                        if (_Controller.IsPregant == false) {
                            // This clears any due date typed earlier, so it is not saved when the
                            // answer is not pregnant.
                            _Controller.DueDateQuestion.Answer = "";
                        }

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        // A non-blank result is treated as an error message: it is shown and the
                        // form stays open for correction.
                        var result = _Controller.SaveChanges();
                        if (!string.IsNullOrWhiteSpace(result)) {
                            XtraMessageBox.Show(result);
                        } else {
                            // The PDF is filed only after a successful save; if filing throws, the
                            // catch shows the message and Hide is skipped, so the dialog stays
                            // open.
                            if (chkAddToFileCabinet.Checked)
                            {
	                            AddReportToFileCabinet();
                            }
                            Hide();
                        }
                    } catch (Exception ex) {
                        XtraMessageBox.Show(ex.Message);
                    } finally {
                        // The cursor is restored on every path, including failures.
                        System.Windows.Forms.Cursor.Current = this.DefaultCursor;
                    }
                } else {
                    // When validation fails, the due-date editor is marked red and nothing is
                    // saved.
                    answerDateEdit.BackColor = System.Drawing.Color.Red;
                }
            }
        }
		#region Event Handlers
		private void cmdBack_Click(System.Object sender, System.EventArgs e)
		{
			if (xtcQuestions.SelectedTabPage == tabString) {
				xtcQuestions.SelectedTabPage = tabYesNo;
				cmdNext.Text = "Next";
				cmdNext.Image = NextIcon();
				cmdNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
				cmdBack.Enabled = false;
				answerDateEdit.Visible = false;
				answerLabel.Visible = false;
			}
		}

		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			Hide();
		}
		#endregion


        private void cmdMarkAll_Click(object sender, EventArgs e)
        {
            foreach(MyCustomQuestion question in _Controller.YesNoQuestions) {
                // "No" matches the value of the radio group's No item, so the grid shows that
                // option as selected.
                question.Answer = "No";
            }
            // The grid is refreshed so that it repaints answers changed directly on the question
            // objects.
            gvYesNoQuestions.RefreshData();
        }

        private void AddReportToFileCabinet()
        {
	        using (var report = new Reports.rptPatientQuestionnaire())
	        {
		        var pat = Business.Personal.TPat.GetByPatsNumber(_Controller.PatsNumber);
		        // This builds the questionnaire for the patient loaded by the controller's
		        // PatsNumber.
		        report.GetReport(pat, true);

		        var appt = Business.Schedule.TApptList.GetAllApptForPats(pat.PatsNumber).FirstKeptOrNewToday();

                using (var output = new System.IO.MemoryStream())
                {
					report.ExportToPdf(output);
                    // The name uses a 12-hour clock with an AM/PM marker, so two saves in the same
                    // minute get the same name.
                    var fileName = "Medical History " + Business.DateTimer.Now.ToString("yyyy-MM-dd hh:mmtt");

					// add report to file cabinet
					var pdfFile = _fileCabinetFileService.CreateFile(output.ToArray(), Business.Services.Storage.FileCabinetFileType.Document, fileName);
					pdfFile.MetaData.Comments = fileName;
					_fileCabinetFileService.AddFolder(pdfFile, "Medical History");

					_fileCabinetService.AddFile(Business.Services.Storage.FileCabinetDemographicType.Patient, pat.PatsNumber, pdfFile);

                    // The file is linked to an appointment only when one is found. The listing is
                    // fetched after AddFile, given the appointment, and then written back through
                    // UpdateListing.
                    if (appt != null)
                    {
	                    var listing = _fileCabinetService.GetFileListing(pdfFile);
	                    _fileCabinetFileService.AttachAppointment(listing, appt.Apptid);
	                    _fileCabinetService.UpdateListing(listing);
                    }
                }
	        }
        }
    }
}
