/*
 * Adds the hooks that the generated data-access methods call. Loading records the fetched amount,
 * inserts stamp time, office and user, and updates stamp time and user and then reprice the same
 * procedure in discounted schedules when the standard schedule changes. After an update with FeeID
 * 1001, a stored procedure gets the old and new amounts.
 */
using System;
using System.Linq;
using DPMS.Business.CommandBase;
using DPMS.Business.Insurance;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using DPMS.Business.Security;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TFeeScheduleAmt (editable child object).<br />
    /// 
    /// </summary>
    public partial class TFeeScheduleAmt : ICRUD
    {
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
    
        public Credential EditingUser { get; set; }

        /// <summary>
        /// Each instance gets its own Guid, so two objects for the same FeeID and ProcedureID still
        /// report different id values.
        /// </summary>
        private readonly Guid _guidID = Guid.NewGuid();

        protected override object GetIdValue()
        {
            return _guidID;
        }

        partial void OnMapped()
        {
            // Keeps the loaded amount so OnUpdated can send it as the old amount.
            OriginalAmount = Amount;
        }

        partial void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
            OriginalAmount = Amount;

            if (EditingUser != null)
                LastModifiedUser = EditingUser.UserID;
        }

        partial void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;

            if (EditingUser != null)
                LastModifiedUser = EditingUser.UserID;

            SimpleTransAction<TFeeScheduleAmt>.Do(UpdateNonStandardFeeSchedules, this);
        }

        private void OnUpdated()
        {
            if (FeeID == 1001)
            {
                var command = new SqlCommandPortal
                {
                    CommandText = "usp_tDentalTreatmentPlan_UpdateStandardFeeAmount",
                    CommandParameters =
                    {
                        { "ProcNumber", ProcedureID },
                        { "OldAmount", OriginalAmount },
                        { "NewAmount", Amount }
                    }
                };

                command.Execute();

                // Resets the baseline so the next update reports this amount as old.
                OriginalAmount = Amount;
            }
        }

        /// <summary>
        /// Returning false lets AddBusinessRules add the Required and MaxLength rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        private void UpdateNonStandardFeeSchedules(TFeeScheduleAmt FeeScheduleAmt)
        {
            var standardFee = TFeeScheduleList.All.FirstOrDefault(s => s.ScheduleType == (int)FeeScheduleType.Standard);

            if (standardFee != null && standardFee.FeeID == FeeScheduleAmt.FeeID)
            {
                // Only schedules with a nonempty PerDiscount, excluding the standard one itself.
                foreach (var nonStandardfeeSchedule in TFeeScheduleList.All.Where(schedule => schedule.PerDiscount.Length > 0 && schedule.FeeID != standardFee.FeeID))
                {
                    var feeScheduleAmt = TFeeScheduleAmtList.GetByFeeIDProcedureID(nonStandardfeeSchedule.FeeID,FeeScheduleAmt.ProcedureID).FirstOrDefault();

                    if (feeScheduleAmt != null)
                    {
                        decimal discount;
                        // A PerDiscount that isn't numeric leaves that schedule's amount
                        // unchanged.
                        if (decimal.TryParse(nonStandardfeeSchedule.PerDiscount, out discount))
                        {
                            // The Amount setter drops writes to NonStandard schedules unless this
                            // flag is set.
                            feeScheduleAmt.AllowAmountEdits = true;
                            // A standard amount of 120.00 with discount "15" gives 120 - 18 =
                            // 102.00, rounded to two places.
                            feeScheduleAmt.Amount = Math.Round(FeeScheduleAmt.Amount - (FeeScheduleAmt.Amount * (discount * (decimal) .01)), 2);
                            feeScheduleAmt.AllowAmountEdits = false;
                            feeScheduleAmt.Save();
                        }
                    }
                }
            }
        }

        public static bool Exists(TFeeScheduleAmtCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
    }
}
