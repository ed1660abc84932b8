using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// After a patient's or bill party's address or home phone was changed and saved, offers the
    /// same values to the rest of the family: the checked members get them and are saved.
    /// </summary>
    public class frmAccountMembers : XtraForm
    {
        private CheckedListBoxControl lstMembers;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        private frmAccountMembers(string fields)
        {
            Text = "Update Family Members";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(340, 260);
            var lblInfo = new LabelControl { Text = "Also change " + fields + " for:", Location = new Point(10, 10) };
            lstMembers = new CheckedListBoxControl { Name = "lstMembers", Location = new Point(10, 30), Size = new Size(320, 188) };
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(174, 226), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Skip", Location = new Point(255, 226), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblInfo, lstMembers, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// The changed fields (TPat "Pats…" or TBillParty "BillParty…" names) of the saved patient,
        /// or of the bill party when patsNumber is null. The list is emptied once handled.
        /// </summary>
        public static void LoadValues(List<string> modifiedFields, int? patsNumber, int? billPartyNumber)
        {
            if (modifiedFields == null || modifiedFields.Count == 0 || !billPartyNumber.HasValue)
                return;
            // The part after the prefix ("Address1", "City", "HomePhone" ...) names the value.
            var names = modifiedFields.Select(f => f.StartsWith("BillParty") ? f.Substring(9) : f.Substring(4)).Distinct().ToList();
            object source = patsNumber.HasValue ? (object)TPat.GetByPatsNumber(patsNumber.Value) : TBillParty.GetByBillPartyNumber(billPartyNumber.Value);

            var members = new List<object>();
            if (patsNumber.HasValue)
                members.Add(TBillParty.GetByBillPartyNumber(billPartyNumber.Value));
            members.AddRange(TPatList.GetByPatsBillPartyNumber(billPartyNumber).Where(p => p.PatsNumber != patsNumber));
            modifiedFields.Clear();
            if (members.Count == 0)
                return;

            using (var form = new frmAccountMembers(string.Join(", ", names)))
            {
                foreach (var member in members)
                {
                    var pat = member as TPat;
                    form.lstMembers.Items.Add(pat != null ? pat.NameFL : ((TBillParty)member).BillPartyNameFL + " (billing party)", true);
                }
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                for (int i = 0; i < members.Count; i++)
                {
                    if (form.lstMembers.GetItemChecked(i))
                        CopyValues(source, members[i], names);
                }
            }
        }

        private static void CopyValues(object source, object target, List<string> names)
        {
            string sourcePrefix = source is TPat ? "Pats" : "BillParty";
            string targetPrefix = target is TPat ? "Pats" : "BillParty";
            foreach (var name in names)
            {
                var from = source.GetType().GetProperty(sourcePrefix + name);
                var to = target.GetType().GetProperty(targetPrefix + name);
                if (from != null && to != null && to.CanWrite)
                    to.SetValue(target, from.GetValue(source, null), null);
            }
            var pat = target as TPat;
            if (pat != null)
                pat.Save();
            else
                ((TBillParty)target).Save();
        }
    }
}
