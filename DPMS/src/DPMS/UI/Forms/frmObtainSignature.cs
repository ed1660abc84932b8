/*
 * Collects a signature through one shared dialog. Callers use the static GetSignature, which saves
 * the request settings in static properties, sets up the signature control with a completion
 * callback and shows the dialog modally. Confirm stays disabled until the control reports a
 * finished signature. Confirm then copies the image and string into static properties, which the
 * caller reads after an OK result. Re-Sign disables Confirm and sets up the control again from the
 * saved settings.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Signature;

namespace DPMS.UI.Forms {
  public partial class frmObtainSignature:XtraForm {
    private static frmObtainSignature _frmObtainSignatureDefInstance;

    /// <summary>
    /// Created on first use and reused by every later GetSignature call, so control state carries
    /// over between calls.
    /// </summary>
    private static frmObtainSignature DefInstance {
      get {
        if (_frmObtainSignatureDefInstance == null) {
          _frmObtainSignatureDefInstance = new frmObtainSignature();
        }

        return _frmObtainSignatureDefInstance;
      }
    }

    /// <summary>
    /// Kept so Re-Sign can repeat the setup without the caller's original arguments.
    /// </summary>
    private static Size SignatureSize { get; set; }
    private static string Annotation { get; set; }
    private static bool CenterSignature { get; set; }
    private string DocumentTitle { get; set; }

    public static Image SignatureImage { get; private set; }

    public static string SignatureString { get; private set; }
    public static string ErrorMessage { get; private set; }

    private frmObtainSignature() {
      InitializeComponent();
    }

    public static DialogResult GetSignature(Size signatureSize, string documentTitle, string annotate = "", bool centerSignature = false) {
      Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // Cleared first so a message left by an earlier failed call is not read after this one.
      ErrorMessage = string.Empty;
      DialogResult dlgResult = DialogResult.Cancel;
      SignatureSize = signatureSize;
      Annotation = annotate;
      CenterSignature = centerSignature;
      DefInstance.DocumentTitle = documentTitle;


      DefInstance.cmdAttach.Enabled = false;

      bool result =
        DefInstance.ucTopazSig1.Setup(signatureSize, documentTitle, DefInstance.ucTopazSig1_SigCompleted, annotate, centerSignature);
      // When setup fails the dialog is never shown, the result stays Cancel and the control's
      // message is copied to ErrorMessage.
      if (result) {
        Cursor.Current = System.Windows.Forms.Cursors.Default;
        dlgResult = DefInstance.ShowDialog();
        // CloseSig runs on a background task, so the dialog result is returned without waiting for
        // the pad to close.
        Task.Factory.StartNew(() => {
                                DefInstance.ucTopazSig1.CloseSig();
                              });
      } else {
        Cursor.Current = System.Windows.Forms.Cursors.Default;
        ErrorMessage = DefInstance.ucTopazSig1.ErrorMessage;
      }

      return dlgResult;
    }

    private void ucTopazSig1_SigCompleted(object sender, EventArgs e) {
      cmdAttach.Enabled = true;
    }

    private void cmdCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void cmdAttach_Click(object sender, EventArgs e) {
      SignatureImage = DefInstance.ucTopazSig1.Signature;
      SignatureString = DefInstance.ucTopazSig1.SignatureString;
      DefInstance.DialogResult= DialogResult.OK;
      DefInstance.Close();          
    }

    private void cmdReSign_Click(object sender, EventArgs e) {
      cmdAttach.Enabled = false;
      DefInstance.ucTopazSig1.Setup(SignatureSize, DefInstance.DocumentTitle, null, Annotation, CenterSignature);
    }
  }
}
