/*
 * Files dental insurance claims and pre-authorizations for one patient policy, and refiles
 * existing claims. A ClaimFiler is built from a ClaimInfo, which loads the coverage and groups the
 * initial claim views by pre-authorization number; FileClaim then runs DataPortal_Execute inside a
 * transaction scope. Each filing splits the treatments into batches of at most ten, grouped by
 * treating doctor, and each batch is handled by ProcessClaim. ProcessClaim saves a claim header,
 * an AR record, one detail row per estimated treatment, a letter log entry and policy flags, in
 * that order. The static Refile path copies an existing claim and its details into a new refile
 * claim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using DPMS.Business.Clinical;
using DPMS.Business.CommandBase;
using DPMS.Business.Eservices;
using DPMS.Business.Financial;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Extensions;

namespace DPMS.Business.Insurance
{
	[Serializable]
	public class ClaimFiler: Csla.CommandBase<ClaimFiler> {
		/// <summary>
		/// Per-batch working state: _Claim, _ARRecord and _ClaimDetails are replaced by each
		/// ProcessClaim call, and CreateDentalDetails reads them, so the claim and AR record must
		/// be created before the details.
		/// </summary>
		private ClaimInfo _ClaimInfo;
		private TInsuranceInitialClaim _Claim;
		private TAR _ARRecord;
		private TInsCoverage _Coverage;
		private List<TFeeScheduleAmt> _FeeScheduleAmounts;
		private List<TInsuranceInitialClaimDetail> _ClaimDetails;
		/// <summary>
		/// Accumulates every claim saved during this run, mapped to its detail rows; exposed
		/// through Claims.
		/// </summary>
		private Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>> _ClaimsLookup;
		/// <summary>
		/// Set only by FileInitialCapitationOrDiscountClaim; it makes every pre-auth group file
		/// with the discount-or-capitation filing type.
		/// </summary>
		private bool _IsInitialCapitationOrDiscountPlan;

		public Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>> Claims
			=> _ClaimsLookup;

		public decimal TotalAmount { get; set; }

		public bool CanFileClaim => _ClaimInfo.IsValid;

		/// <summary>
		/// Initial claim views grouped by their pre-authorization number, filled once by
		/// FillClaimPreAuthNums during Init.
		/// </summary>
		private Dictionary<string, List<ClaimView>> _PreAuthClaimViewLookup 
			= new Dictionary<string, List<ClaimView>>();

		private ClaimFiler() { }

		public ClaimFiler(ClaimInfo ClaimInfo) {
			Init(ClaimInfo);
		}

		private void Init(ClaimInfo ClaimInfo) {
			_ClaimsLookup = new Dictionary<TInsuranceInitialClaim, List<TInsuranceInitialClaimDetail>>();
			_ClaimInfo = ClaimInfo;
			// The coverage is null when the policy has no coverage ID or the lookup finds none;
			// later code reads it with a null-conditional.
			_Coverage = ClaimInfo.Policy.PolCoverageID.HasValue ? TInsCoverageList.GetByCoverageID(ClaimInfo.Policy.PolCoverageID.Value).FirstOrDefault() : null;
			if (_Coverage != null) {
				if (_Coverage.InsFeeSchedule.HasValue) {
					// Fee schedule amounts are loaded only for procedures that have a procedure
					// number, and only when the coverage names a fee schedule; otherwise the list
					// stays null.
					_FeeScheduleAmounts = TFeeScheduleAmtList.GetByFeeIDProcedureIDArray(_Coverage.InsFeeSchedule.Value, ClaimInfo.ClaimViews.Where(t => t.Source.TxProcNumber.HasValue).Select(t => t.Source.TxProcNumber.Value).ToArray())
														.ToList();
				}
			}
			FillClaimPreAuthNums();
		}

		private void FillClaimPreAuthNums() {
			// Treatments sharing a pre-auth number are filed together, so each distinct number
			// gives at least one separate claim.
			foreach (var group in _ClaimInfo.InitialClaims.GroupBy(view => view.PreAuthNum)) {
				_PreAuthClaimViewLookup[group.Key] = ((IEnumerable<ClaimView>) group).ToList();
			}
		}

		public ClaimFiler FileClaim() {
			try
			{
				// Runs DataPortal_Execute through the CSLA data portal and returns the object the
				// portal hands back.
				return DataPortal.Execute(this);
			}
			catch (DataPortalException e)
			{
				// The portal wraps the real failure; when two levels of inner exception exist, the
				// innermost one is rethrown so callers see the original error.
				if (e.InnerException != null && e.InnerException.InnerException != null) {
					throw e.InnerException.InnerException;
				}

				throw e;
			}
		}

		public ClaimFiler FileInitialCapitationOrDiscountClaim() {
			// Throws when the patient has no primary fee schedule, or has one that is neither a
			// capitation nor a discount plan.
			if (_ClaimInfo.Patient.PrimaryFeeSchedule == null || !_ClaimInfo.Patient.PrimaryFeeSchedule.IsCapPlan() && !_ClaimInfo.Patient.PrimaryFeeSchedule.IsDiscOffPlan()) {
				throw new InvalidOperationException("Claim does not contain a capitation or discount plan.");
			}

			_IsInitialCapitationOrDiscountPlan = true;
			return FileClaim();
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Execute() {
			// Pre-authorizations are filed first, with an empty pre-auth number.
			DoFileClaim(_ClaimInfo.PreAuths, string.Empty, Insurance_Filing.FILING_PRE_AUTHORIZATION);

			foreach (string preAuthNum in _PreAuthClaimViewLookup.Keys) {
				// Filing type precedence per group: capitation or discount first, then partial
				// refile, otherwise initial claim.
				if (_IsInitialCapitationOrDiscountPlan) {
					DoFileClaim(_PreAuthClaimViewLookup[preAuthNum], preAuthNum, Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION);
				} else if (_ClaimInfo.IsPartialRefile) {
					DoFileClaim(_PreAuthClaimViewLookup[preAuthNum], preAuthNum, Insurance_Filing.FILING_REFILE);
				} else {
					DoFileClaim(_PreAuthClaimViewLookup[preAuthNum], preAuthNum, Insurance_Filing.FILING_INITIAL_CLAIM);
				}
			}
		}

		private void DoFileClaim(IEnumerable<ClaimView> ClaimList, string PreAuthNumber, Insurance_Filing FilingType) {
			if (!ClaimList.Any()) {
				return;
			}
			// When the ClaimInfo is not valid the whole list is skipped without any error.
			var canFileClaim = CanFileClaim;

			if (canFileClaim) {
				// Treatments are ordered by procedure description, so batch contents follow that
				// order.
				var plans = ClaimList.OrderBy(x => x.ProcDesc).Select(c => c.Source);

				var carrier = _ClaimInfo.Policy.PolCarrierID.HasValue ? TInsuranceCarrierList.GetByCarrierID(_ClaimInfo.Policy.PolCarrierID.Value).FirstOrDefault() : null;
				var lstDocs = TOCADocList.GetByTxProviderArray(plans.Where(x => x.TxProvider.HasValue).Select(x => x.TxProvider ?? 0).Distinct().ToArray());

				// Providers split into those flagged OCADoctor (lead doctors) and those flagged
				// false; treatments with no provider or a non-doctor provider form the filler
				// pool.
				var lstLeadDocs = lstDocs.Where(x => x.OCADoctor == true);
				var notDocs = lstDocs.Where(x => x.OCADoctor == false);
				// Pairs each lead doctor with every treatment whose provider equals that doctor's
				// OCADocPrimary.
				var txDocs = lstLeadDocs.Join(plans, d => (int?) d.OCADocPrimary, tx => tx.TxProvider, (d, tx) => new { Doc = d, Tx = tx });
				var lstNoDocs = plans.Where(x => !x.TxProvider.HasValue || notDocs.Select(y => y.OCADocPrimary).Contains(x.TxProvider.Value));

				foreach (var doc in txDocs.Where(x => x.Doc != null).GroupBy(x => x.Doc)) {
					var lstPlans = doc.Select(x => x.Tx).ToList();
					// Each doctor's treatments go out in claims of ten; spare slots in a claim are
					// filled from the filler pool, which shrinks as it is used. Example: 13 doctor
					// treatments and 5 fillers give a claim of 10, then a claim of 3 plus all 5
					// fillers.
					while (lstPlans.Any()) {
						var lstPlansToSave = lstPlans.Take(10).ToList();
						lstPlans = lstPlans.Skip(lstPlansToSave.Count).ToList();
						var iNoQty = (10 - lstPlansToSave.Count);

						lstPlansToSave.AddRange(lstNoDocs.Take(iNoQty));
						lstNoDocs = lstNoDocs.Skip(iNoQty);
						ProcessClaim(ClaimList, PreAuthNumber, FilingType, lstPlansToSave, doc.Key);
					}
				}

				// Fillers left over after every doctor's batches are filed in their own claims of
				// ten under one treating dentist chosen across the whole list.
				var lstTxs = lstNoDocs.ToList();
				var treatingDentist = GetTreatingDentist(plans, lstLeadDocs, FilingType);

				while (lstTxs.Any()) {
					var lstPlansToSave = lstTxs.Take(10).ToList();
					lstTxs = lstTxs.Skip(lstPlansToSave.Count).ToList();
					ProcessClaim(ClaimList, PreAuthNumber, FilingType, lstPlansToSave, treatingDentist);
				}
			}
		}

		public static TOCADoc GetTreatingDentist(IEnumerable<TDentalTreatmentPlan> txs, IEnumerable<TOCADoc> docs, Insurance_Filing FillingType) {
			TOCADoc doc = null;
			// Treatments are scanned earliest completion date first, with TxNumber breaking ties.
			var ordered = txs.OrderBy(a => a.TxCompletionDate).ThenBy(a => a.TxNumber);
			
			foreach (var tx in ordered.Where(tx => tx.TxProvider.HasValue)) {
				// The first treatment whose provider is a lead doctor in docs decides the dentist.
				doc = docs.FirstOrDefault(x => x.OCADocPrimary == tx.TxProvider.Value && x.OCADoctor);
				if (doc != null) break;
			}

			if (doc == null) {
				// Fallback: the patient of the first ordered treatment, and that patient's
				// assigned doctor if it exists and is not deleted.
				var patNumber = ordered.Select(a => a.TxPatsNumber).FirstOrDefault();
				var pat = TPatList.GetByPatsNumber(patNumber).FirstOrDefault();

				if (pat != null) {
					if (pat.PatsOCADocNumber.HasValue) {
						var d = TOCADocList.All.FirstOrDefault(a => a.OCADocPrimary == pat.PatsOCADocNumber.Value);
						if (d != null && !d.Deleted) {
							doc = d;
						}
					}
				}

			}

			// Only pre-authorizations and their refiles fall back further, to the first
			// non-deleted lead doctor; other filing types can return null.
			if (FillingType == Insurance_Filing.FILING_PRE_AUTHORIZATION || FillingType == Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE) {
				if (doc == null) {
					doc = TOCADocList.All.Where(a => a.OCADoctor && !a.Deleted).FirstOrDefault();
				}
			}

			return doc;
		}

		private void ProcessClaim(IEnumerable<ClaimView> ClaimList, string PreAuthNumber, Insurance_Filing FilingType, IEnumerable<TDentalTreatmentPlan> lstPlans, TOCADoc treatingDentist) {
			// Notes are updated before CreateClaim, which copies ClaimInfo.Note into the claim
			// header.
			AddNotes(lstPlans);

			_Claim = CreateClaim(PreAuthNumber, FilingType);
			_ClaimDetails = new List<TInsuranceInitialClaimDetail>();

			// Refiles get no AR record here; CreateDentalDetails then leaves their AR and fee
			// schedule links empty.
			if (FilingType != Insurance_Filing.FILING_REFILE) {
				// This sums only the treatments in this batch, so each batch is booked with its
				// own amount.
				var TotalAmount = lstPlans.Sum(t => t.TxAmount);

				_ARRecord = TAR.Factory.StartInsuranceDentalClaim(_ClaimInfo.Policy, _ClaimInfo.Patient, _Claim, TotalAmount, null, blnIsAmend: false, User: _ClaimInfo.User).Save();
			}

			// Must follow CreateClaim and the AR record, since details take the claim number and
			// the AR transaction number from the fields just set.
			CreateDentalDetails(lstPlans, FilingType);

			AddToLetterLog(_Claim, _ClaimInfo.Patient, _ClaimInfo.Policy, lstPlans, treatingDentist, FilingType);

			// Only initial claims stamp the policy with today's date and the filed flag, and the
			// saved policy replaces the one in ClaimInfo for later batches.
			if (FilingType == Insurance_Filing.FILING_INITIAL_CLAIM) {
				var tPolicy = TInsurancePol.GetByPolicyID(_ClaimInfo.Policy.PolicyID);
				tPolicy.PolInitClaimDate = DateTimer.Today;
				tPolicy.PolICFiled = true;
				_ClaimInfo.Policy = tPolicy.Save();
			}

			// Keyed by the saved claim object; each batch adds its own entry.
			_ClaimsLookup[_Claim] = _ClaimDetails;
		}

		private void AddNotes(IEnumerable<TDentalTreatmentPlan> plans) {
			// A null note becomes empty so the append below works; the result is trimmed so an
			// empty note plus " PPE" becomes "PPE".
			_ClaimInfo.Note = _ClaimInfo.Note ?? "";
			// The marker is added when any treatment in the batch has procedure code D1999,
			// ignoring case.
			if (plans.Any(x => x.ProcedureCode.Equals("D1999", StringComparison.OrdinalIgnoreCase))) {
				_ClaimInfo.Note += " PPE";
			}

			_ClaimInfo.Note = _ClaimInfo.Note.Trim();
		}

		private TInsuranceInitialClaim CreateClaim(string PreAuthNumber, Insurance_Filing FilingType) {
			TInsuranceInitialClaim claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
			var carrierID = _ClaimInfo.Policy.PolCarrierID;

			TInsuranceCarrier carrier = null;
			if (carrierID.HasValue) {
				carrier = TInsuranceCarrierList.GetByCarrierID(carrierID.Value).FirstOrDefault();
			}
			var policyId = _ClaimInfo.Policy.PolicyID;
			// The other policy on the claim: filing as primary records the patient's secondary
			// policy, and any other filing type records the patient's primary policy.
			var secondaryPolicyId = _ClaimInfo.FilingPolicyType == PolPrimarySecondaryType.TYPE_PRIMARY ? _ClaimInfo.Patient.PatsSecondaryInsPolID : _ClaimInfo.Patient.PatsPrimaryInsPolID;

			claim.PatsNumber = _ClaimInfo.Patient.PatsNumber;
			claim.CoverageID = _ClaimInfo.Policy.PolCoverageID;
			claim.FilingDateTime = DateTimer.Now;
			claim.FileType = (int) FilingType;
			claim.OriginalClaim = null;
			claim.PrimaryInsPol = policyId;
			claim.SecondaryInsPol = secondaryPolicyId;
			// Pre-authorizations are marked as planned treatment; every other filing type is
			// marked as actual services.
			claim.TreatmentMethod = FilingType == Insurance_Filing.FILING_PRE_AUTHORIZATION ? Convert.ToInt32(Claim_Treatment_Method.TREATMENT_PRE).ToString() : Convert.ToInt32(Claim_Treatment_Method.TREATMENT_ACTUAL_SERVICES).ToString();
			claim.AcceptAssignment = _ClaimInfo.Policy.PolAcceptAssignment;
			claim.SignatureOnFile = _ClaimInfo.Policy.PolAcceptAssignment;
			claim.OptionPaymentMonth = 0;
			claim.OptionPaymentAmount = 0;
			claim.FinalContinuationAmt = 0;
			claim.ShowInsStamp = _ClaimInfo.ShowInsStamp;
			claim.PlaceOfTreatment = _ClaimInfo.PlaceOfTx;
			claim.Provider = carrier != null ? carrier.ProviderID : "";
			claim.IncludeXray = _ClaimInfo.IncludeXRay;
			claim.NumberOfXRay = _ClaimInfo.NumberOfXRays;

			if (_ClaimInfo.IsProsFirstPlace.HasValue) {
				claim.ProsFirstPlace = _ClaimInfo.IsProsFirstPlace.Value;
			}

			claim.ProsFirstDate = _ClaimInfo.ProsFirstDate;
			claim.Injury = _ClaimInfo.IsInjury;
			claim.InjuryDesc = _ClaimInfo.IncidentDate;

			// Both flags give "Auto Other"; only the other-accident flag gives " Other", since
			// appending to a null string starts from empty.
			if (_ClaimInfo.IsAutoAccident) {
				claim.Accident = "Auto";
			}

			if (_ClaimInfo.IsOtherAccident) {
				claim.Accident += " Other";
			}

			claim.AccidentDesc = _ClaimInfo.IncidentDate;
			claim.PreAuthID = PreAuthNumber;
			claim.TypeOfFiling = (int) _ClaimInfo.TypeOfFile;
			// An amended claim is saved with status 3, any other with 0.
			claim.ClaimStatus = (byte) (_ClaimInfo.IsAmend ? 3 : 0);
			claim.Note = string.IsNullOrWhiteSpace(_ClaimInfo.Note) ? string.Empty : _ClaimInfo.Note.Left(255);
			claim.IBDate = null;
			claim.OrthoClaimInDental = 0;

			// ClaimVersion is set only when the carrier is found; a carrier whose lowercased name
			// without hyphens matches the fixed name gets version 3, others take the version from
			// ClaimInfo.
			if (carrier != null) {
				if (carrier.CarrierName.ToLower().Replace("-", string.Empty) == "dentical") {
					claim.ClaimVersion = 3;
				} else {
					claim.ClaimVersion = (byte) _ClaimInfo.ClaimVersion;
				}
			}

			claim = claim.Save();

			return claim;
		}

		private bool CreateDentalDetails(IEnumerable<TDentalTreatmentPlan> TxList, Insurance_Filing FilingType) {
			var Item = 0;
			int? ApplyToTxNumber = null;
			int? FeeScheduleNumber = null;
			int? ARTransNumber = null;
			var BenefitPercent = 0;
			var CoveredAmount = 0m;
			var AmtNotPayable = 0m;
			var deductible = 0m;
			var expected = 0m;

			var apply = new List<int>();

			// Coverage estimates are computed per treatment; TotalAmount is overwritten with this
			// batch's sum, so after filing it holds the last batch's total.
			var result = InsuranceCoverageEstimator.GetICEByTxList(TxList);
			TotalAmount = TxList.Sum(tx => tx.TxAmount);

			foreach (var ice in result) {
				var tx = ice.Tx;

				// Links the detail to an earlier AR transaction for the same treatment, when one
				// exists.
				ApplyToTxNumber = GetTxApplyToNum(tx);

				// Only estimate lines for the policy being filed produce detail rows.
				foreach (var iceDetail in ice.Where(e => e.Policy.PolicyID == _ClaimInfo.Policy.PolicyID)) {
					switch (FilingType) {
						case Insurance_Filing.FILING_PRE_AUTHORIZATION:
						case Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION:
							// Capitation or discount keeps the covered, not-payable and deductible
							// amounts but zeroes expected payment and benefit percent; a
							// pre-authorization zeroes all five.
							if (FilingType == Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION) {
								expected = 0.0M;
								BenefitPercent = 0;
								CoveredAmount = iceDetail.CoverageAmount;
								AmtNotPayable = iceDetail.NotPayableAmount;
								deductible = iceDetail.Deductible;
							} else {
								expected = 0.0M;
								BenefitPercent = 0;
								CoveredAmount = 0.0M;
								AmtNotPayable = 0.0M;
								deductible = 0.0M;
							}

							break;
						default:
							expected = iceDetail.AmountExpected;
							BenefitPercent = iceDetail.BenefitPercent;
							CoveredAmount = iceDetail.CoverageAmount;
							AmtNotPayable = iceDetail.NotPayableAmount;
							deductible = iceDetail.Deductible;
							break;
					}

					// Non-refile details point to this batch's AR record and the coverage fee
					// schedule; refiles carry neither.
					if (FilingType != Insurance_Filing.FILING_REFILE)
					{
						FeeScheduleNumber = _Coverage?.InsFeeSchedule;
						ARTransNumber = _ARRecord.ARTransNumber;
					}
					else
					{
						FeeScheduleNumber = null;
						ARTransNumber = null;
					}

					_ClaimDetails.Add(
						CreateDentalDetail(
							_Claim, Item, tx, ARTransNumber, ApplyToTxNumber, expected,
							BenefitPercent, CoveredAmount, AmtNotPayable, deductible,
							_ClaimInfo.FilingPolicyType, FeeScheduleNumber)
					);

					// Item is both the display order (0, 1, 2, ...) and the count used for the
					// return value.
					Item += 1;
					apply.Add(tx.TxNumber);
				}
			}

			var txList = TDentalTreatmentPlanList.GetByTxNumberArray(apply.Distinct().ToArray());
			for (var x = 0; x < txList.Count; x++) {
				// The flags are OR-ed, so filing never clears a flag already set; initial and
				// discount-or-capitation filings set the claim flag, pre-authorizations set the
				// pre-auth flag.
				txList[x].TxInitClaimFiled |= FilingType == Insurance_Filing.FILING_INITIAL_CLAIM || FilingType == Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION;
				txList[x].TxPreAuthFiled |= FilingType == Insurance_Filing.FILING_PRE_AUTHORIZATION;
				txList[x].Save();
			}

			return Item > 0;
		}

		private static TInsuranceInitialClaimDetail CreateDentalDetail(
				TInsuranceInitialClaim Claim, int DisplayOrder, TDentalTreatmentPlan tx, int? ARTransNumber, int? ApplyToTrans,
				decimal Expected, int BenefitPercent, decimal CoveredAmount, decimal CovOverMax, decimal Deductible, 
				PolPrimarySecondaryType FilingPolicyType, int? FeeSchedule = null) {
			var ProcCode = TInsProcCodeList.All.FirstOrDefault(c=>c.ProcedureCodeID == tx.TxProcNumber);
			// A procedure code with a nonzero FileAsProcCode is reported as that other code; the
			// detail stores the substituted code's ID and text.
			var code = (ProcCode.FileAsProcCode == null || ProcCode.FileAsProcCode == 0) ? ProcCode
				: TInsProcCodeList.All.First(pc => pc.ProcedureCodeID == ProcCode.FileAsProcCode.Value);
			var ClaimDetail = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();

			ClaimDetail.ProcedureClaimNum = Claim.ClaimNumber;
			ClaimDetail.ARTransNumber = ARTransNumber;
			ClaimDetail.ApplyToARTrans = ApplyToTrans;
			ClaimDetail.ProcedureTxNumber = tx.TxNumber;
			ClaimDetail.ProcedureOrder = DisplayOrder;
			ClaimDetail.ProcedureID = code.ProcedureCodeID;
			ClaimDetail.ProcedureCode = code.ProcedureCode;
			ClaimDetail.ProcedureAmount = tx.TxAmount;
			// Dates are stored as short date strings, empty when the treatment has no completion
			// date.
			ClaimDetail.ProcedureDate = tx.TxCompletionDate.HasValue ? tx.TxCompletionDate.Value.ToShortDateString() : "";
			ClaimDetail.BenefitPercent = BenefitPercent;
			ClaimDetail.InsCoveredAmt = CoveredAmount;
			ClaimDetail.InsCovOverMax = CovOverMax;
			ClaimDetail.Deductible = Deductible;
			ClaimDetail.AmtExpected = Expected;

			// A primary filing stays primary only if the treatment has no earlier non-pre-auth
			// claim detail with FilingPolicyType 1; otherwise the detail is filed as secondary
			// coordinating.
			if (FilingPolicyType == PolPrimarySecondaryType.TYPE_PRIMARY) {
				if (!HasFiledPrimaryNoPreAuth(tx)) {
					ClaimDetail.FilingPolicyType_Enum = PolPrimarySecondaryType.TYPE_PRIMARY;
				} else {
					ClaimDetail.FilingPolicyType_Enum = PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING;
				}
			} else {
				ClaimDetail.FilingPolicyType_Enum = PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING;
			}

			// Only primary details carry the fee schedule.
			if (ClaimDetail.FilingPolicyType_Enum == PolPrimarySecondaryType.TYPE_PRIMARY) {
				ClaimDetail.FeeScheduleID = FeeSchedule;
			} else {
				ClaimDetail.FeeScheduleID = null;
			}

			return ClaimDetail.Save();
		}

		private int? GetTxApplyToNum(TDentalTreatmentPlan tx) {
			int? val = null;

			var arTx = TARTxLookupList.Get(new TARTxLookupCriteria {TxNumber = tx.TxNumber});

			// Among the AR transactions linked to the treatment, the first with ARCode below 1000
			// is used; with none, the result is null.
			var insuranceClaim = TARList.GetByARTransNumberArray(arTx.Select(l => l.ARTransNumber).Distinct().ToArray()).FirstOrDefault(r => r.ARCode < 1000);

			if (insuranceClaim != null) {
				val = insuranceClaim.ARTransNumber;
			}

			return val;
		}

		public static bool HasFiledPrimaryNoPreAuth(TDentalTreatmentPlan tx) {
			// Collects the claims behind this treatment's detail rows whose FilingPolicyType is 1
			// and that have a claim number.
			var claimList = TInsuranceInitialClaimList.GetByClaimNumberArray(TInsuranceInitialClaimDetailList.GetByTxNumber(tx.TxNumber)
				.Where(d => d.FilingPolicyType == 1)
				.Where(d => d.ProcedureClaimNum.HasValue)
				.Select(d => d.ProcedureClaimNum.Value)
				.Distinct()
				.ToArray());

			// True when any of those claims is neither a pre-authorization nor a pre-authorization
			// refile.
			return claimList.Where(c => c.FileType != (int) Insurance_Filing.FILING_PRE_AUTHORIZATION && c.FileType != (int) Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE)
				.Any();
		}

		private static void AddToLetterLog(TInsuranceInitialClaim claim, TPat tPat, TInsurancePol policy, IEnumerable<TDentalTreatmentPlan> treatmentPlanList, TOCADoc treatingDentist, Insurance_Filing filingType) {
			// Builds a ClaimProcessor from the saved claim, patient, policy, batch treatments and
			// treating dentist; the instance itself is not kept.
			var processor = new ClaimProcessor(claim, tPat, policy, treatmentPlanList, treatingDentist, filingType);
		}

		public static IEnumerable<TDentalTreatmentPlan> GetFileableTreatmentsByPolicy(TInsurancePol Policy) {
			return GetFileableTreatmentsByPolicy(Policy.PolicyID);
		}

		public static IEnumerable<TDentalTreatmentPlan> GetFileableTreatmentsByPolicy(int PolicyID) {
			// Returns the treatment list loaded by FileableTreatments for the policy ID.
			var Txs = FileableTreatments.Get(PolicyID);
			return Txs.TreatmentList.AsEnumerable();
		}

		[Serializable]
		private class RefileArgs {
			public int ClaimNumber { get; set; }

			public int FileMethod { get; set; }

			public int PolicyID { get; set; }
		}

		public static void Refile(int ClaimNumber, int FileMethod, int PolicyID) {
			var args = new RefileArgs {
				ClaimNumber = ClaimNumber,
				FileMethod = FileMethod,
				PolicyID = PolicyID
			};

			try {
				SimpleTransAction<RefileArgs>.Do(DoRefile, args);
			} catch (DataPortalException e) {
				// Same unwrapping as FileClaim: the innermost of two wrapped exceptions is
				// rethrown.
				if (e.InnerException != null && e.InnerException.InnerException != null) {
					throw e.InnerException.InnerException;
				}

				throw e;
			}
		}

		private static void DoRefile(RefileArgs args) {
			InsLetterType letterType;
			var Claim = TInsuranceInitialClaim.GetByClaimNumber(args.ClaimNumber);
			var newClaim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
			newClaim.PatsNumber = Claim.PatsNumber;
			newClaim.CoverageID = Claim.CoverageID;
			newClaim.FilingDateTime = DateTimer.Now;

			// A pre-authorization is refiled as a pre-authorization refile with the pre-auth
			// letter type; any other claim becomes a plain refile with the dental claim letter
			// type.
			if (Claim.FileType_Enum == Insurance_Filing.FILING_PRE_AUTHORIZATION) {
				letterType = InsLetterType.INS_LETTER_DENT_PRE_AUTH;
				newClaim.FileType_Enum = Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE;
			} else {
				letterType = InsLetterType.INS_LETTER_DENT_CLAIM;
				newClaim.FileType_Enum = Insurance_Filing.FILING_REFILE;
			}

			newClaim.AcceptAssignment = Claim.AcceptAssignment;
			// The new claim keeps a link to the claim it copies.
			newClaim.OriginalClaim = Claim.ClaimNumber;
			newClaim.PrimaryInsPol = Claim.PrimaryInsPol;
			newClaim.SecondaryInsPol = Claim.SecondaryInsPol;
			newClaim.TreatmentMethod = Claim.TreatmentMethod;
			newClaim.SignatureOnFile = Claim.SignatureOnFile;
			newClaim.ShowInsStamp = Claim.ShowInsStamp;
			newClaim.PlaceOfTreatment = Claim.PlaceOfTreatment;
			newClaim.Provider = Claim.Provider;
			newClaim.ProsFirstPlace = Claim.ProsFirstPlace;
			newClaim.ProsFirstDate = Claim.ProsFirstDate;
			newClaim.Injury = Claim.Injury;
			newClaim.InjuryDesc = Claim.InjuryDesc;
			newClaim.Accident = Claim.Accident;
			newClaim.AccidentDesc = Claim.AccidentDesc;
			newClaim.OptionPaymentMonth = Claim.OptionPaymentMonth;
			newClaim.OrthoClaimInDental = Claim.OrthoClaimInDental;
			newClaim.OptionPaymentAmount = Claim.OptionPaymentAmount;
			newClaim.PreAuthID = Claim.PreAuthID;

			// FileMethod 1 marks the claim as automatic and not yet sent; any other value marks it
			// manual.
			if (args.FileMethod == 1) {
				newClaim.TypeOfFiling_Enum = ClaimFilingTypes.FILING_AUTO_UNSENT;
			} else {
				newClaim.TypeOfFiling_Enum = ClaimFilingTypes.FILING_MANUAL;
			}

			// Saved before the details so they can take the new claim number.
			newClaim = newClaim.Save();
			var ClaimDetails = TInsuranceInitialClaimDetailList.GetByClaimNumber(Claim.ClaimNumber);
			var TxList = TDentalTreatmentPlanList.GetByTxNumberArray(ClaimDetails.Select(d => d.ProcedureTxNumber.Value).Distinct().ToArray());

			foreach (var detail in ClaimDetails) {
				var tx = TxList.FirstOrDefault(p => p.TxNumber == detail.ProcedureTxNumber.Value);
				// Details copy the original amounts and order, but carry no AR links and no fee
				// schedule, and pass a policy type cast from 2.
				CreateDentalDetail(newClaim, detail.ProcedureOrder, tx, null, null, detail.AmtExpected, (int) detail.BenefitPercent,
					detail.InsCoveredAmt, detail.InsCovOverMax, detail.Deductible, (PolPrimarySecondaryType) 2, null);
			}

			var TotalAmount = ClaimDetails.Sum(d => d.ProcedureAmount.Value);

			// Logs the new claim as a new filing with the chosen letter type and file method.
			var addClaimResult = TInsLetterLog.AddClaim(newClaim.ClaimNumber, letterType, InsFilingInstance.INS_FILE_INSTANCE_NEW_FILE, args.FileMethod);
			var patient = TPat.GetByPatsNumber(Claim.PatsNumber);
			var primaryInsPolId = Claim.PrimaryInsPol.Value;
			var policy = TInsurancePol.GetByPolicyID(primaryInsPolId);

			var docs = TOCADocList.GetByTxProviderArray(TxList.Where(x => x.TxProvider.HasValue).Select(x => x.TxProvider ?? 0).ToArray());
			// The dentist is chosen with the new claim's filing type, so a pre-auth refile can
			// fall back to the first lead doctor.
			var treatingDentist = GetTreatingDentist(TxList, docs, newClaim.FileType_Enum);

			// The processor receives the original claim's filing type, not the refile type set on
			// the new claim.
			var processor = new ClaimProcessor(newClaim, patient, policy, TxList, treatingDentist, Claim.FileType_Enum);
		}
	}
}
