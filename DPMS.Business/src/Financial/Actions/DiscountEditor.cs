/*
 * Edits an existing discount by comparing, for each charge line, the amount already applied with a
 * new amount to apply. The differences are then posted as a fresh discount transaction.
 * NewDiscountEditor loads the patient's financial info and builds one DiscountEditorLine for each
 * detail line matching the discount's policy and transaction number. Callers set AmountToApply on
 * those lines. Commit then saves a new transaction whose amount is the sum of the line deltas, and
 * applies each delta to its treatment and charge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Treatment;
using SL = DPMS.Business.Financial;


namespace DPMS.Business.Financial.Actions
{
  public class DiscountEditor {

    public Int32 PolID { get; private set; }
    public TAR DicountBeingEdited { get; private set; }
    public Boolean Committed { get; private set; }

    private FinInfoFactory _finInfo;

    public List<DiscountEditorLine> _DiscountLines = new List<DiscountEditorLine>();
    public List<DiscountEditorLine> DiscountLines { get { return _DiscountLines; } }

    public static DiscountEditor NewDiscountEditor(TAR DiscountToEdit)
    {
      // Non-discount records are rejected before any financial data is loaded.
      if (!DiscountToEdit.TarSubType().IsDiscount())
      {
        throw new DPMSException("Discount type expected" + DiscountToEdit.ARCode.ToString());
      }

      // A null InsPolID becomes 0, and that value must equal DetailLine.PolID for a line to be
      // included.
      var editor = new DiscountEditor { DicountBeingEdited = DiscountToEdit , PolID = DiscountToEdit.InsPolID.GetValueOrDefault() };
      editor._finInfo = FinInfoFactory.GetByPatient(DiscountToEdit.ARPatsNumber);
      foreach (DetailLine det in editor._finInfo.DetailLines.Where(x => x.PolID == editor.PolID && x.TranNum == DiscountToEdit.ARTransNumber))
        editor.DiscountLines.Add(new DiscountEditorLine(det, DiscountToEdit));
      return editor;
    }

    public DateTime DiscountDate { get { return DicountBeingEdited.ARRecordDate; } }
    public decimal DiscountAmount { get { return DicountBeingEdited.ARAmount; } }
    public string DiscountReference { get { return DicountBeingEdited.ARReference; } }

    private DiscountEditor() { }

    public void Commit(Security.Credential cred)
    {
      // Create new record
      var newTran = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, DicountBeingEdited.ARType, cred);
      newTran.ARPatsNumber = DicountBeingEdited.ARPatsNumber;
      // Example: a line applied at -30 and set to -50 has a delta of -20, and an unchanged line
      // adds 0, so the total is -20.
      newTran.ARAmount = DiscountLines.Sum(x => x.Delta);
      newTran.InsPolID = DicountBeingEdited.InsPolID;
      newTran.ARReference = DicountBeingEdited.ARReference;
      newTran.ARNotes = DicountBeingEdited.ARNotes;
      // ARAuxRef1 links the new record back to the discount being edited.
      newTran.ARAuxRef1 = DicountBeingEdited.ARTransNumber;

      // Save
      newTran = newTran.Save();
      // apply to
      var applier = PaymentApplier.EmptyApplier();
      foreach (var line in DiscountLines)
      {
        // Every line is applied, including lines whose delta is zero.
        applier.AddApplyTo(line.Delta, line.TxNum, line.ChgNum, Apply_To_Type.APPLYTO_UNKNOWN_0, null);
      }
      applier.Apply(newTran);
      // Committed becomes true only after both the save and the apply return without throwing.
      Committed = true;
    }
  }


  public class DiscountEditorLine {

    public Int32 ChgNum { get; private set; }
    public Int32 TxNum { get; private set; }
    public String TxTooth { get; private set; }
    public Int32 PolID { get; private set; }

    public DateTime RecordDate { get; private set; }
    public String Description { get; private set; }
    public Decimal AmountApplied { get; private set; }
    public Decimal TxAmt { get; private set; }

    private Decimal _AmountToApply = 0m;
    public Decimal AmountToApply
    {
      get { return _AmountToApply; }
      set
      {
        // A positive input is negated, so the stored amount is never positive: setting 25 stores
        // -25.
        if (value > 0m) value *= -1m;
        if (_AmountToApply != value)
        {
          _AmountToApply = value;
        }
      }
    }

    /// <summary>
    /// Delta is what Commit applies. With AmountApplied -30 and AmountToApply -50, Delta is -20.
    /// </summary>
    public Decimal Delta { get { return AmountToApply - AmountApplied; } }

    public DiscountEditorLine(DetailLine Detail, TAR DiscountToEdit)
    {
      FinInfoFactory finInfo = Detail.Parent;
      // First throws if the detail line's treatment number is missing from TxChgLines.
      TxChgLine txchrgLin = finInfo.TxChgLines.First(x => x.TxNum == Detail.TxNum);

      ChgNum = Detail.ChgNum;
      TxNum = Detail.TxNum;
      // When a surface is present, TxTooth is the tooth, then "| " and the surface description.
      if (txchrgLin.TxSurface > 0)
      {
        var desc = string.Format("| {0}", TDentalTreatmentPlan.GetToothSurfaceDesc(txchrgLin.TxSurface));
        TxTooth = string.Format("{0} {1}", txchrgLin.TxTooth, desc);
      }
      else
      {
        TxTooth = txchrgLin.TxTooth;
      }
      PolID = Detail.PolID;

      // ChgRecordDate must have a value, or .Value throws.
      RecordDate = Detail.ChgRecordDate.Value;
      Description = finInfo.ChargeGeneralDescription(Detail);
      TxAmt = txchrgLin.TxAmt;

      AmountApplied = Detail.AppliedAmount;
      // Starting at the applied amount makes Delta zero until a caller changes it. A positive
      // applied amount, however, is negated here, so its Delta is not zero.
      AmountToApply = Detail.AppliedAmount;
    }
  }
}
