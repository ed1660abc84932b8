/*
 * Shows read-only details of one file cabinet listing and lets the user edit its description. The
 * constructor builds a flat model from the listing, patient and appointment. Load binds that model
 * to the labels and memo. On closing, a changed description is written back to the listing and
 * saved through the file cabinet service, and Updated is set so the caller can tell.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Storage;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI.Forms {
  public partial class frmPageProperties_2019: BorderlessForm {
    private readonly IFileCabinetService _fileCabinetService;
    private frmPageProperties_2019Model _model;
    private FileCabinetListing _listing;
    /// <summary>
    /// A null appointment gives an empty Appointment. IsPdf is "Yes" only for a .pdf extension in
    /// any letter case, so "Scan.PDF" gives "Yes" and "Scan.tif" gives "No".
    /// </summary>
    public frmPageProperties_2019(FileCabinetListing listing, DPMS.Business.Personal.TPat patient, TAppt appointment) {
      _fileCabinetService = ServiceLocator.ServiceProvider.GetService<IFileCabinetService>();
      InitializeComponent();
      this.MakeMoveable(this.grpProperties);
      _listing = listing;
      _model = new frmPageProperties_2019Model {
        Appointment = appointment?.ApptLongDesc ?? "",
        DateModified = "",
        Description = listing.MetaData.Comments,
        DocumentName = Path.GetFileNameWithoutExtension(listing.Filename),
        DocumentType = $"{listing.MetaData.FileType}",
        IsPdf = string.Equals(Path.GetExtension(listing.Filename), ".pdf", StringComparison.OrdinalIgnoreCase) ? "Yes" : "No" ?? "",
        PatientName = patient.NameLF
      };
    }

    public bool Updated { get; private set; }

    private void simpleButtonClose_Click(object sender, EventArgs e) { Close(); }

    private void frmPageProperties_Load(object sender, EventArgs e) { this.bsProperties.DataSource = this._model; }

    /// <summary>
    /// If the description text is unchanged, nothing is saved and Updated stays false.
    /// </summary>
    private void frmPageProperties_FormClosing(object sender, FormClosingEventArgs e) {
      if (!_listing.MetaData.Comments.Equals(_model.Description)) {
        _listing.MetaData.Comments = _model.Description;
        _fileCabinetService.UpdateListing(_listing);
        Updated = true;
      }
    }
  }

  /// <summary>
  /// Binding target for bsProperties; every value is a display string, and only Description is
  /// edited by the form.
  /// </summary>
  public class frmPageProperties_2019Model {
    public string DocumentName { get; set; }
    public string DocumentType { get; set; }
    public string PatientName { get; set; }
    public string DateModified { get; set; }
    public string Appointment { get; set; }
    public string IsPdf { get; set; }
    public string Description { get; set; }
  }
}
