/*
 * Builds a flat list of ledger display rows that encodes a tree. Each FinLine except dental-claim
 * entries becomes a ROOT row, followed directly by its child rows: TX_Estimate rows for code 87,
 * or TX charge rows each followed by their DETAIL rows, or DETAIL rows alone. A root and its
 * children share RootTranNum. A DETAIL row also refers, through RootDetailLine.TranNum, to another
 * root's transaction. SelectItem, ApplyFilter and ExpandCharge change the Selected, Visible and
 * Expanded flags in place. The remaining methods read the current selection back as treatment
 * numbers, charge lines or FinLines.
 */
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Financial.UI
{
    public class LedgerLines : List<LedgerLine>
    {
        /// <summary>
        /// The clicked row toggles, or is forced on by a right-click. Rows of a different level are
        /// cleared, as are other DETAIL rows and other ROOT rows, unless both roots have ArCode 73.
        /// Other TX or TX_Estimate rows keep their state, so those levels allow multi-select. All
        /// selected rows therefore share one level, which the Selected* readers rely on.
        /// </summary>
        public void SelectItem(LedgerLine SelectedItem, bool RightClick = false)
        {

            foreach (LedgerLine line in this)
            {
                if (line == SelectedItem)
                {
                    // Clicked item.  Toggle Selected property 
                    if (RightClick)
                    {
                        line.Selected = true;
                    }
                    else
                    {
                        line.Selected = !line.Selected;
                    }
                }
                else
                {
                    // not clicked item
                    if (line.Level != SelectedItem.Level)
                    {
                        // not the level of item clicked 
                        line.Selected = false;
                    }
                    else 
                    {
                        // level equal to item clicked
                        if (line.Level == LedgerLineLevels.DETAIL)
                        {
                            // deselect because only one detail can be selected.
                            if (line.Selected)
                            {
                                line.Selected = false;
                            }
                        }
                        else if (line.Level == LedgerLineLevels.ROOT)
                        {
                            // roots with code 73 can be selected together
                            if (SelectedItem.RootLine.ArCode == 73 && line.RootLine.ArCode == 73)
                            {
                                // do nothing
                            }
                            else
                            {
                                line.Selected = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ordering by record date and then transaction number, and adding children right after
        /// their root, keeps each root's children contiguous beneath it.
        /// </summary>
        public LedgerLines(FinInfoFactory FinInfo)
        {

            foreach (FinLine x in FinInfo.FinLines.OrderBy(s => s.ArRecordDate).ThenBy(x => x.ArTransNumber))
            {
                if (x.ArCode != (int)CodeType.NEW_INS_DENTAL_CLAIM_78)
                {
                    Add(new LedgerLine(x));
                    AddChgLines(FinInfo, x, this);
                }
            }
        }
        /// <summary>
        /// The level of the first selected row decides the result for the whole selection. For
        /// example, two selected ArCode 73 roots return the TX numbers of every TX child of both
        /// roots, and two 87 roots return their estimate TxNumbers. A selected DETAIL row or any
        /// other root returns an empty array.
        /// </summary>
        public int[] SelectedTxNumbers()
        {
            List<int> TxNumbers = new List<int>();
            List<LedgerLine> items = this.Where(x => x.Selected).ToList();


            if (items.Count == 0)
                return TxNumbers.ToArray();

            if (items[0].Level == LedgerLineLevels.TX)
                return items.Select(x => x.RootTxChgLine.TxNum).ToArray();

            if (items[0].Level == LedgerLineLevels.TX_Estimate)
                return items.Select(x => x.RootTxPlan.TxNumber).ToArray();

            if (items[0].RootLine.ArCode == 73)
            {
                var list = new List<LedgerLine>();
                foreach (var item in items)
                {
                    list.AddRange(this.Where(x => x.RootTranNum == item.RootTranNum && x.Level == LedgerLineLevels.TX));
                }
                return list.Select(x => x.RootTxChgLine.TxNum).ToArray();
            }
            else if (items[0].RootLine.ArCode == 87)
            {
                var list = new List<LedgerLine>();
                foreach (var item in items)
                {
                    list.AddRange(this.Where(x => x.RootTranNum == item.RootTranNum && x.Level == LedgerLineLevels.TX_Estimate));
                }
                return list.Select(x => x.RootTxPlan.TxNumber).ToArray();
            }
            return TxNumbers.ToArray();
        }
        /// <summary>
        /// TX and TX_Estimate selections return their charge lines directly, and ArCode 73 roots
        /// return the charge lines of all their TX and TX_Estimate children. Any other case returns
        /// at most one line: the charge line in the first selected row's parent whose ChgNum equals
        /// that row's transaction number.
        /// </summary>
        public List<TxChgLine> SelectedChgItems()
        {
            List<TxChgLine> TxChgLines = new List<TxChgLine>();
            List<LedgerLine> items = this.Where(x => x.Selected).ToList();


            if (items.Count == 0)
                return TxChgLines;

            if (items[0].Level == LedgerLineLevels.TX || items[0].Level == LedgerLineLevels.TX_Estimate)
                return items.Select(x => x.RootTxChgLine).ToList();

            if (items[0].RootLine.ArCode == 73)
            {
                var list = new List<LedgerLine>();
                foreach (var item in items)
                {
                    list.AddRange(this.Where(x => x.RootTranNum == item.RootTranNum && (x.Level == LedgerLineLevels.TX || x.Level == LedgerLineLevels.TX_Estimate)));
                }
                return list.Select(x => x.RootTxChgLine).ToList();
            }
            else
            {
                int chgTranNum = items[0].RootLine.ArTransNumber;
                var chgItem = items[0].RootLine.Parent.TxChgLines.FirstOrDefault(x => x.ChgNum == chgTranNum);
                if (chgItem != null)
                {
                    TxChgLines.Add(chgItem);
                    return TxChgLines;
                }

            }


            return TxChgLines;
        }
        /// <summary>
        /// For a selected DETAIL row, the result is the root whose RootTranNum equals the detail's
        /// TranNum, which is the transaction the detail refers to and not the root it sits under.
        /// First throws if that root is not in the list.
        /// </summary>
        public FinLine FirstSelectedFinLine()
        {
            var item = this.FirstOrDefault(x => (x.Level == LedgerLineLevels.ROOT || x.Level == LedgerLineLevels.DETAIL) && x.Selected);
            if (item == null)
                return null;

            if (item.Level == LedgerLineLevels.DETAIL)
            {
                var child = this.First(x => item.RootDetailLine.TranNum == x.RootTranNum);
                return child.RootLine;
            }
            else
                return item.RootLine;

        }
        /// <summary>
        /// This is true when the ROOT row sharing the child's RootTranNum is selected.
        /// </summary>
        public bool ParentSelected(LedgerLine child)
        {
            return this.Any(x => x.Selected && x.RootTranNum == child.RootTranNum && x.Level == LedgerLineLevels.ROOT);
        }
        /// <summary>
        /// A DETAIL click resolves to the ROOT row of the transaction the detail refers to, and any
        /// other click resolves to its own root. First throws if no such root is present.
        /// </summary>
        public FinLine GetMenuSourceFinLine(LedgerLine clickedItem)
        {
            if (clickedItem.Level == LedgerLineLevels.DETAIL)
            {
                var item = this.First(x => x.RootTranNum == clickedItem.RootDetailLine.TranNum && x.Level == LedgerLineLevels.ROOT);
                return item.RootLine;
            }
            return clickedItem.RootLine;
        }
        /// <summary>
        /// Code 87 roots get TX_Estimate rows from the treatments linked to their transaction.
        /// Roots whose subtype classification is 1 get TX rows for charge lines with a positive
        /// TxNum, each followed by the DETAIL rows for that charge and treatment. Other roots get
        /// no children.
        /// </summary>
        private static void AddChgLines(FinInfoFactory FinInfo, FinLine CurrentLine, List<LedgerLine> LedgerLines)
        {
            if (CurrentLine.ArCode == 87)
            {
                // add treatment plan lines
                TARTxLookupList TARLookups = TARTxLookupList.Get(new TARTxLookupCriteria
                {
                    ARTransNumber = CurrentLine.ArTransNumber
                });
                foreach (var cl in TDentalTreatmentPlanList.GetByTxNumberArray(TARLookups.Select(x => x.TxNumber).ToArray()))
                {
                    LedgerLines.Add(new LedgerLine(CurrentLine, cl));
                }
            }
            else if (CurrentLine.TARSubType.Classification == 1)
            {
                // add charge lines
                var TxChgLines = FinInfo.TxChgLines.Where(x => x.ChgNum == CurrentLine.ArTransNumber && x.TxNum > 0).ToList();
                foreach (TxChgLine chg in TxChgLines)
                {
                    LedgerLines.Add(new LedgerLine(CurrentLine, chg));
                    foreach (DetailLine dtl in FinInfo.DetailLines.Where(x => x.ChgNum == CurrentLine.ArTransNumber && x.TxNum == chg.TxNum).ToList())
                    {
                        LedgerLines.Add(new LedgerLine(CurrentLine, dtl));
                    }
                }


                // When a charge root has no treatment charge lines, all of its detail lines are
                // placed directly under the root.
                if (TxChgLines.Count == 0)
                {
                    // add detail lines
                    foreach (DetailLine dtl in FinInfo.DetailLines.Where(x => x.ChgNum == CurrentLine.ArTransNumber).ToList())
                    {
                        LedgerLines.Add(new LedgerLine(CurrentLine, dtl));
                    }

                }
            }

        }
        /// <summary>
        /// Visibility is first reset so that roots show and all children hide, which leaves every
        /// charge collapsed. Hidden roots are then collected from the patient filter, the note
        /// flags and the transaction-type filter, and hidden last. A root may be listed more than
        /// once, which has no extra effect.
        /// </summary>
        public void ApplyFilter(int? patientFilter, FinLine.View_Transaction_Types typeOfFilter, bool ShowFinancialNotes, bool ShowOfficeNotes)
        {
            List<LedgerLine> HiddenItems = new List<LedgerLine>();

            foreach (LedgerLine line in this)
            {
                if (line.Level == LedgerLineLevels.ROOT)
                    line.Visible = true;
                else
                    line.Visible = false;
            }

            var summaryLines = this.Where(x => x.Level == LedgerLineLevels.ROOT);

            if (patientFilter != null)
            {
                HiddenItems = summaryLines.Where(x => x.RootLine.PatNum != patientFilter.Value).ToList();
            }

            HiddenItems.AddRange(
                summaryLines.Where(x =>
                    (ShowFinancialNotes == false && x.RootLine.ArCode == ARCodes.NEW_FINANCIAL_NOTE_81) ||
                    (ShowOfficeNotes == false && x.RootLine.ArCode == ARCodes.NEW_FIN_OFFICE_NOTE_82)
                    ));

            var TransactionsFilterType = summaryLines;

            switch (typeOfFilter)
            {
                // A root stays shown when it has a non-zero ChgBalance, has ArCode 87, is
                // described as "Post Dated Payment", or is referred to by a DETAIL row under one
                // of those roots. Financial and office notes are left to the note flags above.
                case FinLine.View_Transaction_Types.VIEW_OPEN_TRANSACTION:
                    var OpenCharges = TransactionsFilterType.Where(trans => trans.RootLine.ChgBalance != 0 || trans.RootLine.ArCode == 87 || trans.Description == "Post Dated Payment")
                        .ToList();
                    var dt = this.Where(x => x.Level == LedgerLineLevels.DETAIL);

                    List<int> relatedItems = new List<int>();
                    foreach (var item in OpenCharges)
                    {
                        relatedItems.AddRange(dt.Where(x => x.RootTranNum == item.RootTranNum).Select(x => x.RootDetailLine.TranNum));
                    }

                    OpenCharges.AddRange(summaryLines.Where(x => relatedItems.Contains(x.RootLine.ArTransNumber)));

                    HiddenItems.AddRange(summaryLines.Where(x => !OpenCharges.Contains(x) && x.RootLine.ArCode != ARCodes.NEW_FINANCIAL_NOTE_81 && x.RootLine.ArCode != ARCodes.NEW_FIN_OFFICE_NOTE_82));
                    break;
                // Any root with a non-zero family, insurance or charge balance is hidden.
                case FinLine.View_Transaction_Types.VIEW_PAID_TRANSACTION:
                    HiddenItems.AddRange(summaryLines
                        .Where(x => x.RootLine.FamBalance != 0 || x.RootLine.InsBalance != 0 || x.RootLine.ChgBalance != 0));

                    break;
                // Every root except the last six in list order, which is date order, is hidden;
                // ten roots hide the first four. The count runs over all roots, including those
                // already hidden above.
                case FinLine.View_Transaction_Types.VIEW_LAST_SIX_VISITS:
                    if (TransactionsFilterType.Count() > 6)
                    {
                        HiddenItems.AddRange(TransactionsFilterType.Take(TransactionsFilterType.Count() - 6));
                    }
                    break;

            }
            foreach (LedgerLine line in HiddenItems)
            {
                line.Visible = false;
            }

        }
        /// <summary>
        /// Expanded is set on the root and on all its children, but only the children's visibility
        /// follows Expand, so the root itself always stays visible.
        /// </summary>
        public void ExpandCharge(int RootTranNum, bool Expand)
        {
            foreach (LedgerLine line in this)
            {
                if (RootTranNum == line.RootTranNum)
                {
                    line.Expanded = Expand;
                    if (line.Level > LedgerLineLevels.ROOT)
                    {
                        line.Visible = Expand;
                    }
                }
            }
        }
        /// <summary>
        /// This is true when the root has its own child rows, or when some DETAIL row elsewhere
        /// refers to this root's transaction.
        /// </summary>
        public bool HasDetails(LedgerLine RootLine)
        {
            if (this.Any(x => x.Level != LedgerLineLevels.ROOT && x.RootTranNum == RootLine.RootTranNum))
            {
                return true;
            }

            return this.Where(x => x.Level == LedgerLineLevels.DETAIL).Any(x => x.RootDetailLine.TranNum == RootLine.RootTranNum);
        }
    }
}
