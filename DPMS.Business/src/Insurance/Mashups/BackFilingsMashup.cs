/*
 * Pairs each treatment charge line with its patient and that patient's primary policy. Each row
 * exposes a date, a patient-and-procedure description and an amount for a list of back-filing
 * candidates, along with a selection flag.
 */
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial;
using DPMS.Business.Personal;

namespace DPMS.Business.Insurance.Mashups
{
    public class BackFilingsMashup
    {
        private TPat _Patient;
        private TInsurancePol _Policy;
        private TxChgLine _Tx;

        private BackFilingsMashup() { }
        public BackFilingsMashup(TxChgLine Tx, TPat Patient, TInsurancePol Policy)
        {
            _Tx = Tx;
            _Patient = Patient;
            _Policy = Policy;
            // New rows start selected, so every candidate appears checked until a caller clears
            // it.
            Selected = true;
        }

        public bool Selected { get; set; }
        public System.DateTime Date { get { return _Tx.TxCompletionDate; } }
        public string Description { get { return $"{_Patient.NameLF}: {_Tx.ProcedureCodeAndADADesc}"; } }
        public decimal Amount { get { return _Tx.TxAmt; } }

        public TxChgLine SourceTreatment { get { return _Tx; } }
        public TPat SourcePatient { get { return _Patient; } }
        public TInsurancePol SourcePolicy { get { return _Policy; } }


        /// <summary>
        /// Keeps only treatments whose patient is in FamilyMembers and whose primary policy is in
        /// Policies; a family member with no primary is skipped.
        /// </summary>
        public static List<BackFilingsMashup> Get(IEnumerable<TxChgLine> TxList, IEnumerable<TPat> FamilyMembers, IEnumerable<TInsurancePol> Policies)
        {
            // Both joins are inner joins that keep TxList's order. A treatment whose patient
            // number matches no family member is dropped, and a family member listed twice yields
            // two rows for the same treatment.
            return TxList.Join(FamilyMembers, tx => tx.PatsNumber, fm => fm.PatsNumber, (tx, fm) => new { Tx = tx, Pat = fm }).Where(tx => tx.Pat.PatsPrimaryInsPolID.HasValue).Join(Policies, 
                tx => tx.Pat.PatsPrimaryInsPolID.Value, p => p.PolicyID, (tx, p) => new BackFilingsMashup(tx.Tx, tx.Pat, p)).ToList();
        }
    }
}
