/*
 * Builds the treatment lists shown for a patient from every treatment record stored for that
 * patient. PatientTreatmentHistory and PatientTreatment follow the same path. Each loads the
 * records and the patient's AR entries and works out which notes to keep. It then walks the
 * records: stray notes are dropped through BadNoteHistory or BadNote, records are filtered by
 * status through SelectedStatus, estimates are flagged, and the survivors are added in load order
 * to a new list. The history variant works on archived notes and honours showHistory, while the
 * current variant works on live notes and passes false for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial;
using Csla;

namespace DPMS.Business.Treatment
{
    public static class TreatmentHistory
    {
        public static TDentalTreatmentPlanList PatientTreatmentHistory(int PatsNumber, bool showScheduled,
            bool showUnscheduled, bool showHistory)
        {
            // Every record for the patient, whatever its status; all filtering below happens in
            // memory.
            var career = TDentalTreatmentPlanList.Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatsNumber });
            var requested = TDentalTreatmentPlanList.NewList();

            // AR lookup rows for all loaded transaction numbers, plus the patient's AR entries;
            // together they link a treatment to its AR transactions.
            var txLookupArray = TARTxLookupList.GetFromTxNumberArray(career.Select(x => x.TxNumber).ToArray());
            var ts = TARList.Get(new TARCriteria{ARPatsNumber = PatsNumber});
            
            var tom = new List<int>();
			// fancySet holds the reference value of each archived note that points at another
			// record. fancyNoDaddyGroup then takes, for each distinct reference, the highest
			// transaction number among all the patient's records with that reference, so only the
			// latest note of each chain is kept.
			var fancySet = from x in career
						   where x.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED
                                   && x.TxDentalReference != null && x.TxDentalReference > 0
						   select x.TxDentalReference.Value;
			var fancyNoDaddyGroup = from x in fancySet.Distinct()
									let item = x
									let Max = (from y in career
											   where y.TxDentalReference == item
											   select y.TxNumber)
									                   .Max()
									select Max;
		
			tom.AddRange(fancyNoDaddyGroup);

			// Archived notes with reference 0 are added as well; a note whose reference is null
			// falls into neither set and is never listed.
			var slimSet = from x in career
							where x.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED && x.TxDentalReference == 0
							select x.TxNumber;
    		tom.AddRange(slimSet);

			// Numbers that are themselves referenced are removed, so a note that a later note
			// points to is hidden. Example: notes 10 (reference 0) and notes 11 and 12 (both
			// reference 10) give tom {12, 10}; removing {10} leaves {12}, so only note 12 is
			// shown.
			var whatsDeleted = tom.Except(fancySet.Distinct());
            foreach (var treatment in career)
            {
                // Stray notes are dropped before the status filter is applied.
                if (BadNoteHistory(treatment)) continue;
                    if (SelectedStatus(treatment, showScheduled, showUnscheduled, showHistory))
                    {
                        // Only ordinary treatments are checked for estimates; archived notes and
                        // prescriptions take the branches below.
                        if (treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED && treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION) 
                        {
                            foreach (var lookup in txLookupArray.Where(x => x.TxNumber == treatment.TxNumber))
                            {
                                foreach (var y in ts.Where(x => x.ARTransNumber == lookup.ARTransNumber))
                                {
                                    // A treatment linked to any AR entry with code 87 is flagged
                                    // as an estimate; this method only sets the flag to true and
                                    // never resets it.
                                    if (y.ARCode == 87)
                                    {
                                        treatment.IsEstimate = true;
                                    }
                                }
                            }
                            requested.Add(treatment);
                        }
                        else
                        {
                            if (treatment.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED)
                            {
                                // An archived note is listed only if it survived the chain filter
                                // above.
                                if (whatsDeleted.Contains(treatment.TxNumber))
                                {
                                    requested.Add(treatment);
                                }
                            }
                            else
                            {
                                if (treatment.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION)
                                {
                                    requested.Add(treatment);
                                }
                            }
                        }
                        
                    }
            }
            return requested;
        }

        /// <summary>
        /// Same flow as PatientTreatmentHistory but for live notes; because showHistory is passed
        /// as false, SelectedStatus admits only notes, plus scheduled or unscheduled records when
        /// their flags ask for them.
        /// </summary>
        public static TDentalTreatmentPlanList PatientTreatment(int PatsNumber, bool showScheduled,
            bool showUnscheduled)
        {
            var career = TDentalTreatmentPlanList.Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatsNumber });
            var requested = TDentalTreatmentPlanList.NewList();

            var txLookupArray = TARTxLookupList.GetFromTxNumberArray(career.Select(x => x.TxNumber).ToArray());
            var ts = TARList.Get(new TARCriteria { ARPatsNumber = PatsNumber });

            var tom = new List<int>();
            // Same chain filter as the history view, applied to STATUS_NOTES records.
            var fancySet = from x in career
                           where x.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES
                                   && x.TxDentalReference != null && x.TxDentalReference > 0
                           select x.TxDentalReference.Value;
            var fancyNoDaddyGroup = from x in fancySet.Distinct()
                                    let item = x
                                    let Max = (from y in career
                                               where y.TxDentalReference == item
                                               select y.TxNumber)
                                                       .Max()
                                    select Max;
            tom.AddRange(fancyNoDaddyGroup);

            var slimSet = from x in career
                          where x.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES && x.TxDentalReference == 0
                          select x.TxNumber;
            tom.AddRange(slimSet);

            var whatsDeleted = tom.Except(fancySet.Distinct());


            foreach (var treatment in career)
            {
                if (BadNote(treatment)) continue;
                if (SelectedStatus(treatment, showScheduled, showUnscheduled, false))
                {
                    if (treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_NOTES
                        && treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION)
                    {
                        // Each treatment's AR lookup rows are fetched with a separate query on its
                        // transaction number.
                        var cr = new TARTxLookupCriteria();
                        cr.TxNumber = treatment.TxNumber;
                        var d = TARTxLookupList.Get(cr);

                        foreach (var lookup in d)
                        {
                            foreach (var y in ts.Where(x => x.ARTransNumber == lookup.ARTransNumber))
                            {
                                if (y.ARCode == 87)
                                {
                                    treatment.IsEstimate = true;
                                }
                            }
                        }
                        
                        requested.Add(treatment);
                    }
                    else
                    {
                        if (treatment.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_NOTES)
                        {
                            if (whatsDeleted.Contains(treatment.TxNumber))
                            {
                                requested.Add(treatment);
                            }
                        }
                        else
                        {
                            if (treatment.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION)
                            {
                                requested.Add(treatment);
                            }
                        }
                    }
                }
            }
            return requested;
        }

        /// <summary>
        /// Maps a record's status to one of the flags: notes always show, follow-ups never do,
        /// scheduled and unscheduled records follow their own flags, and every other listed status
        /// follows showHistory.
        /// </summary>
        public static bool SelectedStatus(TDentalTreatmentPlan treatment, bool showScheduled,
            bool showUnscheduled, bool showHistory)
        {

            bool showDataSet = false;
             
            switch((TreatmentResolver.TxStatus)treatment.TxStatus)
            {
                case TreatmentResolver.TxStatus.STATUS_NOTES:
                    showDataSet = true;	//Display notes
	                
                    break;

                case TreatmentResolver.TxStatus.STATUS_DELETED:
                    showDataSet = showHistory;
                    break;

                case TreatmentResolver.TxStatus.STATUS_PAT_CANCELLED:
                case TreatmentResolver.TxStatus.STATUS_IGNORE:
                case TreatmentResolver.TxStatus.STATUS_PROPOSED:
                case TreatmentResolver.TxStatus.STATUS_REVERSED:
                    showDataSet = showHistory;
                    break;

                case TreatmentResolver.TxStatus.STATUS_VOIDED:
                    showDataSet = showHistory;
                    break;

                case TreatmentResolver.TxStatus.STATUS_RECORD:
                case TreatmentResolver.TxStatus.STATUS_REFERRED_OUT:
                case TreatmentResolver.TxStatus.STATUS_EXITING_IN_OFFICE:
                case TreatmentResolver.TxStatus.STATUS_EXISTING_OUT_OF_OFFICE:
                case TreatmentResolver.TxStatus.STATUS_PRESCRIPTION:
                case TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED:
                case TreatmentResolver.TxStatus.STATUS_CONDITION:
                    showDataSet = showHistory;
                    break;

                case TreatmentResolver.TxStatus.STATUS_GENERATE_ESTIMATE:
                case TreatmentResolver.TxStatus.STATUS_COMPLETED:
                    showDataSet = showHistory;
                    break;

                case TreatmentResolver.TxStatus.STATUS_FOLLOW_UP:
                    showDataSet = false;	//Ignore
                    break;

                case TreatmentResolver.TxStatus.STATUS_SCHEDULED:
                    showDataSet = showScheduled;
                    break;

                case TreatmentResolver.TxStatus.STATUS_UNSCHEDULED:
                    showDataSet = showUnscheduled;
                    break;
            }

            // A status not listed in the switch, including a value outside the enum, leaves the
            // result false.
            return showDataSet;

        }

        /// <summary>
        /// Checks whether a treatment is a stray note: a record without a procedure
        /// that carries comments and is left out of the treatment list.
        /// </summary>
        public static bool BadNote(TDentalTreatmentPlan treatment)
        {
            // Notes and prescriptions are exempt; any other record with no procedure number and
            // non-empty comments counts as stray.
            return (treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_NOTES
                    && treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION
                        && treatment.TxProcNumber == null
                        && treatment.TxComments.Length > 0);
        }

        /// <summary>
        /// Same test as BadNote, but it exempts archived notes instead of live notes, so the
        /// history view skips a live note without a procedure as stray.
        /// </summary>
        public static bool BadNoteHistory(TDentalTreatmentPlan treatment)
        {
            if (treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_NOTES_ARCHIVED
                    && treatment.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_PRESCRIPTION
                        && treatment.TxProcNumber == null
                        && treatment.TxComments.Length > 0)
            {
                return true;
            }

            return false;
        }

    }
}
