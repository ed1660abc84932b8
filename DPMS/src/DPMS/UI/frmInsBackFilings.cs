using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Mashups;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// Offers the family's back-fileable treatments (all checked) and files a claim for the
    /// checked ones, one per patient and primary policy, as the signed-in user.
    /// </summary>
    public partial class frmInsBackFilings : XtraForm
    {
        private readonly List<BackFilingsMashup> _filings;
        private readonly Credential _user;

        public frmInsBackFilings(IEnumerable<TxChgLine> filings, IEnumerable<TPat> familyMembers, IEnumerable<TInsurancePol> familyPolicies, Credential user)
        {
            InitializeComponent();
            _user = user;
            _filings = BackFilingsMashup.Get(filings, familyMembers.Where(p => p.PatsPrimaryInsPolID.HasValue), familyPolicies);
            foreach (var f in _filings)
                chkFilings.Items.Add(string.Format("{0:d}  {1}  {2:c}", f.Date, f.Description, f.Amount), f.Selected);
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _filings.Count; i++)
                _filings[i].Selected = chkFilings.GetItemChecked(i);
            int filed = 0;
            foreach (var group in _filings.Where(f => f.Selected).GroupBy(f => new { f.SourcePatient.PatsNumber, f.SourcePolicy.PolicyID }))
            {
                var first = group.First();
                var claimInfo = new ClaimInfo(first.SourcePolicy, first.SourcePatient) { User = _user };
                claimInfo.SetTreatments(TDentalTreatmentPlanList.GetByTxNumberArray(group.Select(f => f.SourceTreatment.TxNum).ToArray()));
                var filer = new ClaimFiler(claimInfo);
                if (filer.CanFileClaim)
                {
                    filer.FileClaim();
                    filed++;
                }
            }
            XtraMessageBox.Show(string.Format("{0} claim(s) filed.", filed), "Back Filings");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
