using System;
using System.Linq;
using Csla.Data;
using DPMS.Business.Financial.Ledger;

namespace DPMS.Business.Financial
{
	/// <summary>
	///   Represents a <see cref="Transaction" />
	///   on an Account-Receivable Ledger
	/// </summary>
	[Serializable]
	public class DetailLine
	{
		#region Lazy Loads
		// Chg Side
		private decimal? _ChgAmount;
		private string _ChgCodeDesc;
		private string _ChgTypeDesc;
		private string _ChgReferenece;
		private DateTime? _ChgRecordDate;
		private bool? _ChgIsCreditDebit;

		// Pay Side
		private decimal? _PayAmount;
		private string _PayReference;
		private string _PayTypeDesc;
		private string _PayCodeDesc;
		private DateTime? _PayRecordDate;
		private bool? _PaymentIsCreditDebit;

		#endregion

		#region Backing Fields

		/// <summary>
		/// Source of the FinLines, TxChgLines and TxInsDetails collections that the lazy loaders
		/// search.
		/// </summary>
		public readonly FinInfoFactory Parent;
		private readonly int _ApplyType;
		private readonly decimal _AppliedAmount;
		private readonly int _PolID;
		private readonly int _TxNum;
		private readonly int _TranNum;
		private readonly int _ChgNum;

		#endregion

		#region Properties
		#region RAW Data from Query
		/// <summary>
		///   Get the <c>ChgNumber</c> from the raw data
		/// </summary>
		public int ChgNum
		{
			get { return _ChgNum; }
		}

		/// <summary>
		///   Get the <c>TransactionNumber</c> from the raw data
		/// </summary>
		public int TranNum
		{
			get { return _TranNum; }
		}

		/// <summary>
		///   Get the <c>TreatmentNumber</c> from the raw data
		/// </summary>
		public int TxNum
		{
			get { return _TxNum; }
		}

		/// <summary>
		///			Get the PolID from the raw data
		/// </summary>
		/// <remarks>
		///			This will be -1 for para-claim line.
		/// </remarks>
		public int PolID
		{
			get { return _PolID; }
		}

		/// <summary>
		///   Get the <c>AppliedAmount</c> from the raw data.
		/// </summary>
		public decimal AppliedAmount
		{
			get { return _AppliedAmount; }
		}
		#endregion

		public bool IsDiscount { get; private set; }

		#region Charge Information
		#region CodeDesc
		/// <summary>
		///   Gets the <c>CodeDescription</c> from the Charge side of the Transaction.
		/// </summary>
		public string ChgCodeDesc
		{
			get
			{
				if (_ChgCodeDesc == null)
					GetChgInfo();

				return _ChgCodeDesc;
			}
		}
		#endregion

		#region TypeDesc
		/// <summary>
		///   Gets the <c>TypeDescription</c> from the Charge side of the Transaction.
		/// </summary>
		public string ChgTypeDesc
		{
			get
			{
				if (_ChgTypeDesc == null)
					GetChgInfo();

				return _ChgTypeDesc;
			}
		}
		#endregion

		#region RecordDate
		/// <summary>
		///   Gets the <c>RecordDateandTime</c> from the Charge side of the Transaction.
		/// </summary>
		public DateTime? ChgRecordDate
		{
			get
			{
				if (!_ChgRecordDate.HasValue)
					GetChgInfo();

				return _ChgRecordDate;
			}
		}
		#endregion

		#region TreatmentDescription
		/// <summary>
		///   Gets the <c>Reference</c> from the Charge side of the Transaction.
		/// </summary>
		public string ChgReferenece
		{
			get
			{
				if (_ChgReferenece == null)
					GetChgInfo();

				return _ChgReferenece;
			}
		}
		#endregion

		#region ARAmount
		/// <summary>
		///   Gets the <c>Amount</c> from the Charge side of the Transaction.
		/// </summary>
		public decimal ChgAmount
		{
			get
			{
				if (!_ChgAmount.HasValue)
					GetChgInfo();

				return _ChgAmount.Value;
			}
		}

		#endregion

		#region CreditDebit

		private bool ChgIsCreditDebit
		{
			get
			{
				if (!_ChgIsCreditDebit.HasValue)
					GetChgInfo();

				// GetChgInfo leaves the flag unset when the charge line is missing or the
				// treatment lookup fails. In that case the charge counts as not credit/debit, and
				// the applied amount falls into ChgBilledForService.
				if (!_ChgIsCreditDebit.HasValue)
					return false;

				return _ChgIsCreditDebit.Value;
			}
		}
				
		#endregion

		#region BillForServices
		/// <summary>
		///   Starting with the Applied amount, we will determine what amount
		///   was actually billed for service, by calculating BFS using the [Credit/Debit]
		///   flag for the charge record.
		/// </summary>
		public decimal ChgBilledForService
		{
			get
			{
				if (ChgIsCreditDebit)
					return 0;

				// Charge columns are the negated applied amount. For example, an applied 50.00
				// shows as -50.00 billed, or as -50.00 credit/debit when the charge is flagged.
				// Exactly one of the two is non-zero.
				return AppliedAmount*-1;
			}
		}
		#endregion

		#region CreditDebit
		/// <summary>
		///   Gets the Applied amount, negated, when the charge record is flagged
		///   [Credit/Debit]; otherwise zero.
		/// </summary>
		public decimal ChgCreditDebit
		{
			get
			{
				return ChgIsCreditDebit ? AppliedAmount*-1 : 0;
			}
		}
		#endregion
		#region Payment
		/// <summary>
		///   Always zero on the Charge side.
		/// </summary>
		public decimal ChgPayment
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#endregion

		#region Private GET Info Routines
		public void GetChgInfo()
		{
			// Looks up the charge by its AR transaction number within the parent's already-loaded
			// lines. Any field getter triggers a full load of every charge field.
			FinLine chgLine = Parent.FinLines.FirstOrDefault(x => x.ArTransNumber == ChgNum);

			if (chgLine != null)
			{
				_ChgCodeDesc = chgLine.CodeDesc;
				_ChgTypeDesc = chgLine.TypeDesc;
				_ChgRecordDate = chgLine.ArRecordDate;

                try
                {
                    // Reference, credit/debit flag and amount are set only after the treatment
                    // line is found. So when First throws, the description fields stay loaded but
                    // _ChgAmount stays null, and the next ChgAmount read reloads.
                    TxChgLine tx = Parent.TxChgLines.First(x => x.ChgNum == this.ChgNum && x.TxNum == this.TxNum);
                    _ChgReferenece = tx.GeneralDescription;
                    _ChgIsCreditDebit = chgLine.IsCreditDebit;
                    _ChgAmount = chgLine.ArAmount;
                }
				catch (Exception ex)
				{
                    // Logs the pair that failed to match, then rethrows, so a charge with no
                    // TxChgLine for this ChgNum/TxNum still throws from every charge getter that
                    // triggers the load.
                    NLog.LogManager.GetCurrentClassLogger().Debug(string.Format("{0}\nChgNum = {1}\nTxNum = {2}", ex.Message, this.ChgNum, this.TxNum));

                    throw;
                }
			}
			else
			{
                NLog.LogManager.GetCurrentClassLogger().Error("Could not find Chg Info " + _ChgNum);
                // When no charge line matches, only the amount is set, to 0, so ChgAmount can
                // return. The string and date getters stay null and call GetChgInfo again on every
                // read.
                _ChgAmount = 0;
            }
		}

		public void GetPayInfo()
		{
			// Looks up the payment or adjustment by TranNum. All pay-side fields are filled
			// together, and the reference is composed from the apply type and insurance details.
			FinLine payLine = Parent.FinLines.FirstOrDefault(x => x.ArTransNumber == TranNum);

			if (payLine != null)
			{
				_PayCodeDesc = payLine.CodeDesc;
				_PayTypeDesc = payLine.TypeDesc;
				_PayRecordDate = payLine.ArRecordDate;
				_PaymentIsCreditDebit = payLine.IsCreditDebit;
				_PayAmount = payLine.ArAmount;

				// Apply type 14 marks an adjustment. Its reference gets the code description of
				// the FinLine whose AdjLine points back at this TranNum, or "(N/A)" when there is
				// none.
				if (_ApplyType == 14)
				{
					// Adjustment

					FinLine adjLine = Parent.FinLines.FirstOrDefault(x => x.AdjLine == TranNum);

					if(adjLine != null)
					{
					    _PayReference = string.Format("{0} ({1})", payLine.ArReference, adjLine.CodeDesc.ToString());
					}
					else
					{
                        _PayReference = string.Format("{0} (N/A)", payLine.ArReference);
                        NLog.LogManager.GetCurrentClassLogger().Error("DetailLine.GetPayInfo - AdjLine is null.  ARTransNumber: " + payLine.AdjLine);
                    }
				}
				else
				{
					// Not an Adjustment
					_PayReference = payLine.ArReference;
				}

				// The Count check skips the per-treatment search when no insurance details were
				// loaded. Only the first detail for this TxNum is used.
				if (payLine.ArCode == (int)CodeType.NEW_DENTAL_INS_PAYMENT_75 && payLine.ArType == 1 && Parent.TxInsDetails.Count > 0)
				{
                    var txIns = Parent.TxInsDetails.Where(x => x.TxNum == this.TxNum).FirstOrDefault();
                    if ((txIns != null) && (!string.IsNullOrWhiteSpace(txIns.NotPayableReason)))
                    {
                        // This is a Deductible...
                        var reason = DPMS.Business.Insurance.TNotPayableReasonList.All.Where(x => x.NPReasonDesc == txIns.NotPayableReason).FirstOrDefault();

                        // ...but we checked if there is a list of present "Not Payable Reasons" associated if this payment was "Applied". 
                        // We also verified that there was an "Other" reason associated. In this case, we would write both off at the same 
                        // time (although in two different lines). Value '6' represents the "Other" category.
                        if ((reason == null) || (reason.NPReasonID == 6))
                        {
                            // If the reason came back as Null (something wrong with the StoredProc)...
                            // ...or it was "Other", then we show both the category, and the comments.
                            _PayReference = string.Format("{0} - {1} {2}", _PayReference, txIns.NotPayableReason, txIns.NotPayableComments);
                        }
                        else
                        {
                            // Otherwise, we show only the category.
                            _PayReference = string.Format("{0} - {1}", _PayReference, txIns.NotPayableReason);
                        }
                    }
                }
            }
        }

		#region AppliedAmount
		/// <summary>
		///		Gets the <c>Amount</c> from the Payment side of the Transaction.
		/// </summary>
		public decimal PayAmount
		{
			get
			{
				if (!_PayAmount.HasValue)
					GetPayInfo();

				// If no FinLine matches TranNum, GetPayInfo sets nothing, and .Value throws
				// InvalidOperationException here. PayIsCreditDebit does the same.
				return _PayAmount.Value;
			}
		}
		#endregion

		#region PaymentDate
		public DateTime? PayRecordDate
		{
			get
			{
				if (!_PayRecordDate.HasValue)
					GetPayInfo();

				return _PayRecordDate;
			}
		}
		#endregion

		#region Payment Fields
		public string PayCodeDesc
		{
			get
			{
				if (_PayCodeDesc == null)
					GetPayInfo();

				return _PayCodeDesc;
			}
		}

		public string PayTypeDesc
		{
			get
			{
				if (_PayTypeDesc == null)
					GetPayInfo();

				return _PayTypeDesc;
			}
		}

		public bool PayIsCreditDebit
		{
			get
			{
				if (!_PaymentIsCreditDebit.HasValue)
					GetPayInfo();

				// Unlike ChgIsCreditDebit, there is no default to false, so PayCreditDebit and
				// PayPayment throw when the payment line is missing.
				return _PaymentIsCreditDebit.Value;
			}
		}

		public string PayReference
		{
			get
			{
				// An empty reference is also treated as unloaded, so a payment with no reference
				// goes back to GetPayInfo on each read.
				if (string.IsNullOrEmpty(_PayReference))
					GetPayInfo();

				return _PayReference;
			}
		}
		#endregion

		#region BillForServices
		/// <summary>
		///   Always zero on the Payment side.
		/// </summary>
		public decimal PayBilledForService
		{
			get { return 0; }
		}
		#endregion

		#region CreditDebit
		/// <summary>
		///   Gets the Applied amount when the payment record is flagged
		///   [Credit/Debit]; otherwise zero.
		/// </summary>
		public decimal PayCreditDebit
		{
			get
			{
				// Payment columns keep the sign of the applied amount. An applied 50.00 goes to
				// PayCreditDebit when the payment is flagged and to PayPayment otherwise, never to
				// both.
				return PayIsCreditDebit ? AppliedAmount : 0;
			}
		}
		#endregion

		/// <summary>
		/// This represents the apply type of the charge being applied to the Payment. 
		/// This allows us to identify charges that are Adjustments and Writeoffs and calculate the string
		/// values for each row.
		/// </summary>
		public int ApplyType { get { return _ApplyType; } }

		#region Payment
		/// <summary>
		///   Gets the Applied amount when the payment record is not flagged
		///   [Credit/Debit]; otherwise zero.
		/// </summary>
		public decimal PayPayment
		{
			get
			{
				return PayIsCreditDebit ? 0 : AppliedAmount;
			}
		}
		#endregion
		#endregion
		#endregion

		#region Constructor

		/// <summary>
		/// Reads the raw applied-line columns. Charge and payment details are loaded later from the
		/// parent's collections, so the parent must have its FinLines, TxChgLines and TxInsDetails
		/// available before any lazy getter runs.
		/// </summary>
		internal DetailLine(SafeDataReader reader, FinInfoFactory parent)
		{
			Parent = parent;

			_ChgNum = reader.GetInt32("ChgNum");
			_TranNum = reader.GetInt32("TranNum");
			_TxNum = reader.GetInt32("TxNum");
			_PolID = reader.GetInt32("PolID");
			IsDiscount = reader.GetBoolean("IsDiscount");
			_ApplyType = reader.GetInt32("ApplyType");
			_AppliedAmount = reader.GetDecimal("Amount");
		}

		#endregion
	}
}
