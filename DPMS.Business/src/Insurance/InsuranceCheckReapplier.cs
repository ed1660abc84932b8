/*
 * Re-spreads an insurance check payment, a FinLine accepted only for certain ArCode and ArType
 * values, across the treatment detail lines of its policy. The constructor seeds one amount per
 * detail line, keyed by UniqueString, with what this check already applies there, and resets each
 * detail line's Balance. Callers change amounts through SetAmount, which stores them negated and
 * recomputes AvailableBalance. Save works only on a new object; the insert clears the check's
 * apply-to records and writes one TArApplyTo per nonzero amount inside a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using Csla;
using Csla.Security;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.DataPortalClient;

namespace DPMS.Business.Insurance
{
	[Serializable]
	public class InsuranceCheckReapplier : BusinessBase<InsuranceCheckReapplier>
	{
		#region Business Methods
		private static readonly PropertyInfo<Credential> _EditingUserProperty = RegisterProperty<Credential>(p => p.EditingUser);
		private static readonly PropertyInfo<decimal> _AvailableBalanceProperty = RegisterProperty<decimal>(p => p.AvailableBalance);

		private readonly decimal _ReapplyAmount;
		private Dictionary<string, decimal> AmountToApply { get; set; }
		public List<TxInsDetail> DetailLines { get; private set; }
		public Credential EditingUser
		{
			get { return GetProperty(_EditingUserProperty); }
			set
			{
				var oldValue = GetProperty(_EditingUserProperty);
				SetProperty(_EditingUserProperty, value);
				// Rules are checked only when the user is first assigned from null.
				if (oldValue == null)
					BusinessRules.CheckRules(_EditingUserProperty);
			}
		}

		private FinLine InsuranceCheckLine { get; set; }

		public decimal AvailableBalance
		{
			get
			{
				return GetProperty(_AvailableBalanceProperty);
			}
			set
			{
				SetProperty(_AvailableBalanceProperty, Balance);
			}
		}

		/// <summary>
		/// Absolute check amount plus all stored amounts, zero before the constructor fills the
		/// dictionary; for a check of -100 split as -60 and -40, 100 + (-100) = 0.
		/// </summary>
		private decimal Balance
		{
			get
			{
				if (AmountToApply != null)
				{
					var sum = AmountToApply.Values.Sum();
					return Math.Abs(_ReapplyAmount) + sum;
				}
				return 0;
			}
		}

		public TDentalTreatmentPlanList Treatments { get; set; }

		public InsuranceCheckReapplier(FinLine line)
		{
			if ((line.ArCode == 75) || (line.ArCode == 3 && line.ArType == 7 || line.ArType == 8))
			{
				InsuranceCheckLine = line;
				_ReapplyAmount = line.ArAmount;
				AmountToApply = new Dictionary<string, decimal>();
				// Lines with PolID 0 are included along with those for the check's policy.
				DetailLines = line.Parent.TxInsDetails.Where(x => x.PolID == line.PolID || x.PolID == 0).ToList();
				Treatments = TDentalTreatmentPlanList.GetByTxNumberArray(DetailLines.Select(x => x.TxNum).ToArray());

				foreach (var tx in DetailLines)
				{
					var applied = line.Parent.DetailLines.Where(
							  x => x.TranNum == line.ArTransNumber && 
							  x.ChgNum == tx.ChgNum &&
							  x.TxNum == tx.TxNum)
						.Sum(x => x.AppliedAmount);

					// With duplicate UniqueString values, the first line's applied amount is kept.
					if (!AmountToApply.Keys.Contains(tx.UniqueString()))
					{
						AmountToApply.Add(tx.UniqueString(), applied);
					}

					// The detail line's Balance is set afresh (the line is the parent's, shared with
					// any earlier reapplier) from the amounts applied by other transactions to the
					// same charge and treatment. Only this check's share stays open to re-spread.
					var otherApplied = line.Parent.DetailLines.Where(x => x.TranNum != line.ArTransNumber 
					                                                      &&
											 x.ChgNum == tx.ChgNum &&
											 x.TxNum == tx.TxNum).Sum(x => x.AppliedAmount);
					tx.Balance =
							otherApplied * -1;


					// First throws if no treatment matches TxNum; with 30 applied elsewhere and a
					// TxAmount of 200, Balance ends at -30 - 200 = -230.
					var txAmount = Treatments.First(t => t.TxNumber == tx.TxNum).TxAmount;
					tx.Balance -= txAmount;
				}
				AvailableBalance = Balance;
			}
			else
			{
				throw new InvalidOperationException("Finline must be an insurance check payment");
			}
		}

		public bool IsValid
		{
			get
			{
				// Rules are rerun so base.IsValid reflects the current amounts and user.
				BusinessRules.CheckRules();
				return Balance == 0 &&
				       base.IsValid;
			}
		}
		#endregion
		#region Validation Rules

		protected override void AddBusinessRules()
		{
			BusinessRules.AddRule(new Required(_EditingUserProperty));
			BusinessRules.AddRule(new Lambda(_AvailableBalanceProperty, AvailableBalanceMustBeZero));
			BusinessRules.AddRule(new Lambda(_AvailableBalanceProperty, EditingUserMustBeAuditor));
			base.AddBusinessRules();
		}

		private void EditingUserMustBeAuditor(RuleContext context)
		{
			var applier = context.Target as InsuranceCheckReapplier;
			if (applier.EditingUser == null)
			{
				// Without a user, no error is added here; the Required rule reports the missing
				// user.
				NLog.LogManager.GetCurrentClassLogger().Error($"{nameof(EditingUserMustBeAuditor)} - applier.EditingUser is null");
				return;
			}
			if (applier.EditingUser.UserLevel != Userlevel.CARPENTER_0)
			{
				context.AddErrorResult("Auditor Access Required.");
			}
		}

		private void AvailableBalanceMustBeZero(RuleContext context)
		{
			if ((context.Target as InsuranceCheckReapplier).AvailableBalance != 0)
			{
				context.AddErrorResult("Balance must be zero");
			}
		}

		#endregion
		#region Data Access

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			// Existing apply-to records are removed first so the saved split replaces them; the
			// transaction scope rolls both steps back together on failure.
			PaymentApplier.ClearAllApplyTo(InsuranceCheckLine.ArTransNumber);

			foreach (var keypair in AmountToApply)
			{
				// Zero amounts produce no apply-to record.
				if (keypair.Value == 0) { continue; }
				var detailLine = TxInsDetail.GetFromUniqueString(DetailLines, keypair.Key);
				var appToArTrans = TArApplyTo.NewTArApplyTo();
				appToArTrans.ArTransNumber = InsuranceCheckLine.ArTransNumber;
				appToArTrans.AppToArTrans = detailLine.ChgNum;
				appToArTrans.AppToTxNumber = detailLine.TxNum;
				appToArTrans.Amount = keypair.Value;
				appToArTrans.ApplyType = 0;
				appToArTrans.Save();
			}
		}

		public override InsuranceCheckReapplier Save()
		{
			if (IsNew)
			{
				return base.Save();
			}
			// Existing objects are rejected, so only the insert path ever runs.
			throw new InvalidOperationException("Must be a new object");
		}

		#endregion
		#region Helpers

		private void ResetAvailableBalance()
		{
			AvailableBalance = Balance;
		}

		public decimal GetAmount(TxInsDetail detailLine)
		{
			// Throws KeyNotFoundException for a detail line not gathered by the constructor.
			return AmountToApply[detailLine.UniqueString()];
		}

		/// <summary>
		/// Only values above the treatment's TxAmount are clamped: with TxAmount 80, 120 stores -80
		/// and 50 stores -50; with no matching treatment nothing changes.
		/// </summary>
		public void SetAmount(TxInsDetail detailLine, decimal newAmount)
		{
			var txPlan = Treatments.FirstOrDefault(x => x.TxNumber == detailLine.TxNum);
			if (txPlan != null)
			{
				if (newAmount > txPlan.TxAmount)
				{
					AmountToApply[detailLine.UniqueString()] = -txPlan.TxAmount;
				}
				else
				{
					AmountToApply[detailLine.UniqueString()] = -newAmount;
				}

				ResetAvailableBalance();
			}
		}

		public string GetName()
		{
			return InsuranceCheckLine.PatName;
		}


		public DateTime? GetDate(TxInsDetail detailLine)
		{
			// The date comes from the parent FinLine whose ArTransNumber equals the detail line's
			// ChgNum, or null when there is none.
			var dateReceived = InsuranceCheckLine.Parent.FinLines.FirstOrDefault(x => x.ArTransNumber == detailLine.ChgNum);
			if (dateReceived != null)
			{
				return dateReceived.ArRecordDate;
			}

			return null;
		}
		#endregion
	}
}
