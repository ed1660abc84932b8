using Csla;
using DPMS.Business.Clinical;
using DPMS.Business.Extensions;
using DPMS.Business.Insurance;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Maint.Controllers
{
    /// <summary>
    /// A Maintenance Controller for the Procedure Codes Module
    /// </summary>
    /// <remarks>
    /// Maintenance controllers are to be used to provide business logic specific to the maintenance window, and will
    /// have access to all collections and objects required for the window to function.
    /// Functional controllers are to be used to provide a shared piece of business logic that can be injected into
    /// a Maint Controller or a existing non-window part of the application. This will be a small piece of shared
    /// code that doesn't require everything a window could need.
    ///
    /// Note that using DP and such from a business object is not allowed. Unit testing will suffer greatly if that
    /// is present.
    /// </remarks>
    public class ProcedureCodeController : Csla.BusinessBase<ProcedureCodeController>
    {
        #region Static
        /// <summary>
        /// A Dictionary for getting the string equivalents of Insurance categories
        /// </summary>
        public static Dictionary<ProcedureTypes, String> InsuranceCategoryDescriptionLookup = new Dictionary<ProcedureTypes, String>() {
            { ProcedureTypes.PROCTYPE_PREVENTIVE, "Preventive"},
            { ProcedureTypes.PROCTYPE_BASIC, "Basic"},
            { ProcedureTypes.PROCTYPE_MAJOR, "Major"},
            { ProcedureTypes.PROCTYPE_ORTHO, "Ortho" }};

        /// <summary>
        /// A Dictionary for getting the string equivalents of Dentition types
        /// </summary>
        public static Dictionary<DentitionType, String> DentitionTypeDescriptionLookup = new Dictionary<DentitionType, string>() {
            { DentitionType.DENTITION_BOTH, "Both" },
            { DentitionType.DENTITION_PRIMARY, "Primary" },
            { DentitionType.DENTITION_PERMANENT, "Permanent" },
            { DentitionType.DENTITION_NONE, "None" }};

        /// <summary>
        /// Maps each markup enum value to the label shown for where a procedure applies; cast to
        /// Int32 in the constructor for dropdown keys.
        /// </summary>
        public static Dictionary<TInsProcCode.ProcedureTypes, String> ApplyProcedureDescriptionToLookup = new Dictionary<TInsProcCode.ProcedureTypes, String>() {
            { TInsProcCode.ProcedureTypes.STATUS_SURFACE, "Surface" },
            { TInsProcCode.ProcedureTypes.STATUS_TOOTH, "Tooth" },
            { TInsProcCode.ProcedureTypes.STATUS_QUADRANT, "Quadrant" },
            { TInsProcCode.ProcedureTypes.STATUS_ARCH, "Arch" },
            { TInsProcCode.ProcedureTypes.STATUS_WHOLEMOUTH, "Whole Mouth" }};
        #endregion
        #region Properties
        /// <summary>
        /// A new procedure code that has no specified ProcCodeID and is not part of the Procedures List
        /// </summary>
        public TInsProcCode NewProcCode {
            get { return GetProperty(NewProcCodeProperty, _NewProcCode); }
            private set { SetProperty(NewProcCodeProperty, ref _NewProcCode, value); }
        }
        /// <summary>
        /// The list of procedure codes used throughout the program
        /// </summary>
        public TInsProcCodeList ProcedureCodes { get; private set; }
        /// <summary>
        /// The list of markup codes used with the new charting control
        /// </summary>
        public List<TDentalToothMarkUp> ToothMarkUps { get; private set; }
        private static readonly PropertyInfo<TInsProcCode> NewProcCodeProperty = RegisterProperty<TInsProcCode>(p => p.NewProcCode);
        private TInsProcCode _NewProcCode = NewProcCodeProperty.DefaultValue;
        #region Dropdowns
        /// <summary>
        /// A collection containing the common descriptions for the dentition types to be used when populating UI controls
        /// </summary>
        public List<KeyValuePair<Int32, String>> DentitionTypeDescriptions { get; private set; }
        /// <summary>
        /// A collection containing the descriptions for the markups to be used when populating UI controls
        /// </summary>
        public List<KeyValuePair<Int32, String>> ApplyProcedureDescriptions { get; private set; }
        /// <summary>
        /// A collection containing the descriptions for the insurance types when populating UI controls
        /// </summary>
        public List<KeyValuePair<Int32, String>> InsuranceCategoryDescriptions { get; private set; }
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Loads every list the window needs up front, so opening the window costs one pass over
        /// the caches rather than repeated lookups later.
        /// </summary>
        public ProcedureCodeController() : base()
        {
            ProcedureCodes = TInsProcCodeList.All;
            ToothMarkUps   = TDentalToothMarkUpList.All.ToList();
            // Enum keys become Int32 so UI controls can bind on a plain integer value; the order
            // of the dictionary literal becomes the dropdown order.
            DentitionTypeDescriptions = DentitionTypeDescriptionLookup.ToDictionary(item => (Int32)item.Key, item => item.Value).ToList();
            ApplyProcedureDescriptions = ApplyProcedureDescriptionToLookup.ToDictionary(item => (Int32)item.Key, item => item.Value).ToList();
            InsuranceCategoryDescriptions = InsuranceCategoryDescriptionLookup.ToDictionary(item => (Int32)item.Key, item => item.Value).ToList();

            // The supernumerary code IDs are copied out of the config here and only written back
            // in Save, so edits on the window stay local until then.
            SupernumeraryProcCodeID  = TConfig.TxEntrySettings.SupernumeraryProcCodeID;
            SupernumeraryExtractionCodeID = TConfig.TxEntrySettings.SupernumeraryExtractionProcCodeID;
        }
        #endregion

        /// <summary>
        /// Validity comes only from the code list; the controller's own properties, including the
        /// supernumerary IDs, take no part in it.
        /// </summary>
        public override bool IsValid => ProcedureCodes.IsValid;

        #region Controller Methods
        /// <summary>
        /// Restores the deleted flag on a procedure code
        /// </summary>
        /// <param name="code"></param>
        public void AddCodeToOffice(TInsProcCode code)
        {
            // A null code is ignored rather than thrown on, so the UI can call this with no
            // selection.
            if(code != null) code.Deleted = false;
        }
        /// <summary>
        /// Marks a procedure code as deleted using the deleted flag
        /// </summary>
        /// <param name="code"></param>
        public void RemoveCodeFromOffice(TInsProcCode code)
        {
            if(code != null) code.Deleted = true;
        }
        /// <summary>
        /// Saves all new and dirty procedure codes
        /// </summary>
        public void Save()
        {
            // This is a deferred query. The later Except reruns it, and that happens after the
            // first save, once those codes may no longer report IsNew.
            IEnumerable<TInsProcCode> newcodes = ProcedureCodes.Where(x => x.IsNew);
            TInsProcCodeList codeList = TInsProcCodeList.NewList();
            // Only the new codes go into a fresh list, so saving does not touch or reload the full
            // cached list.
            codeList.AddRange(newcodes); // Used this way so we don't ask for the full list from the database.

            // For Each new Insurance Code We need to add a corresponding fee schedule amt for all the other existing fee schedules
            foreach (var newcode in codeList.Save())
            {
                // Each saved new code gets a zero amount in every existing fee schedule, one Save
                // per schedule. With 3 new codes and 4 schedules that is 12 separate saves.
                foreach(var fee in TFeeScheduleList.All)
                {
                    TFeeScheduleAmt amt = TFeeScheduleAmt.NewTFeeScheduleAmt();
                    amt.FeeID = fee.FeeID;
                    // Uses the ID from the list Save returns, since the new codes only have a
                    // database-assigned ID after that save.
                    amt.ProcedureID = newcode.ProcedureCodeID;
                    amt.Amount = Decimal.Zero;
                    amt.LastModifiedUser = DPMS.Business.Security.Credential.SystemUser.UserID;
                    amt.Save();
                }
            }

            // Dirty codes that are not new are saved together in a second list, with one database
            // call for all of them.
            IEnumerable<TInsProcCode> newdirty = ProcedureCodes.Where(x => x.IsDirty).Except(newcodes); // Go Objects!
            // We do this to make sure we use one database call instead of hounding the database for each code
            codeList = TInsProcCodeList.NewList();
            codeList.AddRange(newdirty);
            codeList.Save();
            // Refresh for safe keeping
            TFeeScheduleAmtList.RefreshCache();
            // Caches are refreshed before ProcedureCodes is reassigned, so the window gets the
            // list as now stored, with the fee amounts just added.
            TInsProcCodeList.RefreshCache();
            ProcedureCodes = TInsProcCodeList.All;
            // The config is refreshed before the supernumerary IDs are applied, so values saved
            // elsewhere are reloaded and only these two settings are replaced.
            TConfig.RefreshCache();
            TConfig.TxEntrySettings.SupernumeraryProcCodeID = SupernumeraryProcCodeID;
            TConfig.TxEntrySettings.SupernumeraryExtractionProcCodeID = SupernumeraryExtractionCodeID;
            TConfig.SaveCurrent();
        }
        /// <summary>
        /// Clears the NewProcCode property so it is no longer present on the screen.
        /// </summary>
        public void SaveNewProcedureCode()
        {
            // The new code is already in ProcedureCodes from AddNew, so clearing the reference
            // leaves it there to be stored by Save.
            NewProcCode = null;
        }
        /// <summary>
        /// Removes the new procedure code from the list (so it is not saved) and sets it to null
        /// </summary>
        public void CancelNewProcedureCode()
        {
            if (NewProcCode != null)
            {
                // Removing it from the list is what keeps an abandoned new code out of the next
                // Save.
                ProcedureCodes.Remove(NewProcCode);
                NewProcCode = null;
            }
        }
        /// <summary>
        /// Adds a new procedure code to the list and sets the NewProcCode property
        /// </summary>
        public void GenerateNewProcedureCode()
        {
            // AddNew puts the code in ProcedureCodes at once; NewProcCode only tracks which entry
            // is being created.
            NewProcCode = ProcedureCodes.AddNew();
        }
        #endregion
        /// <summary>
        /// Recomputed on each read from active tooth-level codes, so codes marked deleted drop out
        /// of the choices straight away.
        /// </summary>
        public List<TInsProcCode> SupernumeraryCodes => ProcedureCodes.ActiveCodes().ToothCodes().ToList();
        public List<TInsProcCode> ExtractionCodes => ProcedureCodes.ActiveCodes().ExtractionCodes().ToList();
        public Int32?             SupernumeraryProcCodeID { get; set; }
        public Int32?             SupernumeraryExtractionCodeID { get; set; }
    }
}
