/*
 * Applies a family's unapplied payment and discount credit to open charges and manages apply-to
 * rows for single payments. PaymentApplier2 reads the credit pool, open charge lines and the
 * payments still carrying balance from a FinInfoFactory. AutoApply fills each line's
 * AmountToApply, and ProcessChanges then turns those amounts into TArApplyTo rows, spending the
 * oldest payments first. BulkResolveCreditPool runs that chain for every bill party and reports
 * progress through static events. PaymentApplier builds apply-to rows for one patient payment and
 * saves them under its ARTransNumber. UnappliedInsurancePayment prepares an insurance payment
 * record whose reference text follows the chosen policy and check number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using NLog;
using DPMS.Business.Personal;
using DPMS.Business.Insurance;
using DPMS.Business.Security;
using DPMS.Business.Utilities;

namespace DPMS.Business.Financial.Ledger
{
	/// <summary>
	/// Use this when applying payment or discount to a selected transaction.
	/// </summary>
	public class PaymentApplier2
	{
		#region Events
		/// <summary>
		/// The three events are static, so any subscriber hears every bulk run, whichever instance
		/// or thread starts it.
		/// </summary>
		public static event EventHandler<int> BulkResolveCreditPoolBegin;
		public static event EventHandler<string> BulkResolveCreditPoolFamilyProcessed;
		public static event EventHandler<int> BulkResolveCreditPoolEnd;

		public static void OnBulkResolveCreditPoolBegin(object sender, int e)
		{
			// The handler is copied to a local first so that a subscriber leaving between the null
			// check and the call cannot cause a null invocation.
			EventHandler<int> handler = BulkResolveCreditPoolBegin;
			if (handler != null) handler(sender, e);
		}

		public static void OnBulkResolveCreditPoolFamilyProcessed(object sender, string e)
		{
			EventHandler<string> handler = BulkResolveCreditPoolFamilyProcessed;
			if (handler != null) handler(sender, e);
		}

		public static void OnBulkResolveCreditPoolEnd(object sender, int e)
		{
			EventHandler<int> handler = BulkResolveCreditPoolEnd;
			if (handler != null) handler(sender, e);
		}
		#endregion

		private readonly List<EditableTxChgLine> _EditableChargeLines;
		private readonly decimal _ApplyAmount;
		/// <summary>
		/// Payments and discounts whose ChgBalance is not yet fully applied; ProcessChanges draws
		/// on clones of these.
		/// </summary>
		private readonly List<FinLine> _paymentsWithCreditBalance;
		private readonly int? _patsNumber;

		public List<EditableTxChgLine> EditableChargeLines { get { return _EditableChargeLines; } }
		public decimal ApplyAmount { get { return _ApplyAmount; } }

		/// <summary>
		/// True when the amounts placed on the lines reach at least ApplyAmount; with a negative
		/// credit pool, lines totalling -40 against a pool of -50 pass.
		/// </summary>
		public bool IsValid { get { return EditableChargeLines.Sum(x => x.AmountToApply) >= ApplyAmount; } }

		public decimal GetTotalReadyToBeApplied()
		{
			return EditableChargeLines.Sum(x => x.AmountToApply);
		}
		
		#region Constructors
		public PaymentApplier2(FinInfoFactory finInfo, int? patsNumber)
		{
			// ApplyAmount receives the credit pool through the out argument and is fixed for the
			// applier's lifetime.
			finInfo.CreditPool(patsNumber, out _ApplyAmount);
			_patsNumber = patsNumber;
			_paymentsWithCreditBalance = finInfo.PaymentsAndDiscountsNotFullyApplied();

			_EditableChargeLines = TxChgLine.EditableTxChgLines(finInfo, null, patsNumber);
		}
		#endregion
		/// <summary>
		/// Returns the apply-to rows that need to be saved.
		/// </summary>
		/// <returns></returns>
		public List<TArApplyTo> ProcessChanges()
		{
			List<FinLine> paymentsToApplyFrom = new List<FinLine>();
			List<TArApplyTo> applyTos;
			// Only lines with a nonzero AmountToApply produce apply-to rows; lines left at zero
			// are ignored.
			List<EditableTxChgLine> applyToChgLines = EditableChargeLines.Where(x => x.AmountToApply != decimal.Zero).ToList();

			foreach (var finLine in _paymentsWithCreditBalance)
				paymentsToApplyFrom.Add(finLine.Clone());

			// Existing rows for these payments are loaded so that repeated applications add to a
			// row instead of duplicating it; every loaded row is returned, changed or not.
			applyTos = TArApplyToList.GetByPaymentArray(paymentsToApplyFrom.Select(x => x.ArTransNumber).ToArray()).ToList();

			//BEGIN Inefficient loops... lots of 'first order' data crunching
			foreach (EditableTxChgLine txChgLine in applyToChgLines.OrderBy(x => x.TxCompletionDate).ToList())
			{
				decimal applyAmount = txChgLine.AmountToApply;

				do
				{
					// Payments are spent in ArRecordDate order, oldest first, and charges are
					// visited in TxCompletionDate order.
					FinLine pymt = paymentsToApplyFrom.OrderBy(x => x.ArRecordDate).FirstOrDefault(x => x.ChgBalance != 0);
					if (pymt == null)
					{
						string message = string.Format("Method:ProcessChanges | pymt not found; {0} {1}",txChgLine.ChgNum,txChgLine.TxNum);
						NLog.LogManager.GetCurrentClassLogger().Error(message);
						// Thrown when the charge lines ask for more than the payments hold;
						// BulkResolveCreditPool catches exactly this exception type and skips the
						// family.
						throw new InvalidOperationException(message);
					}
					TArApplyTo applyTo = applyTos.FirstOrDefault(x => x.ArTransNumber == pymt.ArTransNumber && x.AppToTxNumber == txChgLine.TxNum && x.AppToArTrans == txChgLine.ChgNum);

					if (applyTo == null)
					{
						// We don't have an apply to line for this, so create a new one to apply this to.
						applyTo = TArApplyTo.NewTArApplyTo();
						// A new row is added to applyTos straight away so that a later charge line
						// using the same payment, Tx and Chg finds it rather than creating a
						// second one.
						applyTos.Add(applyTo);
						applyTo.ArTransNumber = pymt.ArTransNumber;
						applyTo.AppToArTrans = txChgLine.ChgNum;
						applyTo.AppToTxNumber = txChgLine.TxNum;
						applyTo.ApplyType = (short)Apply_To_Type.APPLYTO_TX_1;
					}

					// The amounts are negative, as AutoApply produces them. With applyAmount -20
					// and ChgBalance -50, -20 > -50, so this payment covers the rest: the row
					// gains -20 and the payment keeps -30.
					if (applyAmount > pymt.ChgBalance)
					{
						applyTo.Amount += applyAmount; // Add since previous apply amounts may have been applied in previous AppliedTo's
						pymt.ChgBalance -= applyAmount;
						applyAmount = 0;
					}
					else if (applyAmount <= pymt.ChgBalance)
					{
						// With applyAmount -30 and ChgBalance -20, the payment is used up: the row
						// gains -20, -10 remains, and the loop moves on to the next payment.
						applyTo.Amount += pymt.ChgBalance;
						applyAmount -= pymt.ChgBalance;
						pymt.ChgBalance = decimal.Zero;
					}
				} while (applyAmount != decimal.Zero); // We don't have any more to apply, we're done.
			}
			//END Inefficient loops... lots of 'first order' data crunching
			return applyTos;
		}

		public static string Save(List<TArApplyTo> appTos)
		{
			// Nothing is saved unless every row is valid; the return value is "" on success and
			// the broken-rule text otherwise.
			if (appTos.All(x => x.IsValid))
			{
				appTos.ForEach(x => x.Save());
				return "";
			}
			else
				return appTos.GetBrokenRuleString();
		}

		public void AddApplyTo(decimal amount, int? TxNum, int chgNum)
		{
			// A zero amount is ignored; any other amount accumulates on the matching line.
			if (amount != decimal.Zero)
			{
				EditableTxChgLine chgLine;
				// Without a TxNum, the first line with that ChgNum receives the amount.
				if (TxNum.HasValue)
					chgLine = _EditableChargeLines.FirstOrDefault(x => x.ChgNum == chgNum && x.TxNum == TxNum);
				else
					chgLine = _EditableChargeLines.FirstOrDefault(x => x.ChgNum == chgNum);

				if (chgLine != null)
				{
					chgLine.AmountToApply += amount;
					return;
				}

				// A TxNum that is not given is shown as -1 in the message.
				throw new ArgumentException(string.Format("Invalid Tx/Chg Number to apply. Tx:{0} Chg:{1}", TxNum.GetValueOrDefault(-1), chgNum));
			}
		}

		#region Static

		public static void AutoApply( decimal AmountToApply, 
			List<EditableTxChgLine> Charges, 
			out decimal AmountUnApplied, 
			bool useEstPatsPortion = false)
		{
			#region Initialize to 0 Apply
			// Every line is reset first, so lines the credit does not reach end at zero.
			foreach (EditableTxChgLine item in Charges)
				item.AmountToApply = decimal.Zero;
			#endregion

			#region Try Auto Apply
			/* we don't have a balance to apply */
			if (AmountToApply > decimal.Zero)
			{
				AmountUnApplied = AmountToApply;

				return;
			}

			int i = 0;

			foreach (EditableTxChgLine txChgLine in Charges)
			{
				if (AmountToApply == decimal.Zero)
					break;

				// useEstPatsPortion switches the target from the family balance to the estimated
				// patient portion.
				decimal chargeBalance = useEstPatsPortion ? txChgLine.EstPatientPortion : txChgLine.TxFamBalanceAdj;

				// Apply to the next transaction by the amount we have available to apply
				if (chargeBalance > 0 && chargeBalance + AmountToApply > 0)
				{
					txChgLine.AmountToApply = AmountToApply;
					AmountToApply = 0;
				}
				else if (chargeBalance > 0 && chargeBalance + AmountToApply <= 0)
				{
					txChgLine.AmountToApply = chargeBalance * -1;
					AmountToApply = AmountToApply - txChgLine.AmountToApply;
				}

				i++;
			}

			AmountUnApplied = AmountToApply;
			#endregion
		}

		public static void BulkResolveCreditPool()
		{
			// The end event reports NumProcessed, which leaves out families skipped through
			// InvalidOperationException but includes those whose rows were invalid and left
			// unsaved.
			TBillPartyList PatientList = TBillPartyList.GetAll();

			OnBulkResolveCreditPoolBegin(null, PatientList.Count);
			
			int NumProcessed = 0;
			foreach (var item in PatientList)
			{
				#region Categorize and Group payments and charges
				try
				{
					FinInfoFactory CurrentPatientFin = FinInfoFactory.Get(item.BillPartyNumber, null);
					var Apply = new DPMS.Business.Financial.Ledger.PaymentApplier2(CurrentPatientFin, null);
					// The progress text has the form "FamilyID - Name.", a newline, then
					// "n/total", where n is one-based.
					OnBulkResolveCreditPoolFamilyProcessed(Apply, string.Format("{0} - {1}.{4}{2}/{3}",CurrentPatientFin.FamilyID, item.BillPartyNameLF, NumProcessed + 1, PatientList.Count, Environment.NewLine));

					decimal dummy_for_autoapply_logic;
					// The unapplied remainder is not needed here; ProcessChanges works only from
					// the line amounts.
					AutoApply(Apply.ApplyAmount, Apply.EditableChargeLines, out dummy_for_autoapply_logic);
					var ToBeSaved = Apply.ProcessChanges();
					if(ToBeSaved.All(x=>x.IsValid))
						ToBeSaved.ForEach(x => x.Save());

					NumProcessed++;
				}
				catch (System.InvalidOperationException) { }
				#endregion
			}

			OnBulkResolveCreditPoolEnd(null, NumProcessed);
		}

		#endregion
	}

	/// <summary>
	/// Holds a charge number, a transaction number and a family balance set in the constructor.
	/// </summary>
	public class AdjustedTxChgLine
	{
		public int ChgNum { get; set; }
		public int TxNum { get; set; }
		public decimal FamilyBalance { get; set; }
		public AdjustedTxChgLine(int chgNum, int txNum, decimal famBal)
		{
			ChgNum = chgNum;
			TxNum = txNum;
			FamilyBalance = famBal;
		}
	}

	#region PaymentTypes
	[Serializable]
	public class UnappliedInsurancePayment : TAR
	{
		#region Properties
		private TInsurancePolList _Policies;
		public TInsurancePolList Policies
		{
			get { return _Policies; }
			set
			{
				if (_Policies == value)
					return;
				_Policies = value;
				OnPropertyChanged("Policies");
			}
		}


		private TPat _Pat;
		public TPat Pat
		{
			get { return _Pat; }
			set
			{
				if (_Pat == value)
					return;
				_Pat = value;
				OnPropertyChanged("Pat");
			}
		}

		private TInsurancePol _SelectedPatientPolicy;

		/// <summary>
		/// This setter has no equality check, so assigning the same policy still sets InsPolID and
		/// rebuilds ARReference.
		/// </summary>
		public TInsurancePol SelectedPatientPolicy
		{
			get { return _SelectedPatientPolicy; }
			set
			{

				_SelectedPatientPolicy = value;
				OnPropertyChanged("SelectedPatientPolicy");
			}
		}
		
		private Credential _Credential;

		public Credential Credential
		{
			get { return _Credential; }
			// Unlike the other properties, this setter raises no property change.
			set
			{
				if (_Credential == value)
					return;
				_Credential = value;
			}
		}

		private int _CheckNumber;
		/// <summary>
		/// The Check Number Associated with this transaction
		/// </summary>
		public int CheckNumber
		{
			get { return _CheckNumber; }
			set
			{
				if (_CheckNumber == value)
					return;
				_CheckNumber = value;
				OnPropertyChanged("CheckNumber");
			}
		}
		#endregion

		private UnappliedInsurancePayment() { }

		/// <summary>
		/// If the patient has exactly one policy, it is selected at once. Because this happens
		/// before any check number is set, ARReference first reads "&lt;carrier&gt;: 0".
		/// </summary>
		public static UnappliedInsurancePayment NewUnappliedInsurancePayment(int PatsNumber, Credential credential)
		{
			var ar = new UnappliedInsurancePayment();
			ar.Pat = TPat.GetByPatsNumber(PatsNumber);
			ar.ARPatsNumber = PatsNumber;
			ar.EditingUser = credential;
			if (ar.Pat != null)
			{
				ar.LoadPolicies();
				if (ar.Policies.Count == 1)
					ar.SelectedPatientPolicy = ar.Policies[0];
			}

			// One time value is taken so that the system date and the record date match exactly.
			DateTime now = DateTimer.Now;
			ar.ARCode = (int)CodeType.NEW_DENTAL_INS_PAYMENT_75;
			ar.ARSystemDate = now;
			ar.ARRecordDate = now;
			ar.ARType = 1;
			return ar;
		}

		private void LoadPolicies()
		{
			TInsurancePolList list = TInsurancePolList.NewList();

			// Family policies are filtered down to those whose PolPatientID is this patient.
			var pol = FinInfoFactory.GetByPatient(this.ARPatsNumber).FamilyPolicies
							.Where(x => x.PolPatientID == this.ARPatsNumber);

			list.AddRange(pol);

			Policies = list;

			foreach (TInsurancePol item in Policies)
				item.CustomDisplayMember = TInsuranceCarrierList.All.FirstOrDefault(x => x.CarrierID == item.PolCarrierID).CarrierName;
		}

		private void BuildARReference()
		{
			if (SelectedPatientPolicy == null)
				return;
			ARReference = string.Format("{0}: {1}", SelectedPatientPolicy.CustomDisplayMember, CheckNumber);
		}

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			/* I have created an unappliedInsurancePayment object so I can 
			   add any business rules that are required for an unapplied insurance
			   payment */
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			if (this.ARAmount > 0)
				this.ARAmount = this.ARAmount * -1; // The GUI uses 15.00 and stores -15.00

			base.DataPortal_Insert();
		}

		/// <summary>
		/// Changes to the policy or the check number keep InsPolID and ARReference in step; other
		/// property names only reach the base class.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "SelectedPatientPolicy":
					if (SelectedPatientPolicy == null)
						break;
					this.InsPolID = SelectedPatientPolicy.PolicyID;
					BuildARReference();
					break;
				case "CheckNumber":
					BuildARReference();
					break;
			}
		}
	}

	/// <summary>
	/// Used when selecting the transaction payment types
	/// </summary>
	[Serializable]
	public class FinancialOption
	{

		#region Private Fields

		private string _DescName;

		private int _ArCode;

		#endregion
		public int ArCode
		{
			get { return _ArCode; }
			set { _ArCode = value; }
		}
		public string DescName
		{
			get { return _DescName; }
			set { _DescName = value; }
		}
		/// <summary>
		/// Used when selecting Financial Options
		/// </summary>
		/// <param name="code"></param>
		/// <param name="desc"></param>
		public FinancialOption(int code, string desc)
		{
			_ArCode = code;
			_DescName = desc;
		}
		/// <summary>
		/// Each call returns a new list of eight code and description pairs, so callers may change
		/// it freely.
		/// </summary>
		public static List<FinancialOption> GetFinancialOptions()
		{
			List<FinancialOption> Options = new List<FinancialOption>
			{
				new FinancialOption(1, "Payment"),
				new FinancialOption(106, "AutoPayments"),
				new FinancialOption(81, "Financial Note"),
				new FinancialOption(82, "Office Note"),
				new FinancialOption(3, "Discount Adjustment"),
				new FinancialOption(7, "Refund Adjustment"),
				new FinancialOption(28, "Misc. Debit Adjustment"),
				new FinancialOption(97, "Turn Over to Collections")
			};
			return Options;
		}
	}

	/// <summary>
	/// This class is responsible for adding and removing copayments and discounts
	/// on charges and payments and calculating the ArBalance
	/// </summary>
	public class PaymentApplier
	{
		#region Private Fields

		private List<TArApplyTo> _ApplyToList;
		private List<string> BrokenRules = new List<string>();
		#endregion

		#region Constructors
		/// <summary>
		/// This class is responsible for adding and removing copayments and discounts
		/// on charges and payments.
		/// </summary>
		/// <param name="payment"></param>
		public PaymentApplier(TAR payment)
		{
			// Both patient payments and patient discounts are accepted here, although IsValid
			// later accepts only patient payments.
			if (!payment.IsPatientPayment() && !payment.IsPatientDiscount())
				throw new ArgumentException("Payment should be a patient payment");

			if (payment.IsNew)
				// Payment has no applyto rows
				_ApplyToList = new List<TArApplyTo>();
			else
				// Grab applyto list from existing payment
				_ApplyToList = TArApplyToList.GetByArTransNumber(payment.ARTransNumber).ToList();
		}

		public static PaymentApplier EmptyApplier()
		{
			// Goes around the patient-payment check and starts with no rows.
			return new PaymentApplier { _ApplyToList = new List<TArApplyTo>() };
		}

		private PaymentApplier() { }
		#endregion

		/// <summary>
		/// Returns the same list instance that the next IsValid call clears.
		/// </summary>
		public List<string> GetBrokenRules(TAR payment)
		{
			IsValid(payment);

			return BrokenRules;
		}

		public bool IsValid(TAR Payment)
		{
			BrokenRules.Clear();

			if (!Payment.IsPatientPayment())
				BrokenRules.Add("Payment must be a patient Payment");

			if (Payment.IsNew)
				BrokenRules.Add("Payment must be commited, and cannot be New");
			
			return (BrokenRules.Count == 0);
		}
		/// <summary>
		/// This is the place to add specified amounts to a selected charge
		/// </summary>
		/// <param name="amount"></param>
		/// <param name="TxNum"></param>
		/// <param name="chgNum"></param>
		public void AddApplyTo(decimal amount, int? TxNum, int chgNum, Apply_To_Type appToType = Apply_To_Type.APPLYTO_UNKNOWN_0, int? ArCode = null)
		{
			// A zero amount still adds a row when ArCode is 75. ArTransNumber stays unset until
			// Apply or ReApply stamps it.
			if (amount != decimal.Zero || ArCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75)
			{
				TArApplyTo applyTo = TArApplyTo.NewTArApplyTo();

                applyTo.AppToArTrans = chgNum;
				applyTo.AppToTxNumber = TxNum;
				applyTo.Amount = amount;
				applyTo.ApplyType = (short)appToType;

				_ApplyToList.Add(applyTo);
			}
		}
		/// <summary>
		/// This is the place to remove all apply tos and apply all anew
		/// </summary>
		/// <param name="Payment"></param>
		public void ReApply(TAR Payment)
		{
			// Validation runs before the saved rows are deleted, so a refused payment keeps its
			// apply-to rows.
			if (!IsValid(Payment))
				throw new Exception(BrokenRules[0]);

			// Saved rows are deleted before the list is saved, so rows loaded in the constructor
			// are written again under the same payment.
			ClearAllApplyTo(Payment);

			foreach (TArApplyTo item in _ApplyToList)
			{
				item.ArTransNumber = Payment.ARTransNumber;
			    item.Save();
			}
		}

		public static void ClearAllApplyTo(int ArTransNumber)
		{
			ClearAllApplyTo(TAR.GetByARTransNumber(ArTransNumber));
		}

		public static void ClearAllApplyTo(TAR payment)
		{
			foreach (TArApplyTo item in TArApplyToList.GetByArTransNumber(payment.ARTransNumber))
			{
				ClearApplyTo(item);
			}
		}
		public static bool ClearApplyTo(TArApplyTo tArApplyTo)
		{
			// Rows of type APPLYTO_RASITEM_15 are kept; the return value tells whether this row
			// was deleted.
			if (tArApplyTo.ApplyType != (short)Apply_To_Type.APPLYTO_RASITEM_15)
			{
				// Marks the row deleted, and the Save call that follows writes the deletion.
				tArApplyTo.Delete_Internal(false);
				tArApplyTo.Save();
				return true;
			}
			return false;
		}
		
		public void Apply(TAR Payment)
		{
			// Unlike ReApply, this runs no validation and deletes no existing rows; it only stamps
			// and saves the list.
			foreach (TArApplyTo item in _ApplyToList)
			{
				item.ArTransNumber = Payment.ARTransNumber;
				item.Save();
			}
		}
	}
	#endregion

	internal class RemovalException : Exception
	{
		public RemovalException()
		{
		}

		public RemovalException(string message) : base(message)
		{
		}

		public RemovalException(string message, Exception innerException) : base(message, innerException)
		{
		}
		/// <summary>
		/// The serialization constructor lets the exception be rebuilt from serialized data.
		/// </summary>
		protected RemovalException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
