using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// All phone numbers of the patient and of its bill party, edited on the objects given (bound
    /// as they are typed) and saved when OK is pressed.
    /// </summary>
    public class frmNewPhoneNumber : XtraForm
    {
        private readonly TPat _Patient;
        private readonly TBillParty _BillParty;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmNewPhoneNumber(TPat patient, TBillParty billParty)
        {
            _Patient = patient;
            _BillParty = billParty;
            Text = "Phone Numbers";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(520, 230);

            var gcPatient = new GroupControl { Name = "gcPatient", Text = "Patient", Location = new Point(8, 8), Size = new Size(248, 180) };
            AddPhone(gcPatient, "Home", patient, "PatsHomePhone", 0);
            AddPhone(gcPatient, "Work", patient, "PatsWorkPhone", 1);
            AddPhone(gcPatient, "Ext", patient, "PatsWorkExt", 2);
            AddPhone(gcPatient, "Cell", patient, "PatsCellPhone", 3);
            AddPhone(gcPatient, "Pager", patient, "PatsPager", 4);
            AddPhone(gcPatient, "Fax", patient, "PatsFax", 5);
            var gcBillParty = new GroupControl { Name = "gcBillParty", Text = "Billing Party", Location = new Point(264, 8), Size = new Size(248, 180) };
            if (billParty != null)
            {
                AddPhone(gcBillParty, "Home", billParty, "BillPartyHomePhone", 0);
                AddPhone(gcBillParty, "Work", billParty, "BillPartyWorkPhone", 1);
                AddPhone(gcBillParty, "Ext", billParty, "BillPartyWorkExt", 2);
                AddPhone(gcBillParty, "Cell", billParty, "BillPartyCellPhone", 3);
                AddPhone(gcBillParty, "Pager", billParty, "BillPartyPager", 4);
                AddPhone(gcBillParty, "Fax", billParty, "BillPartyFax", 5);
            }
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(356, 196), Size = new Size(75, 25) };
            cmdOK.Click += cmdOK_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(437, 196), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gcPatient, gcBillParty, cmdOK, cmdCancel });
            CancelButton = cmdCancel;
        }

        private static void AddPhone(Control group, string caption, object source, string property, int row)
        {
            int top = 26 + row * 25;
            var label = new LabelControl { Text = caption, Location = new Point(8, top + 3) };
            var edit = new TextEdit { Name = "txt" + property, Location = new Point(60, top), Size = new Size(180, 20) };
            edit.DataBindings.Add("Text", source, property, false, DataSourceUpdateMode.OnPropertyChanged);
            group.Controls.Add(label);
            group.Controls.Add(edit);
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (_Patient.IsDirty)
                _Patient.Save();
            if (_BillParty != null && _BillParty.IsDirty)
                _BillParty.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
