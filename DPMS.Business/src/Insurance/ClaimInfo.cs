using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Schedule;
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using DPMS.Business.Security;
using DPMS.Business.Utilities;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public class ClaimInfo
	{
		private bool _IsOtherAccident;
		private bool _IsAutoAccident;


		private string _IncidentDate;
		private bool _IsPartialRefile;

		private Credential _User;

		private bool _IsAmend;
		private ClaimFilingTypes _TypeOfFile;

		private string _AccidentDescription;
		private bool _IsInjury;
		private string _ProsFirstDate;
		private bool? _IsProsFirstPlace;
		private int _NumberOfXRays;
		private bool _IncludeXRay;
		private string _PlaceOfTX;
		private bool _ShowInsStamp;
		private string _Note;
		private TInsurancePol _Policy;
		private TPat _Patient;
		private List<ClaimView> _ClaimViews;

		/// <summary>
		/// Gets or sets the patient whose policy will be attached.
		/// </summary>
		public TPat Patient
		{
			get
			{
				return _Patient;
			}
			set
			{
				_Patient = value;
			}
		}
		/// <summary>
		/// Gets or sets which insurance policy to which the claim is attached.
		/// </summary>
		public TInsurancePol Policy
		{
			get
			{
				return _Policy;
			}
			set
			{
				_Policy = value;
			}
		}
		/// <summary>
		/// Gets or sets whether to show your marketing stamp on a predetermination or claim.
		/// </summary>
		public bool ShowInsStamp
		{
			get
			{
				return _ShowInsStamp;
			}
			set
			{
				_ShowInsStamp = value;
			}
		}
		/// <summary>
		/// Gets or sets place of treatment.
		/// </summary>
		public string PlaceOfTx
		{
			get
			{
				return _PlaceOfTX;
			}
			set
			{
				_PlaceOfTX = value;
			}
		}
		/// <summary>
		/// Gets or sets whether to include the supporting X-Rays.
		/// </summary>
		public bool IncludeXRay
		{
			get
			{
				return _IncludeXRay;
			}
			set
			{
				_IncludeXRay = value;
			}
		}
		/// <summary>
		/// If PlaceOfTX = OTHER, then this is used as part of the PWK segment.
		/// </summary>
		public int NumberOfXRays
		{
			get
			{
				return _NumberOfXRays;
			}
			set
			{
				_NumberOfXRays = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the prosthesis placed is first place.
		/// </summary>
		public bool? IsProsFirstPlace
		{
			get
			{
				return _IsProsFirstPlace;
			}
			set
			{
				_IsProsFirstPlace = value;
			}
		}
		/// <summary>
		/// Gets or sets the prosthesis placed date.
		/// </summary>
		public string ProsFirstDate
		{
			get
			{
				return _ProsFirstDate;
			}
			set
			{
				_ProsFirstDate = value;
			}
		}
		/// <summary>
		/// Gets or sets whether this claim is non-odo accident.
		/// </summary>
		public bool IsInjury
		{
			get
			{
				return _IsInjury;
			}
			set
			{
				_IsInjury = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the injury is from auto accident.
		/// </summary>
		public bool IsAutoAccident
		{
			get
			{
				return _IsAutoAccident;
			}
			set
			{
				_IsAutoAccident = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the accident is other.
		/// </summary>
		public bool IsOtherAccident
		{
			get
			{
				return _IsOtherAccident;
			}
			set
			{
				_IsOtherAccident = value;
			}
		}
		/// <summary>
		/// Gets or sets accident description.
		/// This property is irrelevant when IsAutoAccident is false.
		/// </summary>
		public string AccidentDescription
		{
			get
			{
				if (IsAutoAccident)
				{
					return _AccidentDescription;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if (IsAutoAccident)
				{
					_AccidentDescription = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the accident date.
		/// </summary>
		public string IncidentDate
		{
			get
			{
				return _IncidentDate;
			}
			set
			{
				_IncidentDate = value;
			}
		}
		/// <summary>
		/// Gets or sets the claim filing type.
		/// </summary>
		public ClaimFilingTypes TypeOfFile
		{
			get
			{
				return _TypeOfFile;
			}
			set
			{
				_TypeOfFile = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the amend exist.
		/// Amend is similar to partial refile but amend when all the other parameters match.
		/// Meaning no changes was made but need to review again.
		/// </summary>
		public bool IsAmend
		{
			get
			{
				return _IsAmend;
			}
			set
			{
				_IsAmend = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the partial refile for this claim.
		/// </summary>
		public bool IsPartialRefile
		{
			get
			{
				return _IsPartialRefile;
			}
			set
			{
				_IsPartialRefile = value;
			}
		}

		/// <summary>
		/// Gets or sets the note to be sent along with the claim.
		/// This is similar to the ClaimNote.
		/// </summary>
		public string Note
		{
			get
			{
				return _Note;
			}
			set
			{
				_Note = value;
			}
		}
		/// <summary>
		/// Gets or sets the user credentials.
		/// This will have users' CredentialID and FullName.
		/// </summary>
		public Credential User
		{
			get
			{
				return _User;
			}
			set
			{
				_User = value;
			}
		}

		/// <summary>
		/// Gets or sets the associated ClaimViews.
		/// This is used to generate Associated Attachment Control (AAC) and Narratives (if any).
		/// </summary>
		public List<ClaimView> ClaimViews
		{
			get
			{
				return _ClaimViews;
			}
			set
			{
				_ClaimViews = value;
			}
		}

		public IEnumerable<ClaimView> PreAuths
		{
			get
			{
				// Matches the literal FileType string that SetTreatments writes, so renaming that
				// label there drops rows from this filter. Throws if ClaimViews has been set to
				// null.
				return ClaimViews.Where(v => v.FileType == "Pre-Authorization");
			}
		}

		public IEnumerable<ClaimView> InitialClaims
		{
			get
			{
				// Only rows labelled "Claim" by SetTreatments, which means completed treatments
				// unless the carrier forces every row to pre-authorization.
				return ClaimViews.Where(v => v.FileType == "Claim");
			}
		}

		/// <summary>
		/// Gets whether the patient primary policy or secondary policy.
		/// </summary>
		public PolPrimarySecondaryType FilingPolicyType
		{
			get
			{
				// Any policy that is not the patient's primary is filed as standard coordinating
				// secondary, even when it is not set as the secondary policy.
				if (Policy.PolicyID == Patient.PatsPrimaryInsPolID)
				{
					return PolPrimarySecondaryType.TYPE_PRIMARY;
				}
				else
				{
					return PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING;
				}
			}
		}

		public int ClaimVersion { get; set; }

		/// <summary>
		/// ClaimViews is always set by Init and SetTreatments, so this is false only after
		/// something assigns null to ClaimViews.
		/// </summary>
		public bool IsValid => _ClaimViews != null;
		/// <summary>
		/// A prosthesis marked as first placement needs a date. Null or false on IsProsFirstPlace
		/// passes without one.
		/// </summary>
		public bool IsValidProsthesis => !(_IsProsFirstPlace.HasValue && _IsProsFirstPlace.Value) || !string.IsNullOrWhiteSpace(_ProsFirstDate);
		/// <summary>
		/// Any of the three accident or injury flags requires an incident date, and a blank or
		/// whitespace date counts as missing.
		/// </summary>
		public bool IsValidAccidentDate => !(_IsAutoAccident || _IsOtherAccident || _IsInjury) || !string.IsNullOrWhiteSpace(_IncidentDate);

		public bool IsCapitationOrDiscountPlan
		{
			get
			{
				// Returns false whenever the policy has no coverage, the coverage has no fee
				// schedule, or the schedule cannot be found.
				if (_Policy.PolCoverageID.HasValue)
				{
					var coverage = _Policy.GetCoverages().Where(x => x.CoverageID == _Policy.PolCoverageID.Value).FirstOrDefault();
					if (coverage != null)
					{
						if (coverage.InsFeeSchedule.HasValue)
						{
							var insFeeSchedule = TFeeSchedule.GetByFeeID(coverage.InsFeeSchedule.Value);
							if (insFeeSchedule != null)
							{
								// Only schedule types 4 and 2 count here, and any other type files
								// as a normal plan.
								if (insFeeSchedule.ScheduleType == 4 || insFeeSchedule.ScheduleType == 2)
								{
									return true;
								}
							}
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Kept so that only the public constructor, with its policy checks, can build an instance.
		/// </summary>
		private ClaimInfo()
		{ }

		/// <summary>
		/// Constructor for all treatments.
		/// </summary>
		public ClaimInfo(TInsurancePol Policy, TPat Patient = null)
		{

			if (Policy == null)
			{
				throw new ArgumentNullException("Policy");
			}
			if (!Policy.PolPatientID.HasValue)
			{
				throw new ArgumentException("Policy should have an associated patient.", "Policy.PolPatientID");
			}

			if (Patient != null)
			{
				// A null PolPatientID was rejected above, so this compares two real patient
				// numbers.
				if (Policy.PolPatientID != Patient.PatsNumber)
				{
					throw new ArgumentException("The policy passed in must belong to the patient.");
				}
			}
			else
			{
				// Without a patient passed in, it is loaded from the policy's patient ID so that
				// FilingPolicyType can compare policy IDs.
				Patient = TPat.GetByPatsNumber(Policy.PolPatientID.Value);
			}

			Init(Policy, Patient);
		}

		private void Init(TInsurancePol Policy, TPat Patient)
		{
			// Works on a clone of the policy so that edits to the caller's policy object do not
			// reach this claim, and it does not change theirs.
			this._Policy = Policy.Clone();
			this._Patient = Patient;
			this._ClaimViews = new List<ClaimView>();

			this.PlaceOfTx = "Office";
		}

		/// <summary>
		/// Sets which treatments are to be filed.
		/// </summary>
		/// <param name="TxList"></param>
		public void SetTreatments(IEnumerable<TDentalTreatmentPlan> TxList)
		{
			// Rebuilds the list each time, so calling this again replaces the earlier selection
			// instead of appending to it.
			this.ClaimViews = new List<ClaimView>();

			ClaimView cv;
			string proccode, procdesc, txstatus;
			string surface = string.Empty, Type;
			string txdate = string.Empty;
			// Assumes the policy has a carrier ID and a matching carrier row. Either one missing
			// throws before any view is built.
			var CarrierBehavior = TInsuranceCarrierList.GetByCarrierID(Policy.PolCarrierID.Value).FirstOrDefault();

			// Lookup existing initial claims for the supplied treatments
			var existingClaimDetails = TInsuranceInitialClaimDetailList.GetByTxNumberArray(TxList.Select(p => p.TxNumber).Distinct().ToArray());

			// Claim headers come only from detail rows that carry a claim number. Details without
			// one can never mark a treatment as filed.
			var claimList = TInsuranceInitialClaimList.GetByClaimNumberArray(
				existingClaimDetails.Where(d => d.ProcedureClaimNum.HasValue)
				.Select(d => d.ProcedureClaimNum.Value).Distinct().ToArray());

			// Only claims on this policy are kept, and discount or capitation filings are left
			// out, so the matching check further down never sees them.
			var existingClaims = (from c in claimList
								  where c.PrimaryInsPol == this.Policy.PolicyID &&
								  c.FileType_Enum != Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION
								  join d in existingClaimDetails on c.ClaimNumber equals d.ProcedureClaimNum.Value
								  select new
								  {
									  Claim = c,
									  Detail = d
								  }).ToList();

			foreach (var tx in TxList)
			{

				cv = new ClaimView();
				cv.Source = tx;
				txdate = string.Empty;

				#region get FileAs code
				var ProcCode = TInsProcCodeList.All.FirstOrDefault(c => c.ProcedureCodeID == tx.TxProcNumber.Value);

				// Starts from the treatment's own code and switches to its file-as code only when
				// that code is set and nonzero.
				int FileAsID = (int)tx.TxProcNumber;
				if (ProcCode != null)
				{
					if (ProcCode.FileAsProcCode != null && ProcCode.FileAsProcCode != 0)
					{
						FileAsID = (ProcCode.FileAsProcCode.HasValue ? ProcCode.FileAsProcCode.Value : FileAsID);
					}
				}
				#endregion get FileAs code

				// The second lookup uses the resolved ID and keeps the treatment's own code if no
				// code matches it.
				ProcCode = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == FileAsID) ?? ProcCode;

				// Category 900 codes are skipped unless they are flagged for insurance, so they
				// get no row at all.
				if (ProcCode.ProcedureCategory != 900 || ProcCode.Insurance == true)
				{

					proccode = ProcCode.ProcedureCode;
					procdesc = ProcCode.ProcedureCodeDesc;
					txstatus = TDentalTreatmentStatusList.All.FirstOrDefault(s => s.StatusID == tx.TxStatus).StatusDesc;
					surface = string.Empty;

					if (tx.CanPrintToothNumber)
					{
						surface = string.Format("    Tooth: {0}", tx.TxTooth);
					}

					if (tx.TxSurface.HasValue && (Convert.ToInt32(tx.TxSurface) > 0))
					{
						surface = string.Format("{0} Surface: {1}", surface, DPMS.Business.Treatment.TDentalTreatmentPlan.GetToothSurfaceDesc(tx.SurfaceFlags));
					}

					if (tx.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED)
					{
						Type = "Claim";
						txdate = (tx.TxCompletionDate.HasValue ? tx.TxCompletionDate.Value.ToShortDateString() : string.Empty);
					}
					else
					{
						Type = "Pre-Authorization";
						if (tx.TxStatus_Enum == TxStatusENUM.STATUS_SCHEDULED)
						{
							if (tx.TxApptID.HasValue)
							{
								var wrkAppt = TApptList.GetByApptid(tx.TxApptID.Value).FirstOrDefault();
								if (wrkAppt != null)
								{
									txdate = wrkAppt.Dtappt.ToShortDateString();
								}
							}
						}

					}

					// A carrier flagged for Medicaid special software files every treatment as a
					// pre-authorization, even completed ones.
					if (CarrierBehavior.MedicaidSpecialSoftware == true)
					{
						Type = "Pre-Authorization";
					}

					cv.Selected = false;
					cv.txNumber = tx.TxNumber;
					cv.FileType = Type;
					cv.TxStatus = tx.TxStatus_Enum;
					cv.ProcStatus = txstatus;
					cv.ProcAppt = txdate;
					cv.TxAmount = tx.TxAmount;
					cv.PreAuth = "Not Filed";
					cv.PreAuthNum = string.Empty;
					cv.PreAuthDenied = tx.PreAuthDenied;
					cv.InitClaim = "Not Filed";

					// A denied pre-authorization is shown as Not Filed even when it has an ID.
					if (!string.IsNullOrWhiteSpace(tx.PreAuthID) && !cv.PreAuthDenied)
					{
						cv.PreAuth = "Filed";
						cv.PreAuthNum = tx.PreAuthID;
					}

					// Enumerate the  claims (if any) that were previously filed for this precedure
					foreach (var claim in existingClaims.Where(c => c.Detail.ProcedureTxNumber == tx.TxNumber))
					{
						var i = claim.Claim;
						// If the same treatment has several matching claims, a later one can
						// overwrite an earlier PreAuthNum, and deleted claims are skipped.
						if (i.FileType_Enum == Insurance_Filing.FILING_PRE_AUTHORIZATION && !(i?.GetIsDeleted() ?? false))
						{
							cv.PreAuth = "Filed";
							if (!string.IsNullOrWhiteSpace(i.PreAuthID) && !cv.PreAuthDenied)
							{
								cv.PreAuthNum = i.PreAuthID;
							}
						}

						if (i.FileType_Enum == Insurance_Filing.FILING_INITIAL_CLAIM || i.FileType_Enum == Insurance_Filing.FILING_INS_DISCOUNT_OR_CAPITATION)
						{
							if (!(i?.GetIsDeleted() ?? false))
							{
								cv.InitClaim = "Filed";
							}
						}
					}

					cv.ProcDesc = string.Format("{0} - {1}{2}", proccode, procdesc, surface);

					ClaimViews.Add(cv);

					// The second OrderByDescending replaces the first, so the list ends up sorted
					// by TxDate alone. It is also sorted again after every add.
					ClaimViews = ClaimViews.OrderByDescending(x => x.FileType).OrderByDescending(x => x.TxDate).ToList();

				}
			}

		}

	}

}
