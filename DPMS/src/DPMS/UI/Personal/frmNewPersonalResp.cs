using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Adds (null given) or edits one of the patient's other responsible parties; saved on OK. A
    /// new one belongs to the main window's current patient.
    /// </summary>
    public class frmNewPersonalResp : XtraForm
    {
        private TPatsRespParty _RespParty;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmNewPersonalResp(TPatsRespParty respParty)
        {
            if (respParty == null)
            {
                respParty = TPatsRespParty.NewTPatsRespParty();
                respParty.PatsNumber = int.Parse(frmMain.DefInstance.CurrentPatsNumberString);
            }
            _RespParty = respParty;
            Text = respParty.IsNew ? "New Responsible Party" : "Responsible Party";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 392);
            string[,] fields =
            {
                { "Relationship", "Relationship" }, { "First name", "FirstName" }, { "Middle initial", "MiddleInit" },
                { "Last name", "LastName" }, { "Address", "Address" }, { "City", "City" }, { "State", "State" },
                { "Zip", "ZipCode" }, { "Home phone", "HomePhone" }, { "Work phone", "WorkPhone" }, { "Work ext", "WorkExt" },
                { "Comments", "Comments" },
            };
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                int top = 10 + i * 29;
                Controls.Add(new LabelControl { Text = fields[i, 0], Location = new Point(10, top + 3) });
                var edit = new TextEdit { Name = "txt" + fields[i, 1], Location = new Point(110, top), Size = new Size(260, 20) };
                edit.DataBindings.Add("Text", _RespParty, fields[i, 1], false, DataSourceUpdateMode.OnPropertyChanged);
                Controls.Add(edit);
            }
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(214, 358), Size = new Size(75, 25) };
            cmdOK.Click += cmdOK_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(295, 358), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cmdOK, cmdCancel });
            CancelButton = cmdCancel;
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (!_RespParty.IsValid)
            {
                XtraMessageBox.Show(_RespParty.BrokenRulesCollection.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _RespParty = _RespParty.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
