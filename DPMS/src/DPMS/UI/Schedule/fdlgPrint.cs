using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DPMS.Business.Maint;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Prints an appointment card: the patient, the appointment's date and time, the doctor and the
    /// office's name, address and phone, after the user picks the printer.
    /// </summary>
    public static class fdlgPrint
    {
        public static void OpenPrintDialog(int patsNumber, DateTime apptDate, int statcd, int apptId, string doctor)
        {
            var pat = TPat.GetByPatsNumber(patsNumber);
            var config = TConfig.Current;
            var lines = new[]
            {
                "Appointment Reminder",
                pat == null ? string.Empty : pat.PatsFirstName + " " + pat.PatsLastName,
                apptDate.ToString("dddd, MMMM d, yyyy") + " at " + apptDate.ToShortTimeString(),
                string.IsNullOrEmpty(doctor) ? string.Empty : "With " + doctor,
                config.ConfigOfficeName,
                config.ConfigOfficeAddress1 + ", " + config.ConfigOfficeCity,
                config.ConfigOfficePhone,
            };
            using (var doc = new PrintDocument { DocumentName = "Appointment Card " + apptId })
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.PrintPage += (s, e) =>
                {
                    using (var font = new Font("Arial", 10f))
                    using (var bold = new Font("Arial", 12f, FontStyle.Bold))
                    {
                        float y = e.MarginBounds.Top;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            var f = i == 0 ? bold : font;
                            e.Graphics.DrawString(lines[i], f, Brushes.Black, e.MarginBounds.Left, y);
                            y += f.GetHeight(e.Graphics) + 4;
                        }
                    }
                };
                if (dlg.ShowDialog() == DialogResult.OK)
                    doc.Print();
            }
        }
    }
}
