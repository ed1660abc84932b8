/*
 * Holds a procedure code as an editable CSLA business object and keeps its four prophylaxis flags
 * consistent. The setters only accept a main flag on a code that already has the matching prophy
 * flag, and they will not clear a prophy flag while its main flag is set. When a code becomes
 * main, OnPropertyChanged clears the main flag on the other codes in the parent TInsProcCodeList
 * that have it. Every flag change also recomputes ProphyRecall from the four flags. StandardFee
 * and IsInsuranceCode read the cached lists through their All properties.
 */
using Pritavik.Data.SmileLink;
using System;
using System.ComponentModel;
using System.Linq;

using Csla;
using Csla.Data;
using DPMS.Business.Clinical;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public partial class TInsProcCode : BusinessBase<TInsProcCode>, ITInsProcCode
    {
        private static readonly PropertyInfo<bool> _IsAdultProphyProperty = RegisterProperty<bool>(p => p.IsAdultProphy, string.Empty, RelationshipTypes.PrivateField);
        private bool _IsAdultProphy = _IsAdultProphyProperty.DefaultValue;
        public bool IsAdultProphy
        {
            get { return GetProperty(_IsAdultProphyProperty, _IsAdultProphy); }
            set
            {
                // A true value is always stored, but clearing is ignored while IsAdultMainProphy
                // is true, so the main flag never stands without its prophy flag.
                if (value || (!value && !IsAdultMainProphy))
                    SetProperty(_IsAdultProphyProperty, ref _IsAdultProphy, value);
            }
        }

        private static readonly PropertyInfo<bool> _IsChildProphyProperty = RegisterProperty<bool>(p => p.IsChildProphy, string.Empty, RelationshipTypes.PrivateField);
        private bool _IsChildProphy = _IsChildProphyProperty.DefaultValue;

        public bool IsChildProphy
        {
            get { return GetProperty(_IsChildProphyProperty, _IsChildProphy); }
            set
            {
                // This follows the same rule as IsAdultProphy: the child flag cannot be cleared
                // while IsChildMainProphy is set.
                if (value || (!value && !IsChildMainProphy))
                    SetProperty(_IsChildProphyProperty, ref _IsChildProphy, value);
            }
        }

        private static readonly PropertyInfo<bool> _IsAdultMainProphyProperty = RegisterProperty<bool>(p => p.IsAdultMainProphy, string.Empty, RelationshipTypes.PrivateField);
        private bool _IsAdultMainProphy = _IsAdultMainProphyProperty.DefaultValue;
        public bool IsAdultMainProphy
        {
            get { return GetProperty(_IsAdultMainProphyProperty, _IsAdultMainProphy); }
            set
            {
                // Only a true value on a code already marked IsAdultProphy is stored, and
                // assigning false here does nothing, so clearing goes through
                // UnsetAdultMainProphy.
                if (value && IsAdultProphy)
                    SetProperty(_IsAdultMainProphyProperty, ref _IsAdultMainProphy, value);
            }
        }

        private static readonly PropertyInfo<bool> _IsChildMainProphyProperty = RegisterProperty<bool>(p => p.IsChildMainProphy, string.Empty, RelationshipTypes.PrivateField);
        private bool _IsChildMainProphy = _IsChildMainProphyProperty.DefaultValue;
        public bool IsChildMainProphy
        {
            get { return GetProperty(_IsChildMainProphyProperty, _IsChildMainProphy); }
            set
            {
                // Only a true value on a code already marked IsChildProphy is stored, and false is
                // ignored, so clearing goes through UnsetChildMainProphy.
                if (value && IsChildProphy)
                    SetProperty(_IsChildMainProphyProperty, ref _IsChildMainProphy, value);
            }
        }



        /// <summary>
        /// The label joins the code and ADA description with " - ", and OnPropertyChanged raises
        /// its change whenever either part changes.
        /// </summary>
        public string CodeAndADADesc
        {
            get
            {
                return string.Format("{0} - {1}", ProcedureCode, ADADesc);
            }
        }


        public decimal StandardFee
        {
            get
            {
                var fee = default(decimal);


                // The fee comes from the first fee schedule whose ScheduleType is 1, then from
                // this procedure's amount in that schedule; it stays 0 if either lookup finds
                // nothing.
                var sched = TFeeScheduleList.All.FirstOrDefault(x => x.ScheduleType == 1);

                if (sched != null)
                {
                    var schedAmt = TFeeScheduleAmtList.All.FirstOrDefault(x => x.FeeID == sched.FeeID && x.ProcedureID == ProcedureCodeID);

                    if (schedAmt != null)
                        fee = schedAmt.Amount;
                }

                return fee;
            }
        }


        /// <summary>
        /// This plain auto property is not registered with CSLA, so setting it neither marks the
        /// object dirty nor raises PropertyChanged.
        /// </summary>
        public int? ProviderID { get; set; }

        #region Authorisation Rules
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // When this code becomes the main child prophy, the other codes in the same parent
            // list that are also main have the flag cleared, which leaves this one as the main;
            // nothing happens if the parent is not a TInsProcCodeList.
            if (propertyName == "IsChildMainProphy" && IsChildMainProphy)
            {
                var parentList = this.Parent as TInsProcCodeList;
                if (parentList != null)
                    foreach (var TheProcCode in parentList.Where(c => c.IsChildMainProphy && c != this))
                        TheProcCode.UnsetChildMainProphy();
            }
            // The same clearing is applied to the main adult prophy flag across the parent list.
            if (propertyName == "IsAdultMainProphy" && IsAdultMainProphy)
            {
                var parentList = this.Parent as TInsProcCodeList;
                if (parentList != null)
                    foreach (var TheProcCode in parentList.Where(c => c.IsAdultMainProphy && c != this))
                        TheProcCode.UnsetAdultMainProphy();
            }
            if (propertyName == "ProcedureCode" || propertyName == "ADADesc")
                base.OnPropertyChanged("CodeAndADADesc");

            // Any change to one of the four prophy flags recomputes ProphyRecall.
            switch (propertyName)
            {
                case "IsChildProphy":
                case "IsChildMainProphy":
                case "IsAdultProphy":
                case "IsAdultMainProphy":
                    SetProphyRecall();
                    break;
            }
            
        }

        protected bool AddBusinessValidationRules()
        {
            bool hasValidationRules = false;

            return hasValidationRules;
        }
        #region "AuthorizationRules"
        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Each allowed combination of the four flags maps to one ProphyRecalls value. For example,
        /// child prophy set, child main clear, and adult prophy and adult main set gives
        /// PROPHY_BOTH_ADULT_MAIN. The seven unmatched combinations each have a main flag without
        /// its prophy flag, which the setters refuse, and in those cases ProphyRecall is left
        /// unchanged.
        /// </summary>
        private void SetProphyRecall()
        {
            if (IsChildProphy && IsChildMainProphy && IsAdultProphy && IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_BOTH_ADULT_CHILD_MAIN;
            if (IsChildProphy && !IsChildMainProphy && IsAdultProphy && IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_BOTH_ADULT_MAIN;
            if (IsChildProphy && IsChildMainProphy && IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_BOTH_CHILD_MAIN;
            if (IsChildProphy && !IsChildMainProphy && IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_BOTH_CHILD_ADULT;
            if (!IsChildProphy && !IsChildMainProphy && IsAdultProphy && IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_ADULT_MAIN;
            if (IsChildProphy && IsChildMainProphy && !IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_CHILD_MAIN;
            if (!IsChildProphy && !IsChildMainProphy && IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_ADULT;
            if (IsChildProphy && !IsChildMainProphy && !IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_CHILD;
            if (!IsChildProphy && !IsChildMainProphy && !IsAdultProphy && !IsAdultMainProphy)
                ProphyRecall = (int)ProphyRecalls.PROPHY_NONE;
        }

        /// <summary>
        /// Clears the flag directly through SetProperty, because the IsChildMainProphy setter
        /// ignores false; OnPropertyChanged calls this on the other codes of the list.
        /// </summary>
        public void UnsetChildMainProphy()
        {
            SetProperty(_IsChildMainProphyProperty, ref _IsChildMainProphy, false);
        }
        public void UnsetAdultMainProphy()
        {
            SetProperty(_IsAdultMainProphyProperty, ref _IsAdultMainProphy, false);
        }

        /// <summary>
        /// Returns true only for a code that is not deleted and whose ProphyRecall includes a main
        /// adult or main child flag.
        /// </summary>
        public bool IsLastProphyRecallType()
        {
            if (Deleted)
                return false;

            if ((ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_CHILD_MAIN || 
                (ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_BOTH_CHILD_MAIN || 
                (ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_BOTH_ADULT_CHILD_MAIN || 
                (ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_ADULT_MAIN || 
                (ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_BOTH_ADULT_MAIN || 
                (ProphyRecalls)ProphyRecall == ProphyRecalls.PROPHY_BOTH_ADULT_CHILD_MAIN)
                return true;
            
            return false;
        }

        /// <summary>
        /// Searches the cached TInsProcCodeList.All for the ID and reports whether that code has
        /// Insurance set or a ProcedureCategory of 12 or lower; an unknown ID gives false.
        /// </summary>
        public static bool IsInsuranceCode(int ProcedureCodeID)
        {
            return TInsProcCodeList.All.FirstOrDefault(t => t.ProcedureCodeID == ProcedureCodeID
                    && (t.Insurance || t.ProcedureCategory <= 12)) != null;
        }
    }
}
