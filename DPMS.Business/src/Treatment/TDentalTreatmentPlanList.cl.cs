/*
 * Holds the factory methods of TDentalTreatmentPlanList and the post-fetch step that fills the
 * sort dates on each loaded plan. DataPortal_Fetch in the other part of the class calls OnFetched
 * after all rows are added. OnFetched sets TxDateToSort for the plan view and TxHistDateToSort for
 * the history view from each plan's status. Completed and Referred plans can take dates from the
 * plan that their TxDentalReference points to, but only when that plan was loaded in the same
 * list. Referenced plans outside the fetched set are never looked up.
 */
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Treatment
{
    partial class TDentalTreatmentPlanList
    {
        #region Factory Methods

        /// <summary>Retrieve TDentalTreatmentPlan records using the passed in criteria.</summary>
        public static TDentalTreatmentPlanList Get(TDentalTreatmentPlanCriteria criteria)
        {
            // Every criteria-based factory ends here. DataPortal.Fetch builds the list and runs
            // DataPortal_Fetch, which in turn runs OnFetched.
            return DataPortal.Fetch<TDentalTreatmentPlanList>(criteria);
        }

        private TDentalTreatmentPlanList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// A plan added by a bound control is created through the item factory and appended, so it
        /// belongs to this list.
        /// </summary>
        protected override TDentalTreatmentPlan AddNewCore()
        {
            TDentalTreatmentPlan item = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            if (item == null)
            {
                item = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            }
            Add(item);
            return item;
        }

        /// <summary>Create an empty list.</summary>
        public static TDentalTreatmentPlanList NewList()
        {
            return DataPortal.Create<TDentalTreatmentPlanList>();
        }

        /// <summary>Retrieve a TDentalTreatmentPlan record by Tx Number</summary>
        public static TDentalTreatmentPlanList GetByTxNumber(int txNumber)
        {
            return DataPortal.Fetch<TDentalTreatmentPlanList>(new TDentalTreatmentPlanCriteria { TxNumber = txNumber});
        }
                
        public static TDentalTreatmentPlanList GetByTxPatsNumber(int txPatsNumber)
        {
            return DataPortal.Fetch<TDentalTreatmentPlanList>(new TDentalTreatmentPlanCriteria { TxPatsNumber = txPatsNumber});
        }
        
        /// <summary>Retrieve a TDentalTreatmentPlan record by Tx Status, Tx Initial Claim Filed, Suspend Claim and Tx Amount</summary>
        public static TDentalTreatmentPlanList GetByTxStatusTxInitClaimFiledSuspendClaimTxAmount(int txStatus, bool txInitClaimFiled, bool suspendClaim, decimal txAmount)
        {
            // All four values are placed on one criteria, so a row must match every one of them.
            return DataPortal.Fetch<TDentalTreatmentPlanList>(new TDentalTreatmentPlanCriteria { TxStatus = txStatus, TxInitClaimFiled = txInitClaimFiled, SuspendClaim = suspendClaim, TxAmount = txAmount});
        }
        #endregion

        #region Factory Methods

        /// <summary>Retrieve all TDentalTreatmentPlan records</summary>
        public static TDentalTreatmentPlanList GetAll()
        {
            return DataPortal.Fetch<TDentalTreatmentPlanList>(new TDentalTreatmentPlanCriteria());
        }

        public static bool Exists(TDentalTreatmentPlanCriteria criteria)
        {
            return TDentalTreatmentPlan.Exists(criteria);
        }
        #endregion

        #region After Fetch Logic

        /// <summary>
        /// Used to process data after a successful fetch operation.
        /// Sets the dates used to sort the plan and history views.
        /// </summary>
        private void OnFetched()
        {
            // Runs over every plan once the whole list is loaded, because a referenced plan may
            // come later in the list than the plan that refers to it.
            foreach (TDentalTreatmentPlan plan in this)
            {
                if (plan.TxStatus == ((int)DPMS.Business.Treatment.TDentalTreatmentPlan.TreatmentStatus.Completed))
                {
                    // A reference of null or 0 means no linked plan, so the plan sorts by its own
                    // TxDate.
                    if (plan.TxDentalReference == null || plan.TxDentalReference == 0)
                    {
                        plan.TxDateToSort = plan.TxDate;
                    }
                    else
                    {
                        // Only plans already in this list are searched. For example, a completed
                        // plan with TxDentalReference 42 sorts by the TxDate of plan 42 when plan
                        // 42 was fetched too. If it was not, TxDateToSort is left untouched.
                        var linkedPlan = this.Where(x => x.TxNumber == plan.TxDentalReference);

                        var linkedPlanListTemp = TDentalTreatmentPlanList.NewList();
                        linkedPlanListTemp.AddRange(linkedPlan);
                        if (linkedPlan.Any())
                        {
                            plan.TxDateToSort = linkedPlanListTemp[0].TxDate;
                        } 
                    }
                }
                else
                {
                    // Every status other than Completed sorts the plan view by the plan's own
                    // TxDate.
                    plan.TxDateToSort = plan.TxDate;
                }


                if (plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.Recorded)
                {
                    // Recorded plans sort history by completion date, and only when one is set.
                    // Otherwise TxHistDateToSort keeps whatever it held.
                    if (plan.TxCompletionDate != null)
                        plan.TxHistDateToSort = plan.TxCompletionDate.Value;
                }                    
                else if (plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.Scheduled)
                {
                    if (plan.TxCompletionDate != null)
                        plan.TxHistDateToSort = plan.TxCompletionDate.Value;
                }                    
                else if (plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.Referred)
                {
                    if (plan.TxDentalReference == null || plan.TxDentalReference == 0)
                    {
                        plan.TxHistDateToSort = plan.TxDate;
                        // Skips the linked-plan lookup below. Nothing else follows in the loop
                        // body.
                        continue;
                    }

                    var linkedPlan = this.Where(x => x.TxNumber == plan.TxDentalReference);

                    var linkedPlanListTemp = TDentalTreatmentPlanList.NewList();
                    linkedPlanListTemp.AddRange(linkedPlan);
                    if (linkedPlan.Any())
                    {
                        // A referred plan takes the dtmodfd of its linked plan, not that plan's
                        // TxDate. The value stays unchanged when the linked plan is not in this
                        // list.
                        plan.TxHistDateToSort = linkedPlanListTemp[0].Dtmodfd;
                    } 
                }
                else if (plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.Planned ||
                         plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.PreAuthQuoted ||
                         plan.TxStatus == (int)TDentalTreatmentPlan.TreatmentStatus.PreAuthDenied)
                {
                    // Planned and both pre-authorization statuses sort history by the plan's own
                    // dtmodfd.
                    plan.TxHistDateToSort = plan.Dtmodfd;
                }
                else
                {
                    // Any other status gets no history sort date.
                    plan.TxHistDateToSort = null;
                }
            }

           
        }

        #endregion
        }
}
