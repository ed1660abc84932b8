/*
 * Compares the name, address, email, gender and phone fields of a current and a compare patient
 * record and builds a MergeItem for each field that differs; each item writes into a third,
 * accepted object. Callers construct the comparer with the sources, call Compare to fill
 * Differences, then choose values per item or in bulk with MarkAllCurrent or MarkAllCompare. Every
 * created item is subscribed to a handler that records it in _HaveChanged the first time it raises
 * PropertyChanged, and AllItemsMerged reports whether every difference has been touched that way.
 * A blank compare value never produces a difference, so it can never replace existing data.
 */
using Csla;
using DPMS.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DPMS.Business.OnlineServices.Merge.Interfaces;
namespace DPMS.Business.OnlineServices.Merge
{
    public class MergePatientComparer
    {
        public IHaveMergePatientInfo CurrentItem { get; private set; }
        public IHaveMergePatientInfo CompareItem { get; private set; }
        public IHaveMergePatientInfo AcceptedItem { get; private set; }
        /// <summary>
        /// Rebuilt by each Compare call, with at most one entry per field, in the fixed field order
        /// used by Compare.
        /// </summary>
        public List<MergeItem<IHaveMergePatientInfo>> Differences { get; private set; }
        /// <summary>
        /// Differences whose PropertyChanged has fired at least once, each held only once; filled
        /// by newItem_PropertyChanged and emptied by Compare.
        /// </summary>
        private List<MergeItem<IHaveMergePatientInfo>> _HaveChanged;
        
        /// <summary>
        /// Compares counts only: with no differences both counts are zero, so this is true;
        /// otherwise it stays false until every listed item has raised PropertyChanged at least
        /// once.
        /// </summary>
        public bool AllItemsMerged
        {
            get { return _HaveChanged.Count == Differences.Count; }
        }

        /// <summary>
        /// Creates both lists so they are never null; the public constructor chains to it through
        /// this().
        /// </summary>
        private MergePatientComparer()
        {
            _HaveChanged = new List<MergeItem<IHaveMergePatientInfo>>();
            Differences = new List<MergeItem<IHaveMergePatientInfo>>();
        }
        /// <summary>
        /// When no accepted target is passed, a new BasicMergePatientInfo receives the chosen
        /// values, so AcceptedItem is never null. Compare reads fields from CurrentItem and
        /// CompareItem, so both must be set before it runs.
        /// </summary>
        public MergePatientComparer(IHaveMergePatientInfo CurrentItem, IHaveMergePatientInfo CompareItem, IHaveMergePatientInfo AcceptedItem = null) : this()
        {
            this.CurrentItem = CurrentItem;
            this.CompareItem = CompareItem;
            this.AcceptedItem = AcceptedItem ?? new BasicMergePatientInfo();
        }

        public void Compare()
        {
            // Clearing both lists lets Compare run again on the same instance, with the counts
            // behind AllItemsMerged starting from zero.
            Differences.Clear();
            _HaveChanged.Clear();

            // Reused as the out target of every TryCreateMergeItem call and added only when that
            // call returns true.
            MergeItem<IHaveMergePatientInfo> NewItem;
            //These values could actually cause the save to fail if we allow it.
            //Do Not allow to override with empty value.
            if (TryCreateMergeItem("First Name", CurrentItem.FirstName, CompareItem.FirstName, AcceptedItem,
                    x => x.FirstName, (x, value) => x.FirstName = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }

            if (TryCreateMergeItem("Middle Initial", CurrentItem.MiddleInitial, CompareItem.MiddleInitial, AcceptedItem,
                    x => x.MiddleInitial, (x, value) => x.MiddleInitial = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Last Name", CurrentItem.LastName, CompareItem.LastName, AcceptedItem,
                    x => x.LastName, (x, value) => x.LastName = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Address1", CurrentItem.Address1, CompareItem.Address1, AcceptedItem,
                    x => x.Address1, (x, value) => x.Address1 = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Address2", CurrentItem.Address2, CompareItem.Address2, AcceptedItem,
                    x => x.Address2, (x, value) => x.Address2 = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("City", CurrentItem.City, CompareItem.City, AcceptedItem,
                    x => x.City, (x, value) => x.City = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("State", CurrentItem.State, CompareItem.State, AcceptedItem,
                    x => x.State, (x, value) => x.State = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Zip", CurrentItem.Zip, CompareItem.Zip, AcceptedItem,
                    x => x.Zip, (x, value) => x.Zip = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Email", CurrentItem.Email, CompareItem.Email, AcceptedItem,
                    x => x.Email, (x, value) => x.Email = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Gender", CurrentItem.Gender, CompareItem.Gender, AcceptedItem,
                    x => x.Gender, (x, value) => x.Gender = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }

            // The phone fields depend on the '(' test in TryCreateMergeItem; a compare value that
            // becomes blank once phone symbols are removed yields no difference.
            if (TryCreateMergeItem("Home Phone", CurrentItem.HomePhone, CompareItem.HomePhone, AcceptedItem,
                    x => x.HomePhone, (x, value) => x.HomePhone = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Work Phone", CurrentItem.WorkPhone, CompareItem.WorkPhone, AcceptedItem,
                    x => x.WorkPhone, (x, value) => x.WorkPhone = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Work Ext", CurrentItem.WorkExt, CompareItem.WorkExt, AcceptedItem,
                    x => x.WorkExt, (x, value) => x.WorkExt = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }
            if (TryCreateMergeItem("Cell Phone", CurrentItem.CellPhone, CompareItem.CellPhone, AcceptedItem,
                    x => x.CellPhone, (x, value) => x.CellPhone = value,
                    out NewItem))
            {
                Differences.Add(NewItem);
            }

        }
        /// <summary>
        /// Takes the current side for every difference; for items built on the '(' path this is the
        /// stripped form, not the raw text.
        /// </summary>
        public void MarkAllCurrent()
        {
            foreach (var item in Differences)
            {
                item.AcceptedValue = item.CurrentValue;
            }
        }
        /// <summary>
        /// Like MarkAllCurrent, but takes the compare side for every difference.
        /// </summary>
        public void MarkAllCompare()
        {
            foreach (var item in Differences)
            {
                item.AcceptedValue = item.CompareValue;
            }
        }
        /// <summary>
        /// Records the sending item whatever property changed; the Contains check keeps each item
        /// in the list once, so the count stays at or below the number of items that raised events.
        /// </summary>
        private void newItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            MergeItem<IHaveMergePatientInfo> item = sender as MergeItem<IHaveMergePatientInfo>;
            if (!_HaveChanged.Contains(item))
            {
                _HaveChanged.Add(item);
            }
        }

        /// <summary>
        /// Decides whether one field becomes a MergeItem. Both values non-blank and different gives
        /// an item for the user to resolve; a blank current value with a non-blank compare value
        /// gives an item already set to the compare value; all other cases give none. The != test
        /// is ordinal and case-sensitive, so "smith" against "Smith" counts as a difference.
        /// </summary>
        private bool TryCreateMergeItem(string Label, string CurrentValue, string CompareValue, IHaveMergePatientInfo AcceptedInfo, Func<IHaveMergePatientInfo, string> Getter, Action<IHaveMergePatientInfo, string> Setter, out MergeItem<IHaveMergePatientInfo> NewItem)
        {
            if (CurrentValue != CompareValue && !string.IsNullOrWhiteSpace(CurrentValue) && !string.IsNullOrWhiteSpace(CompareValue))
            {
                //FIELD SPECIFIC
                if (CompareValue[0] == '(')
                {
                    //for phone, ignore non-numeric when comparing.
                    var StrippedCurrentValue = CurrentValue.WithoutPhoneSymbols();
                    // The first character of the raw compare value picks this path for any field,
                    // not only phones; the non-blank checks above guarantee that index 0 exists.
                    var StrippedCompareValue = CompareValue.WithoutPhoneSymbols();

                    //the web service sends (6  ) instead of ""
                    if (string.IsNullOrWhiteSpace(StrippedCompareValue))
                    {
                        // A compare value made only of phone symbols is treated as empty, so it
                        // cannot replace the current value.
                        NewItem = null;
                        return false;
                    }

                    //if the values are numbers, see if they are the same ignoring "non-numeric"
                    if (StrippedCompareValue.IsNumeric())
                    {
                        //match, no diff
                        if (StrippedCompareValue.Equals(StrippedCurrentValue, StringComparison.OrdinalIgnoreCase))
                        {
                            // The raw strings differed only in symbols, for example when both
                            // strip to the same digits, so no difference is reported.
                            NewItem = null;
                            return false;
                        }
                        else
                        {
                            // The item holds the stripped values, so whichever side is accepted is
                            // stored without the symbols.
                            NewItem = new MergeItem<IHaveMergePatientInfo>(Label, StrippedCurrentValue, StrippedCompareValue, AcceptedInfo, Getter, Setter);
                            NewItem.PropertyChanged += newItem_PropertyChanged;
                            return true;
                        }
                    }
                }

                // Reached for values not starting with '(' and for '('-prefixed values whose
                // stripped form is not numeric; the raw strings are kept.
                NewItem = new MergeItem<IHaveMergePatientInfo>(Label, CurrentValue, CompareValue, AcceptedInfo, Getter, Setter);
                NewItem.PropertyChanged += newItem_PropertyChanged;
                return true;
            }
            else if (string.IsNullOrWhiteSpace(CurrentValue) && !string.IsNullOrWhiteSpace(CompareValue))
            {
                //the web service sends (6  ) instead of ""
                if (CompareValue[0] == '(' && string.IsNullOrWhiteSpace(CompareValue.WithoutPhoneSymbols()))
                {
                    // Repeats the symbols-only check, because this branch handles a blank current
                    // value that the first branch never sees.
                    NewItem = null;
                    return false;
                }
                else if (CompareValue.Trim()[0] == '/' && string.IsNullOrWhiteSpace(CompareValue.WithoutDateSymbols()))
                {
                    // A compare value that starts with '/' after trimming and is blank once
                    // WithoutDateSymbols has run is also treated as empty.
                    NewItem = null;
                    return false;
                }

                NewItem = new MergeItem<IHaveMergePatientInfo>(Label, CurrentValue, CompareValue, AcceptedInfo, Getter, Setter);
                // The handler is attached before AcceptedValue is set, so if that assignment
                // raises PropertyChanged the item already counts in _HaveChanged.
                NewItem.PropertyChanged += newItem_PropertyChanged;
                NewItem.AcceptedValue = NewItem.CompareValue; //No need for user to accept this change.
                return true;
            }

            // Covers equal values, both values blank, and a non-blank current value against a
            // blank compare value; the existing value is kept without asking.
            NewItem = null;
            return false;
        }
    }
}
