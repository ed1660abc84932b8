/*
 * Three ledger actions built on TAR. Each is created by a static factory that loads an existing AR
 * transaction by its number, copies the patient and link fields from it, and sets an opposing
 * amount. Saving a new one runs DataPortal_Insert inside a transaction scope: first the base
 * insert, then TArApplyTo.ReverseApplied against the source transaction. After that, NSFCharge
 * saves a separate fee record and Refund may save a pending refund record, so those extra rows
 * commit or roll back with the action. ChargeBack's source is set only by its factory and the
 * other two constructors are private, so instances should come from the factories.
 */
using Csla;
using Csla.Core;
using Csla.Validation;
using DPMS.Extensions;
using System;
using System.Linq;
using SL = DPMS.Business.Financial;
using TSL = DPMS.Business.Financial.TARSubType;
using static DPMS.Business.Financial.TARSubType;

namespace DPMS.Business.Financial.Actions
{
  [Serializable()]
  public class ChargeBack : TAR
  {
    /// <summary>
    /// Set only by NewChargeBack; CreditCardRef and CreditCardAmt read through it, so they need an
    /// object built by that factory.
    /// </summary>
    public TAR CCTransaction { get; private set; }
    public string CreditCardRef { get { return CCTransaction.ARReference; } }
    public decimal CreditCardAmt { get { return CCTransaction.ARAmount; } }

    public static ChargeBack NewChargeBack(Int32 creditCardNumber)
    {
      // Created through the data portal, then started; the fields assigned after StartNewCore
      // override anything it set.
      var cb = DataPortal.Create<ChargeBack>();
      Factory.StartNewCore(cb);
      cb.CCTransaction = GetByARTransNumber(creditCardNumber);
      cb.ArReference = cb.CCTransaction.ARReference;
      // Cap is the card amount net of offsetting entries, negated; a payment of -100 with 30
      // already offset gives a cap of 70.
      cb.MaxValue = (cb.CCTransaction.ARAmount + cb.CCTransaction.OffSettingEntries().Sum(x => x.ARAmount)) * -1;
      cb.ARCode = (int)CodeType.NEW_CHARGE_BACK_71;
      cb.ARType = 2;
      cb.ARPatsNumber = cb.CCTransaction.ARPatsNumber;
      // The full card amount with its sign flipped, e.g. -100 becomes 100; MaxValue above is the
      // separate cap net of offsets.
      cb.ARAmount = cb.CCTransaction.ARAmount * -1m;
      // AdjLine links this chargeback to the card transaction it reverses.
      cb.AdjLine = cb.CCTransaction.ARTransNumber;
      return cb;
    }

    /// <summary>
    /// Insert and apply-to reversal share one transaction scope so a failed reversal rolls back the
    /// chargeback too.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      base.DataPortal_Insert();
      // Called after the base insert, so the reversal is written against a chargeback that already
      // exists in the same scope.
      TArApplyTo.ReverseApplied(CCTransaction, this);
    }   

    #region CSLA overrides to make fields read only
    /// <summary>
    /// Hiding the base setters keeps these link fields fixed after the factory method sets them.
    /// </summary>
    new public int ARPatsNumber { get { return base.ARPatsNumber; } private set { base.ARPatsNumber = value; } }
    new public int ARCode { get { return base.ARCode; } private set { base.ARCode = value; } }
    new public int ARType { get { return base.ARType; } private set { base.ARType = value; } }
    new public string ArReference { get { return base.ARReference; } private set { base.ARReference = value; } }
    new public int? InsPolID { get { return base.InsPolID; } private set { base.InsPolID = value; } }
    new public int AdjLine { get { return base.AdjLine; } private set { base.AdjLine = value; } }
    #endregion
  }

  [Serializable()]
  public class NSFCharge : TAR
  {
    /// <summary>
    /// The patient check being reversed, loaded once in the constructor and reused for validation,
    /// the reversal and the fee.
    /// </summary>
    private readonly TAR _Check;

    private NSFCharge(int patientCheckNumber)
    {
      _Check = TAR.GetByARTransNumber(patientCheckNumber);
    }

    /// <summary>
    /// The check is loaded and validated before StartNewCore, so a rejected input throws before any
    /// new record is started.
    /// </summary>
    public static NSFCharge NewNSFCharge(int patientCheckNumber)
    {
      var nsf = new NSFCharge(patientCheckNumber);
      // Only patient dental payments of type 2 qualify.
      if (nsf._Check.TransCode != CodeType.NEW_DENTAL_PAYMENT_74 || nsf._Check.ARType != 2)
        throw DPMSException.NewDPMSException("NSFCharge must take a patient payment as input.");

      Factory.StartNewCore(nsf);
      nsf.ARCode = (int)CodeType.NEW_NSF_REVERSAL_17;
      nsf.ARType = 1;
      nsf.ARPatsNumber = nsf._Check.ARPatsNumber;
      // E.g. a check reference of 1234 becomes "Check#1234"; the fee record reuses the same text.
      nsf.ARReference = "Check#" + nsf._Check.ARReference;
      nsf.AdjLine = nsf._Check.ARTransNumber;
      nsf.ARAmount = nsf._Check.ARAmount * -1m;
      return nsf;
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      base.DataPortal_Insert();
      // Reverses the check's apply-tos after this record is inserted and before the fee is added.
      TArApplyTo.ReverseApplied(_Check, this);
      // The fee is saved inside the same transaction scope as the reversal.
      AddNSFAssessedFee();
    }

    public override TAR Save()
    {
      // Rejects updates so the reversal and fee are never run twice.
      if (!IsNew)
        throw DPMSException.NewDPMSException("Save ONLY supported on new NSFCharge objects.");
      return base.Save();
    }



    private void AddNSFAssessedFee()
    {
      // The fee is started under the system user credential rather than the current user.
      var fee = TAR.Factory.StartNewCore(CodeType.NEW_NSF_CHARGE_10, 0, Security.Credential.SystemUser);
      fee.ARPatsNumber = this.ARPatsNumber;
      fee.ARCode = (int)CodeType.NEW_NSF_CHARGE_10;
      // The fee points at the original check rather than at this NSF record.
      fee.AdjLine = this._Check.ARTransNumber;
      fee.ARReference = "Check#" + _Check.ARReference;
      // The fee amount comes from current office configuration at save time, not from the check.
      fee.ARAmount = Maint.TConfig.Current.NSFFee; ;
      fee.Save();
    }
  }

  [Serializable()]
  public class Refund : TAR
  {
    /// <summary>
    /// Plain backing fields that raise OnPropertyChanged on set. Reason and RefundPayable build
    /// ARReference, RefundType decides whether a pending record is made, and the payee fields fill
    /// that record.
    /// </summary>
    private string _RefundPayable;
    private TSL.RefundType _RefundType;
    private string _Reason, _Zip, _State, _City, _Address2, _Address1, _PayableName;
    public TAR PaymentBeingRefunded { get; private set; }
    public decimal MaxRefundAmount { get; private set; }
    public FinInfoFactory FinInfo { get; private set; }
    public bool IsInsRefund { get; private set; }

    #region Properties
    public string RefundPayable { get { return _RefundPayable; } set { _RefundPayable = value; OnPropertyChanged("RefundPayable"); } }
    /// <summary>
    /// RefundTypeINT casts to and from the enum and sets through RefundType, so change notification
    /// still fires; the cast accepts any int.
    /// </summary>
    public TSL.RefundType
      RefundType { get { return _RefundType; } set { _RefundType = value; OnPropertyChanged("RefundType"); } } public int
      RefundTypeINT { get { return (int)RefundType; } set { RefundType = (TSL.RefundType)value; } }
    public string PayableName { get { return _PayableName; } set { _PayableName = value; OnPropertyChanged("PayableName"); } }
    public string Address1 { get { return _Address1; } set { _Address1 = value; OnPropertyChanged("Address1"); } }
    public string Address2 { get { return _Address2; } set { _Address2 = value; OnPropertyChanged("Address2"); } }
    public string City { get { return _City; } set { _City = value; OnPropertyChanged("City"); } }
    public string State { get { return _State; } set { _State = value; OnPropertyChanged("State"); } }
    public string Zip { get { return _Zip; } set { _Zip = value; OnPropertyChanged("Zip"); } }
    public string Reason { get { return _Reason; } set { _Reason = value; OnPropertyChanged("Reason"); } }
    #endregion

    /// <summary>
    /// Runs before NewRefund checks the classification, so the payment and the patient's financial
    /// info are loaded even for input that is then rejected.
    /// </summary>
    private Refund(int paymentRecordNumber)
    {
      PaymentBeingRefunded = TAR.GetByARTransNumber(paymentRecordNumber);
      FinInfo = FinInfoFactory.GetByPatient(PaymentBeingRefunded.ARPatsNumber);
      // Remaining amount is negated so the refund is entered with the opposite sign to the
      // payment.
      MaxRefundAmount = RefundAmountRemaining(FinInfo, FinInfo.GetFinLine(PaymentBeingRefunded.ARTransNumber)) * -1m;
      IsInsRefund = PaymentBeingRefunded.InsPolID != null;
    }

    public static Refund NewRefund(int paymentArTransNumber)
    {
      var refund = new Refund(paymentArTransNumber);
      // Only transactions whose subtype classification is payment can be refunded.
      if (refund.PaymentBeingRefunded.TarSubType().Classification != TARSubType.CLASS_Payment_3)
        throw DPMSException.NewDPMSException("Refund must take in a payment as input.");

      Factory.StartNewCore(refund);
      refund.ARCode = (int)CodeType.NEW_REFUND_ADJ_7;
      refund.ARType = 8;
      refund.ARPatsNumber = refund.PaymentBeingRefunded.ARPatsNumber;
      // Carrying the policy over decides which reference format DataPortal_Insert uses.
      refund.InsPolID = refund.PaymentBeingRefunded.InsPolID;
      refund.AdjLine = refund.PaymentBeingRefunded.ARTransNumber;
      // Defaults to the full refundable amount.
      refund.ARAmount = refund.MaxRefundAmount;

      return refund;
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      // Insurance refunds record the payee in the reference; patient refunds record only the
      // reason.
      if (InsPolID == null || InsPolID == 0)
        ARReference = Reason;
      else
        ARReference = string.Format("{0} (Payable To: {1})", Reason, RefundPayable);
      base.DataPortal_Insert();
      // Order matters: the base insert gives this refund its ARTransNumber, which AddPendingRefund
      // stores as the pending record's TransNumber.
      TArApplyTo.ReverseApplied(PaymentBeingRefunded, this);
      AddPendingRefund();
    }

    private void AddPendingRefund()
    {
      // Only this refund type produces a pending refund check record.
      if (this.RefundType == RefundType.REFUND_PatientOrInsurance_1)
      {
        TRefundsPending refund = TRefundsPending.NewTRefundsPending();

        refund.TransNumber = ARTransNumber;
        refund.Confirmed = false;
        refund.DateConfirmed = null;
        // Name and reason are cut to 50 characters; address fields are stored as given.
        refund.PayableToName = this.PayableName.Left(50);
        refund.PayableToAddress1 = this.Address1;
        refund.PayableToAddress2 = this.Address2;
        refund.PayableToCity = this.City;
        refund.PayableToState = this.State;
        refund.PayableToZIP = this.Zip;
        refund.Reason = this.Reason.Left(50);
        // Zero when the refunded payment had no policy.
        refund.PolicyID = this.PaymentBeingRefunded.InsPolID.GetValueOrDefault();

        // Saved within the insert's transaction scope, so a failed save here also undoes the
        // refund.
        refund.Save();
      }
    }

    #region CSLA overrides to make fields read only

    /// <summary>
    /// As in ChargeBack, link fields are hidden behind private setters; ARReference is not hidden
    /// here, so DataPortal_Insert can still write it from Reason.
    /// </summary>
    new public int ARPatsNumber { get { return base.ARPatsNumber; } private set { base.ARPatsNumber = value; } }
    new public int ARCode { get { return base.ARCode; } private set { base.ARCode = value; } }
    new public int ARType { get { return base.ARType; } private set { base.ARType = value; } }
    new public int? InsPolID { get { return base.InsPolID; } private set { base.InsPolID = value; } }
    new public int AdjLine { get { return base.AdjLine; } private set { base.AdjLine = value; } }

    #endregion
  }

}
