using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Maint;

namespace DPMS.UI
{
    /// <summary>
    /// Appointment card settings of the office: whether the card prints the appointment message and
    /// the card's default alignment (tConfig).
    /// </summary>
    public class frmApptMsg : XtraForm
    {
        private readonly CheckBox chkPrintApptMsg = new CheckBox { Text = "Print the appointment message on appointment cards", AutoSize = true };
        private readonly Label lblAlignment = new Label { Text = "Default card alignment:", AutoSize = true };
        private readonly NumericUpDown numAlignment = new NumericUpDown { Minimum = 0, Maximum = 100, Width = 60 };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save" };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public frmApptMsg()
        {
            Text = "Appointment Card Maintenance";
            Width = 400;
            Height = 170;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var body = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            var alignment = new FlowLayoutPanel { AutoSize = true };
            alignment.Controls.AddRange(new Control[] { lblAlignment, numAlignment });
            body.Controls.AddRange(new Control[] { chkPrintApptMsg, alignment });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            Controls.Add(body);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            chkPrintApptMsg.Checked = TConfig.Current.ConfigPrintApptMsg;
            numAlignment.Value = Math.Max(numAlignment.Minimum, Math.Min(numAlignment.Maximum, TConfig.Current.ConfigDefaultApptCardAlignment));
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            TConfig.Current.ConfigPrintApptMsg = chkPrintApptMsg.Checked;
            TConfig.Current.ConfigDefaultApptCardAlignment = (int)numAlignment.Value;
            TConfig.SaveCurrent();
            DialogResult = DialogResult.OK;
        }
    }
}
