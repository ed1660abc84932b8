/*
 * A TAR record that reverses a refund. It copies the refund's fields with the amount negated and
 * both dates set to now. On its first insert it also writes offsetting apply-to records. Both
 * constructors accept only refunds with code 7 and type 8.
 */
using System;
using Csla.Validation;
using DPMS.Extensions;
using SL = DPMS.Business.Financial;

namespace DPMS.Business.Financial.Actions
{
  [Serializable]
  public class RefundReversal : TAR
  {
    private bool _IsInserting;
    private TAR _Refund;
      
    public RefundReversal(TAR RefundArRecord)
    {
      // A wrong code or a wrong type throws before any field is copied.
      if (RefundArRecord.ARCode != (int)CodeType.NEW_REFUND_ADJ_7 || RefundArRecord.ARType != 8)
        throw new ArgumentException("Refund reversals can only reverse refunds: arcode 7 artype 8");

      _Refund = RefundArRecord;
      AdjLine = _Refund.AdjLine;
      ARAuxRef1 = _Refund.ARAuxRef1;
      ARCode = (int)CodeType.NEW_REFUND_ADJ_7;
      ARNotes = _Refund.ARNotes;
      ARPatsNumber = _Refund.ARPatsNumber;
      ARRecordDate = DateTimer.Now;
      ARReference = _Refund.ARReference;
      ARSystemDate = DateTimer.Now;
      ARType = 8;
      Color = _Refund.Color;
      InsPolID = _Refund.InsPolID;
      NonFinAmt = _Refund.NonFinAmt;
      Note = _Refund.Note;
      // Example: a refund of 40 produces a reversal amount of -40.
      ARAmount = _Refund.ARAmount * -1m;
    }

    public RefundReversal(int RefundArTransNumber) : this(TAR.GetByARTransNumber(RefundArTransNumber)) { }

    private void ReverseRefundApplyTos()
    {
      if (!_IsInserting)
        throw new InvalidOperationException("Applyto records are only reversed upon initial save");

      // Apply-to rows listed under the refund as reversal ID get offset rows that carry this
      // record's ARTransNumber and the negated amount.
      foreach (TArApplyTo record in TArApplyToList.GetByReversalID(_Refund.ARTransNumber))
      {
        TArApplyTo.Factory.StartApplyTo_ReversalOffSet(record.ArTransNumber, record.AppToArTrans, record.AppToTxNumber, ARTransNumber, record.Amount * -1m).Save();
      }
      // Apply-to rows that target the refund get reversal rows pointing at this record, again with
      // the amount negated.
      foreach (TArApplyTo record in TArApplyToList.GetByAppToArTrans(_Refund.ARTransNumber))
      {
        TArApplyTo.Factory.StartApplyTo_Reversal(record.ArTransNumber, ARTransNumber, record.Amount * -1m).Save();
      }
    }

    protected override void DataPortal_Insert()
    {
      // The flag limits ReverseRefundApplyTos to this path. That method runs after the base
      // insert, so the new rows can reference this record's ARTransNumber.
      _IsInserting = true;
      base.DataPortal_Insert();
      ReverseRefundApplyTos();
      _IsInserting = false;
    }
  
  }
}
