/*
 * Defines the editable status record with a numeric key, a key-tracking copy, and two
 * descriptions, each kept in a private backing field that GetProperty and SetProperty read and
 * write. Static factory methods route creation, lookup and deletion through the CSLA data portal
 * to the DataPortal_ methods in the companion partial file. Validation requires both descriptions
 * and limits each to 50 characters. StatusID and OriginalStatusID are compared on save to decide
 * between an in-place update and a re-key.
 */
using System;
using System.Linq.Expressions;
using Csla;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// TDentalTreatmentStatus business object (<see cref="TDentalTreatmentStatus"/>).
    /// </summary>
    [Serializable()]
    public partial class TDentalTreatmentStatus : BusinessBase<TDentalTreatmentStatus>, ICRUD
    {

	    #region Business Methods
    
        /// <summary>
        /// PrivateField registration means the value lives in the matching field below, passed by
        /// reference to SetProperty, which runs rules and change tracking on assignment.
        /// </summary>
        private static readonly PropertyInfo<Int32> _statusIDProperty = RegisterProperty<Int32>(p => p.StatusID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Int32> _originalStatusIDProperty = RegisterProperty<Int32>(p => p.OriginalStatusID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<String> _statusDescProperty = RegisterProperty<String>(p => p.StatusDesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<String> _statusShortDescProperty = RegisterProperty<String>(p => p.StatusShortDesc, string.Empty, RelationshipTypes.PrivateField);
	    
        private Int32 _statusID = _statusIDProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(primaryKey: true, isIdentity: true, isNullable: false)]
	    public Int32 StatusID
        {
            get { return GetProperty(_statusIDProperty, _statusID); }
            set { SetProperty(_statusIDProperty, ref _statusID, value); }
        }
        
        
        private Int32 _originalStatusID = _originalStatusIDProperty.DefaultValue;
	    /// <summary>
	    /// Internal because the key-change logic in DataPortal_Update relies on it matching the
	    /// row's stored key; assigning it by hand changes which row update and delete target.
	    /// </summary>
	    internal Int32 OriginalStatusID
        {
            get { return GetProperty(_originalStatusIDProperty, _originalStatusID); }
            set { SetProperty(_originalStatusIDProperty, ref _originalStatusID, value); }
        }
        
        private String _statusDesc = _statusDescProperty.DefaultValue;
        
	    public String StatusDesc
        {
            get { return GetProperty(_statusDescProperty, _statusDesc); }
            set { SetProperty(_statusDescProperty, ref _statusDesc, value); }
        }
        
        private String _statusShortDesc = _statusShortDescProperty.DefaultValue;
        
	    public String StatusShortDesc
        {
            get { return GetProperty(_statusShortDescProperty, _statusShortDesc); }
            set { SetProperty(_statusShortDescProperty, ref _statusShortDesc, value); }
        }
                
        #endregion
        
        #region Constructors

        private TDentalTreatmentStatus()
        {
			/* Require use of factory methods */
        }

        /// <summary>
        /// Sets only the key; OriginalStatusID stays at its default and the descriptions are not
        /// loaded.
        /// </summary>
        internal TDentalTreatmentStatus(Int32 statusID)
        {
            using (BypassPropertyChecks)
            {
                this._statusID = statusID;
            }
        }
	
	    /// <summary>
	    /// Builds an object from a reader already positioned on a row; Map also marks it old.
	    /// </summary>
	    internal TDentalTreatmentStatus(Csla.Data.SafeDataReader reader)
		{
		    Map(reader);
		}

		#endregion

        #region Validation Rules

        /// <summary>
        /// Returning false lets AddBusinessRules go on to add the Required and MaxLength rules,
        /// while returning true skips them.
        /// </summary>
        protected Boolean AddBusinessValidationRules()
        {
        	// return true/false to determine whether to continue with adding the default business validation rules (i.e. return false to stop)
            return false;
    	}

	    protected override void AddBusinessRules() {
	        base.AddBusinessRules();
	
	        if (AddBusinessValidationRules()) { return; }

            // StatusID has no rule, so zero or any other integer passes validation.
            BusinessRules.AddRule(new Required(_statusDescProperty));
            BusinessRules.AddRule(new MaxLength(_statusDescProperty, 50));
            BusinessRules.AddRule(new Required(_statusShortDescProperty));
            BusinessRules.AddRule(new MaxLength(_statusShortDescProperty, 50));


        }
        
        #endregion
        
        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }


        #endregion
        
        #region Factory Methods

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Factory methods")]
        public static TDentalTreatmentStatus NewTDentalTreatmentStatus()
        {
            // Runs DataPortal_Create, so the returned object is new and already carries broken
            // Required rules until both descriptions are set.
            return DataPortal.Create<TDentalTreatmentStatus>();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Factory methods")]
        public static TDentalTreatmentStatus GetByStatusID(Int32 statusID)
        {
            // Throws if no row has this StatusID, because DataPortal_Fetch never returns an empty
            // object.
            return DataPortal.Fetch<TDentalTreatmentStatus>(new TDentalTreatmentStatusCriteria() { StatusID = statusID });
        }
        public static void DeleteTDentalTreatmentStatus(Int32 statusID)
        {
            // Raises DBConcurrencyException when no row with this key exists.
            DataPortal.Delete<TDentalTreatmentStatus>(new TDentalTreatmentStatusCriteria() { StatusID = statusID });
        }

        public ICRUD SaveForRecordSetSupport()
        {
            // Save returns a separate instance, and callers should use the returned object instead
            // of this one.
            return this.Save();
        }

        #endregion

        #region Exists Command

        public static bool Exists(TDentalTreatmentStatusCriteria criteria)
        {
            return ExistsCommand.Execute<TDentalTreatmentStatusCriteria>(criteria);
        }
        #endregion
    }
}
