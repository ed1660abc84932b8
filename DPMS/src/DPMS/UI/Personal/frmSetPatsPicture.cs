using System.Drawing;
using System.Windows.Forms;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Picks a picture file for the patient and stores it as the patient's picture.
    /// </summary>
    public static class frmSetPatsPicture
    {
        /// <summary>
        /// False when no file was picked.
        /// </summary>
        public static bool SetPatientPicture(TPat patient)
        {
            using (var dialog = new OpenFileDialog
            {
                Title = "Patient Picture",
                Filter = "Pictures (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*",
            })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                var picture = PatientImage.Get(patient);
                using (var image = Image.FromFile(dialog.FileName))
                {
                    picture.PatientImageRender = new Bitmap(image);
                }
                picture.Save();
                return true;
            }
        }
    }
}
