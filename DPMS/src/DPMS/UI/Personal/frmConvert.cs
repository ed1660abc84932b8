using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Every phone number on file for the patient and its bill party, one row each, formatted.
    /// </summary>
    public class frmConvert : XtraForm
    {
        public class PhoneRow
        {
            public string Owner { get; set; }
            public string Kind { get; set; }
            public string Number { get; set; }
        }

        private GridControl grdPhones;
        private GridView gvPhones;

        public frmConvert(int patsNumber)
        {
            Text = "All Phone Numbers";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 260);
            gvPhones = new GridView();
            grdPhones = new GridControl { Name = "grdPhones", Dock = DockStyle.Fill, MainView = gvPhones };
            Controls.Add(grdPhones);
            grdPhones.DataSource = GetPhones(patsNumber);
        }

        private static List<PhoneRow> GetPhones(int patsNumber)
        {
            var rows = new List<PhoneRow>();
            var pat = TPat.GetByPatsNumber(patsNumber);
            Add(rows, pat.NameFL, "Home", pat.PatsHomePhone);
            Add(rows, pat.NameFL, "Work", string.IsNullOrWhiteSpace(pat.PatsWorkExt) ? pat.PatsWorkPhone : pat.PatsWorkPhone + " x" + pat.PatsWorkExt);
            Add(rows, pat.NameFL, "Cell", pat.PatsCellPhone);
            Add(rows, pat.NameFL, "Pager", pat.PatsPager);
            Add(rows, pat.NameFL, "Fax", pat.PatsFax);
            if (pat.PatsBillPartyNumber.HasValue)
            {
                var bp = TBillParty.GetByBillPartyNumber(pat.PatsBillPartyNumber.Value);
                Add(rows, bp.BillPartyNameFL, "Home", bp.BillPartyHomePhone);
                Add(rows, bp.BillPartyNameFL, "Work", string.IsNullOrWhiteSpace(bp.BillPartyWorkExt) ? bp.BillPartyWorkPhone : bp.BillPartyWorkPhone + " x" + bp.BillPartyWorkExt);
                Add(rows, bp.BillPartyNameFL, "Cell", bp.BillPartyCellPhone);
                Add(rows, bp.BillPartyNameFL, "Pager", bp.BillPartyPager);
                Add(rows, bp.BillPartyNameFL, "Fax", bp.BillPartyFax);
            }
            return rows;
        }

        private static void Add(List<PhoneRow> rows, string owner, string kind, string number)
        {
            if (!string.IsNullOrWhiteSpace(number))
                rows.Add(new PhoneRow { Owner = owner, Kind = kind, Number = BLL.FormatPhoneNumbers(number) });
        }
    }
}
