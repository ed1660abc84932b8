/*
 * Drives treatment-charting entry for one patient. A procedure code is picked, teeth, quadrants or
 * arches are clicked on the chart, and each Add turns the current selection into a
 * TreatmentChartHelper in a pending list. Selection state lives in shared fields (selected code,
 * selected teeth, enabled teeth, surface flags and chosen surfaces, provider, amount, current
 * helper) that the property setters, TrackTooth and the helper builders all read and reset. Edits
 * start by loading a saved plan or a listed helper back into that state. SaveExit or
 * SaveExitComplete then turn the pending list into TDentalTreatmentPlan objects without saving
 * them. The CSLA rules check for a code, a tooth, the surface count and the service date, and
 * IsValid reruns them on every read.
 */
using Csla;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Uses BusinessBase for OnPropertyChanged notifications and for the rule engine behind
    /// IsValid. State is kept in plain fields rather than registered properties, so the rules run
    /// only when IsValid calls CheckObjectRules.
    /// </summary>
    public class TreatmentController : BusinessBase<TreatmentController>
    {
        /// <summary>
        /// Permanent teeth in universal numbering, 1 to 32; each member name carries an underscore
        /// because a C# identifier cannot start with a digit.
        /// </summary>
        public enum Tooth
        {
            _1 = 1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16,
            _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32
        }

        /// <summary>
        /// Letters are numbered to share chart positions with permanent teeth: A is 4 and the
        /// letters count up to J at 13, then K restarts at 20 so that T lands on 29. These are the
        /// same 4–13 and 20–29 ranges that EnableSelectedTooth treats as positions able to hold a
        /// primary tooth, and parsing "C" yields 6 for a ToothID.
        /// </summary>
        public enum ChildTooth
        {
            A = 4, B, C, D, E, F, G, H, I, J, K = 20, L, M, N, O, P,
            Q, R, S, T
        }

        /// <summary>
        /// UL is declared first, so an unassigned Quadrant field holds UL. CreateHelperForEdit
        /// parses these names case-sensitively from a stored plan's tooth text.
        /// </summary>
        public enum Quadrant
        {
            UL, UR, LL, LR
        }

       

        /// <summary>
        /// UA is declared first, so an unassigned Arch field holds UA. Stored plans carry these
        /// names as their tooth text.
        /// </summary>
        public enum Arch
        {
            UA, LA
        }

        /// <summary>
        /// The aliases below share values with the four base members, so comparisons cannot tell an
        /// alias from its base member. Add equals Normal, Edit and Edit_Multiple_Entries equal
        /// EditOldProcedure, and CompleteEdit equals EditCompletedProcedure.
        /// </summary>
        public enum ChartMode
        {
            Normal,
            EditNewProcedure,
            EditOldProcedure,
            EditCompletedProcedure,
            // The entry window's names (inferred): Add is a fresh entry; Edit and Edit_Multiple_Entries
            // edit one or several saved planned items (the edit-old mode, whose preloaded entries the
            // window's Shown handler leaves alone); CompleteEdit edits a completed item; AddReturn
            // edits a listed item and goes back to adding.
            Add = Normal,
            Edit = EditOldProcedure,
            CompleteEdit = EditCompletedProcedure,
            /// <summary>
            /// Takes the value after CompleteEdit, which is 4, so it matches no base member. In
            /// this mode IsNormalMode and IsInEditMode are both false, and so is CanSaveEdit.
            /// </summary>
            AddReturn,
            Edit_Multiple_Entries = EditOldProcedure
        }

        /// <summary>
        /// FillEnabledTooth compares these as 0, 1 and 2 with the selected code's AnteriorPosterior
        /// value; any other value leaves no tooth enabled.
        /// </summary>
        internal enum ToothPosition
        {
            TOOTH_BOTH,
            TOOTH_ANTERIOR,
            TOOTH_POSTERIOR
        }

        /// <summary>
        /// Maps tooth text to its quadrant: 1–8 upper right, 9–16 upper left, 17–24 lower left and
        /// 25–32 lower right, with letters A–E, F–J, K–O and P–T split the same way. Every key
        /// appears again with an S suffix, mapped to the same quadrant. The static constructor
        /// builds it once.
        /// </summary>
        public static Dictionary<string, Quadrant> QuadrantToothMap;

        #region propties
        /// <summary>
        /// Null until EditCompletedProcedure stores the credential passed to it.
        /// </summary>
        public Credential User
        {
            get
            {
                return _Cred;
            }
        }

        /// <summary>
        /// True when at least one helper is pending and IsFromClinical is false.
        /// </summary>
        public bool CanSaveComplete
        {
            get
            {
                return !IsFromClinical && CanRemoveAllHelper;
            }
        }

        /// <summary>
        /// A plain save needs a pending helper and no back-dated entry. The ServiceDate setter
        /// raises this property because IsBackDated can read ServiceDate.
        /// </summary>
        public bool CanSaveExit
        {
            get
            {
                return !IsBackDated && CanRemoveAllHelper;
            }
        }

        public bool IsFromClinical { get; set; }

        /// <summary>
        /// Reads through ProcCodesToAdd, so each check also re-sorts the pending list. Raised by
        /// the ProcCodesToAdd setter and RemoveAllHelper, but not by Add.
        /// </summary>
        public bool CanRemoveAllHelper
        {
            get
            {
                return ProcCodesToAdd.Count > 0;
            }
        }

        /// <summary>
        /// Raised by the CurrentHelperSelected setter alongside that property's own notification.
        /// </summary>
        public bool CanClearEditHelper
        {
            get
            {
                return _CurrentHelperSelected != null;
            }
        }

        /// <summary>
        /// Besides marking the list row being edited, the selected helper lends its Number and any
        /// nonzero TxNumber to every helper the builders create until it is cleared. SaveEditHelper
        /// relies on this so the replacement keeps the removed helper's place and its link to a
        /// saved plan.
        /// </summary>
        public TreatmentChartHelper CurrentHelperSelected
        {
            get
            {
                return _CurrentHelperSelected;
            }
            set
            {
                _CurrentHelperSelected = value;
                OnPropertyChanged("CurrentHelperSelected");
                OnPropertyChanged("CanClearEditHelper");
            }
        }

        /// <summary>
        /// Each read builds a new list ordered by Number and stores it back in the field, so a list
        /// reference taken earlier is no longer the one Add fills. OrderBy is stable, so helpers
        /// with equal Numbers keep their insertion order.
        /// </summary>
        public List<TreatmentChartHelper> ProcCodesToAdd
        {
            get
            {
                _ProcCodesToAdd = _ProcCodesToAdd.OrderBy(x => x.Number).ToList();
                return _ProcCodesToAdd;
            }
            set
            {
                _ProcCodesToAdd = value;
                OnPropertyChanged("CanRemoveAllHelper");
            }
        }

        /// <summary>
        /// Keys are the chart positions allowed for the selected code. The value is true when only
        /// a primary tooth can be charted at that position, and false when the permanent tooth can
        /// be.
        /// </summary>
        public Dictionary<int, bool> EnabledTooth
        {
            get
            {
                return _EnabledTooth;
            }
        }

        /// <summary>
        /// Date the pending items are charted for; each new helper copies it into OriginalDate.
        /// </summary>
        DateTime _ServiceDate;
        TreatmentChartHelper _CurrentHelperSelected;
        ChartMode _Mode;
        TOCADoc _SelectedProvider;
        List<TreatmentChartHelper> _ProcCodesToAdd;
        Dictionary<int, bool> _EnabledTooth;
        Credential _Cred;
        /// <summary>
        /// These seven flags mark which surfaces the chart offers for the clicked tooth; the
        /// surfaces the user actually chose are kept in _SelectedSurfaces.
        /// </summary>
        bool _Distal;

        bool _Mesial;

        bool _Buccal;

        bool _Lingual;

        bool _Occlusal;

        bool _Facial;

        bool _Incisal;

        /// <summary>
        /// Each helper built afterward takes its ProviderID and Provider from this.
        /// CreateHelperForEdit and SetUpHelper change it as a side effect.
        /// </summary>
        public TOCADoc SelectedProvider
        {
            get
            {
                return _SelectedProvider;
            }
            set
            {
                _SelectedProvider = value;
                OnPropertyChanged("SelectedProvider");
            }
        }

        /// <summary>
        /// True for DentitionType 0, 1 or 2, and false for null, any other type or no selected
        /// code. Paired with IsPermanent (null, 0, 1 or 3), this gives: 0 or 1 allow both kinds, 2
        /// primary only, 3 and null permanent only.
        /// </summary>
        public bool IsPrimary
        {
            get
            {
                var res = false;
                if (SelectedProcCode != null)
                {
                    if (_SelectedProcCode.DentitionType == 0)
                    {
                        res = true;
                    }
                    else if (_SelectedProcCode.DentitionType == 1 || _SelectedProcCode.DentitionType == 2)
                    {
                        res = true;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Unlike IsPrimary, a null DentitionType counts here, so a code without a dentition type
        /// charts permanent teeth only.
        /// </summary>
        public bool IsPermanent
        {
            get
            {
                var res = false;
                if (SelectedProcCode != null)
                {
                    if (SelectedProcCode.DentitionType == null || SelectedProcCode.DentitionType == 0)
                    {
                        res = true;
                    }
                    else if (SelectedProcCode.DentitionType == 1 || SelectedProcCode.DentitionType == 3)
                    {
                        res = true;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Its PatsNumber becomes the TxPatsNumber of every new plan built by SaveExit and
        /// SaveExitComplete.
        /// </summary>
        public TPat CurrentPatient { get; private set; }

        decimal _ProcedureAmount;

        /// <summary>
        /// Copied into helpers created by Add. The SelectedProcCode setter overwrites it with the
        /// code's StandardFee unless a mode counted by IsInEditMode is active, so set the amount
        /// after the code.
        /// </summary>
        public decimal ProcedureAmount
        {
            get
            {
                return _ProcedureAmount;
            }
            set
            {
                _ProcedureAmount = value;
                OnPropertyChanged("ProcedureAmount");
            }
        }

        /// <summary>
        /// Type 3 is the value that Add and CreateHelperForEdit route to quadrant helpers; type 4,
        /// below, is routed to arch helpers.
        /// </summary>
        public bool IsQuadrantSelect
        {
            get
            {
                if (_SelectedProcCode != null)
                {
                    return _SelectedProcCode.ProcedureType == 3;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool IsArchSelect
        {
            get
            {
                if (_SelectedProcCode != null)
                {
                    return _SelectedProcCode.ProcedureType == 4;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Feeds the ToothRequired rule and expects SelectedProcCode to be set. A tooth is demanded
        /// only when the code is outside category 901, which Add expands through the explosion
        /// list, and its ProcedureType is set and is neither 0 nor 5. In that case an empty
        /// SelectedTeeth fails the rule.
        /// </summary>
        bool NeedTooth
        {
            get
            {
                var res = false;

                if (SelectedProcCode.ProcedureCategory == 901)
                {
                    res = false;
                }

                else if (SelectedProcCode.ProcedureType == null || (SelectedProcCode.ProcedureType != null && SelectedProcCode.ProcedureType.Value == 5) || (SelectedProcCode.ProcedureType != null && SelectedProcCode.ProcedureType.Value == 0))
                {
                    res = false;
                }

                else
                {
                    res = SelectedTeeth.Count == 0;
                }

                return res;
            }
        }

        /// <summary>
        /// Compares _SelectedSurfaces.Count with the code's NumberOfSurfaceAllowed. An allowance of
        /// 0 fails only when nothing is chosen and ProcedureType is 1. Allowances 1 to 3 need
        /// exactly that many surfaces, 4 needs at least four, and 5 needs at least three. Any other
        /// allowance, or no selected code, passes. Example: an allowance of 2 passes with two
        /// chosen surface IDs and fails with three.
        /// </summary>
        bool IsSurfaceInValid
        {
            get
            {
                var res = false;
                if (SelectedProcCode != null)
                {
                    switch (SelectedProcCode.NumberOfSurfaceAllowed)
                    {
                        case 0:
                            if (_SelectedSurfaces.Count == 0)
                            {
                                if (SelectedProcCode.ProcedureType == 1)
                                {
                                    res = true;
                                }
                                else
                                {
                                    res = false;
                                }
                            }
                            else
                            {
                                res = false;
                            }
                            break;
                        case 1:
                            if (_SelectedSurfaces.Count == SelectedProcCode.NumberOfSurfaceAllowed)
                            {
                            }
                            else
                            {
                                res = true;
                            }
                            break;

                        case 2:
                            if (_SelectedSurfaces.Count == SelectedProcCode.NumberOfSurfaceAllowed)
                            {
                            }
                            else
                            {
                                res = true;
                            }
                            break;

                        case 3:
                            if (_SelectedSurfaces.Count == SelectedProcCode.NumberOfSurfaceAllowed)
                            {
                            }
                            else
                            {
                                res = true;
                            }
                            break;

                        case 4:
                            if (_SelectedSurfaces.Count >= SelectedProcCode.NumberOfSurfaceAllowed)
                            {
                            }
                            else
                            {
                                res = true;
                            }
                            break;

                        case 5:
                            if (_SelectedSurfaces.Count >= 3)
                            {
                            }
                            else
                            {
                                res = true;
                            }
                            break;
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// In EditOldProcedure mode, several preloaded items can always be saved, but a single one
        /// only when it is not back-dated. In other modes the result is true in the edit modes and
        /// false in Normal and AddReturn.
        /// </summary>
        public bool CanSaveEdit
        {
            get
            {
                if (Mode == ChartMode.EditOldProcedure)
                {
                    if (IsEditMultiple)
                    {
                        return true;
                    }
                    else
                    {
                        return !IsBackDated && IsInEditMode;
                    }
                }
                else
                {
                    return IsInEditMode;
                }
            }
        }

        /// <summary>
        /// With exactly one pending helper, this compares the controller's ServiceDate, not the
        /// helper's date, with the construction-time _TodayDate. Otherwise it is true when any
        /// helper's OriginalDate falls on an earlier day, and an empty list gives false. Example:
        /// two helpers dated today and yesterday give true.
        /// </summary>
        public bool IsBackDated
        {
            get
            {
                var res = false;
                if (_ProcCodesToAdd.Count == 1)
                {
                    var first = _ProcCodesToAdd.First();
                    if (ServiceDate < _TodayDate.Date)
                    {
                        res = true;
                    }
                }
                else
                {
                    foreach (var item in _ProcCodesToAdd)
                    {
                        if (item.OriginalDate.Date < _TodayDate.Date)
                        {
                            res = true;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Rebuilt on every read. A new, unsaved TOCADoc with an empty name comes first as a blank
        /// choice, followed by the non-deleted providers ordered by initials. Choosing the blank
        /// entry leaves SelectedProvider non-null, so helpers take that object's ID and empty name
        /// rather than null.
        /// </summary>
        public List<TOCADoc> DocsList
        {
            get
            {
                var docs = TOCADocList.All.Where(x => !x.Deleted).OrderBy(x => x.OCADocsInitials);
                var res = new List<TOCADoc>();
                var none = TOCADoc.NewTOCADoc();
                none.OCADocsName = string.Empty;
                res.Add(none);
                res.AddRange(docs);
                return res;
            }
        }

        public bool Incisal
        {
            get
            {
                return _Incisal;
            }
            set
            {
                _Incisal = value;
                OnPropertyChanged("Incisal");
            }
        }

        public bool Facial
        {
            get
            {
                return _Facial;
            }
            set
            {
                _Facial = value;
                OnPropertyChanged("Facial");
            }
        }

        public bool Occlusal
        {
            get
            {
                return _Occlusal;
            }
            set
            {
                _Occlusal = value;
                OnPropertyChanged("Occlusal");
            }
        }

        public bool Lingual
        {
            get
            {
                return _Lingual;
            }
            set
            {
                _Lingual = value;
                OnPropertyChanged("Lingual");
            }
        }

        public bool Buccal
        {
            get
            {
                return _Buccal;
            }
            set
            {
                _Buccal = value;
                OnPropertyChanged("Buccal");
            }
        }

        public bool Mesial
        {
            get
            {
                return _Mesial;
            }
            set
            {
                _Mesial = value;
                OnPropertyChanged("Mesial");
            }
        }

        public bool Distal
        {
            get
            {
                return _Distal;
            }
            set
            {
                _Distal = value;
                OnPropertyChanged("Distal");
            }
        }

        TInsProcCode _SelectedProcCode;

        public TInsProcCode SelectedProcCode
        {
            get
            {
                return _SelectedProcCode;
            }
            // Runs in a fixed order: the amount is set from StandardFee outside edit modes, then
            // the enabled teeth are set, then the selected teeth are cleared. A code outside
            // category 900 with a null or type-5 ProcedureType enables no tooth; all other codes
            // go through FillEnabledTooth. Setting null skips both of the first steps and leaves
            // EnabledTooth as it was, but SelectedTeeth is still cleared.
            set
            {
                _SelectedProcCode = value;
                if (_SelectedProcCode != null)
                {
                    if (!IsInEditMode)
                    {
                        ProcedureAmount = _SelectedProcCode.StandardFee;
                    }
                    if (_SelectedProcCode.ProcedureCategory != 900 && (_SelectedProcCode.ProcedureType == null || _SelectedProcCode.ProcedureType == 5))
                    {
                        _EnabledTooth.Clear();
                    }
                    else
                    {
                        FillEnabledTooth();
                    }
                }
                // to clear the selectedtooth and disable some of the zone
                ClearSelectedTeeth();
                OnPropertyChanged("SelectedProcCode");
                OnPropertyChanged("ChartEnabled");
            }
        }

        /// <summary>
        /// Rebuilds EnabledTooth from AnteriorPosterior: "both" covers 1–32, anterior covers 6–11
        /// and 22–27, and posterior covers 1–5, 12–21 and 28–32. It clears first because
        /// EnableSelectedTooth uses Dictionary.Add, which throws on a key already present. Example:
        /// a posterior, primary-only code enables only 4, 5, 12, 13, 20, 21, 28 and 29, each
        /// flagged true.
        /// </summary>
        void FillEnabledTooth()
        {
            if (_SelectedProcCode != null)
            {
                EnabledTooth.Clear();
                switch (_SelectedProcCode.AnteriorPosterior)
                {
                    case (int)ToothPosition.TOOTH_BOTH:
                        for (int i = 1; i <= 32; i++)
                        {
                            EnableSelectedTooth(i);
                        }
                        break;
                    case (int)ToothPosition.TOOTH_ANTERIOR:
                        for (int i = 6; i <= 11; i++)
                        {
                            EnableSelectedTooth(i);
                        }
                        for (int i = 22; i <= 27; i++)
                        {
                            EnableSelectedTooth(i);
                        }
                        break;
                    case (int)ToothPosition.TOOTH_POSTERIOR:
                        for (int i = 1; i <= 5; i++)
                        {
                            EnableSelectedTooth(i);
                        }

                        for (int i = 12; i <= 21; i++)
                        {
                            EnableSelectedTooth(i);
                        }

                        for (int i = 28; i <= 32; i++)
                        {
                            EnableSelectedTooth(i);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Positions 4–13 and 20–29 can hold either dentition. They are added when the code allows
        /// either kind, and flagged true when it allows primary teeth only. Every other position is
        /// added, flagged false, only for codes that allow permanent teeth.
        /// </summary>
        void EnableSelectedTooth(int intTooth)
        {
            //Init tooth
            if (((intTooth > 3) && (intTooth < 14)) || ((intTooth > 19) && (intTooth < 30)))
            {
                if (IsPrimary || IsPermanent)
                {
                    EnabledTooth.Add(intTooth, !IsPermanent);
                }
            }
            else
            { //Perm only
                if (IsPermanent)
                {
                    EnabledTooth.Add(intTooth, false);
                }
            }
        }

        void ClearSelectedTeeth()
        {
            _SelectedTooth.Clear();
        }

        /// <summary>
        /// The code list offered for picking. Null means the next read reloads all non-deleted
        /// codes sorted by code; the constructor fills it unsorted.
        /// </summary>
        List<TInsProcCode> _ProcCodes;

        public List<TInsProcCode> ProcCodes
        {
            get
            {
                if (_ProcCodes == null)
                {
                    _ProcCodes = TInsProcCodeList.All.Where(x => !x.Deleted).OrderBy(x => x.ProcedureCode).ToList();
                }
                return _ProcCodes;
            }
            set
            {
                _ProcCodes = value;
                OnPropertyChanged("ProcCodes");
            }
        }

        /// <summary>
        /// False with no code, with a null ProcedureType, for type 5 and for category 902; true
        /// otherwise. The SelectedProcCode setter raises it.
        /// </summary>
        public bool ChartEnabled
        {
            get
            {
                var res = false;
                if (_SelectedProcCode != null)
                {
                    if (_SelectedProcCode.ProcedureType != null)
                    {
                        if (_SelectedProcCode.ProcedureType.Value == 5 || _SelectedProcCode.ProcedureCategory == 902)
                        {
                            res = false;
                        }
                        else
                        {
                            res = true;
                        }
                    }
                    else
                    {
                        res = false;
                    }
                }
                return res;
            }
        }

        public bool IsEditNewProcedure
        {
            get
            {
                return Mode == ChartMode.EditNewProcedure;
            }
        }

        public bool IsEditOldProcedure
        {
            get
            {
                return Mode == ChartMode.EditOldProcedure;
            }
        }

        public bool IsEditCompletedProcedure
        {
            get
            {
                return Mode == ChartMode.EditCompletedProcedure;
            }
        }

        public bool IsInEditMode
        {
            get
            {
                return IsEditOldProcedure || IsEditNewProcedure || IsEditCompletedProcedure;
            }
        }

        public bool IsNormalMode
        {
            get
            {
                return Mode == ChartMode.Normal;
            }
        }

        /// <summary>
        /// True in every mode except EditNewProcedure; IsEditReadOnly below works the same way for
        /// EditOldProcedure.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return !IsEditNewProcedure;
            }
        }

        public bool IsEditReadOnly
        {
            get
            {
                return !IsEditOldProcedure;
            }
        }

        /// <summary>
        /// Counting reads ProcCodesToAdd, which also re-sorts the pending list.
        /// </summary>
        public bool IsEditMultiple
        {
            get
            {
                return IsEditOldProcedure && ProcCodesToAdd.Count() > 1;
            }
        }

        /// <summary>
        /// Adds a not-back-dated check to IsEditMultiple. With several helpers, IsBackDated checks
        /// each helper's own OriginalDate.
        /// </summary>
        public bool CanEditSaveExit
        {
            get
            {
                return IsEditOldProcedure && ProcCodesToAdd.Count() > 1 && !IsBackDated;
            }
        }

        public ChartMode Mode
        {
            get
            {
                return _Mode;
            }
            // Raises only IsEditNewProcedure, so bindings on the other mode-derived properties are
            // not notified when the mode changes.
            set
            {
                _Mode = value;
                OnPropertyChanged("IsEditNewProcedure");
            }
        }

        /// <summary>
        /// Positions clicked on the chart; the bool is true when the click was on the primary tooth
        /// at that position. Quadrant and arch selection fill it with whole blocks flagged false.
        /// </summary>
        Dictionary<int, bool> _SelectedTooth;

        public Dictionary<int, bool> SelectedTeeth
        {
            get
            {
                return _SelectedTooth;
            }
        }

        /// <summary>
        /// True when SetSurface found at least one surface for the last tooth handled.
        /// </summary>
        public bool IsSurfaceEnabled
        {
            get
            {
                return Incisal || Facial || Occlusal || Lingual || Buccal || Mesial || Distal;
            }
        }

        public DateTime ServiceDate
        {
            get
            {
                return _ServiceDate;
            }
            // Raises only CanSaveExit, although CanSaveEdit also reads ServiceDate through
            // IsBackDated when a single helper is pending.
            set
            {
                _ServiceDate = value;
                OnPropertyChanged("CanSaveExit");
            }
        }

        /// <summary>
        /// Requires only a code; tooth and surface checks are left to the rules behind IsValid.
        /// </summary>
        public bool CanAdd
        {
            get
            {
                return SelectedProcCode != null;
            }
        }

        /// <summary>
        /// Construction time, stamped into each new helper's EntryDate; edited helpers take theirs
        /// from the saved plan's TxDate instead.
        /// </summary>
        public DateTime EntryDate { get; private set; }

        #endregion propties

        static TreatmentController()
        {
            // Built once for the process, before the type is first used.
            QuadrantToothMap = new Dictionary<string, Quadrant>
            {
                { "1", Quadrant.UR }, { "1S", Quadrant.UR }, { "2", Quadrant.UR }, { "2S", Quadrant.UR },
                { "3", Quadrant.UR }, { "3S", Quadrant.UR }, { "4", Quadrant.UR }, { "4S", Quadrant.UR },
                { "5", Quadrant.UR }, { "5S", Quadrant.UR }, { "6", Quadrant.UR }, { "6S", Quadrant.UR },
                { "7", Quadrant.UR }, { "7S", Quadrant.UR }, { "8", Quadrant.UR }, { "8S", Quadrant.UR },
                { "9", Quadrant.UL }, { "9S", Quadrant.UL }, { "10", Quadrant.UL }, { "10S", Quadrant.UL },
                { "11", Quadrant.UL }, { "11S", Quadrant.UL }, { "12", Quadrant.UL }, { "12S", Quadrant.UL },
                { "13", Quadrant.UL }, { "13S", Quadrant.UL }, { "14", Quadrant.UL }, { "14S", Quadrant.UL },
                { "15", Quadrant.UL }, { "15S", Quadrant.UL }, { "16", Quadrant.UL }, { "16S", Quadrant.UL },
                { "17", Quadrant.LL }, { "17S", Quadrant.LL }, { "18", Quadrant.LL }, { "18S", Quadrant.LL },
                { "19", Quadrant.LL }, { "19S", Quadrant.LL }, { "20", Quadrant.LL }, { "20S", Quadrant.LL },
                { "21", Quadrant.LL }, { "21S", Quadrant.LL }, { "22", Quadrant.LL }, { "22S", Quadrant.LL },
                { "23", Quadrant.LL }, { "23S", Quadrant.LL }, { "24", Quadrant.LL }, { "24S", Quadrant.LL },
                { "25", Quadrant.LR }, { "25S", Quadrant.LR }, { "26", Quadrant.LR }, { "26S", Quadrant.LR },
                { "27", Quadrant.LR }, { "27S", Quadrant.LR }, { "28", Quadrant.LR }, { "28S", Quadrant.LR },
                { "29", Quadrant.LR }, { "29S", Quadrant.LR }, { "30", Quadrant.LR }, { "30S", Quadrant.LR },
                { "31", Quadrant.LR }, { "31S", Quadrant.LR }, { "32", Quadrant.LR }, { "32S", Quadrant.LR },
                { "A", Quadrant.UR }, { "AS", Quadrant.UR }, { "B", Quadrant.UR }, { "BS", Quadrant.UR },
                { "C", Quadrant.UR }, { "CS", Quadrant.UR }, { "D", Quadrant.UR }, { "DS", Quadrant.UR },
                { "E", Quadrant.UR }, { "ES", Quadrant.UR },
                { "F", Quadrant.UL }, { "FS", Quadrant.UL }, { "G", Quadrant.UL }, { "GS", Quadrant.UL },
                { "H", Quadrant.UL }, { "HS", Quadrant.UL }, { "I", Quadrant.UL }, { "IS", Quadrant.UL },
                { "J", Quadrant.UL }, { "JS", Quadrant.UL },
                { "K", Quadrant.LL }, { "KS", Quadrant.LL }, { "L", Quadrant.LL }, { "LS", Quadrant.LL },
                { "M", Quadrant.LL }, { "MS", Quadrant.LL }, { "N", Quadrant.LL }, { "NS", Quadrant.LL },
                { "O", Quadrant.LL }, { "OS", Quadrant.LL },
                { "P", Quadrant.LR }, { "PS", Quadrant.LR }, { "Q", Quadrant.LR }, { "QS", Quadrant.LR },
                { "R", Quadrant.LR }, { "RS", Quadrant.LR }, { "S", Quadrant.LR }, { "SS", Quadrant.LR },
                { "T", Quadrant.LR }, { "TS", Quadrant.LR }
            };
        }

        /// <summary>
        /// One clock reading from DateTimer.Now sets the service date, the entry date and
        /// _TodayDate, so all three agree. _TodayDate never changes afterward, so it stays "today"
        /// for IsBackDated even if the entry stays open past midnight. Mode starts at Normal, its
        /// default value.
        /// </summary>
        public TreatmentController(TPat currentpatient)
        {
            _SelectedTooth = new Dictionary<int, bool>();
            _ProcCodes = TInsProcCodeList.All.Where(x => !x.Deleted).ToList();
            _EnabledTooth = new Dictionary<int, bool>();
            _ProcCodesToAdd = new List<TreatmentChartHelper>();
            _SelectedSurfaces = new List<int>();
            var dt = DateTimer.Now;
            ServiceDate = dt;
            EntryDate = dt;
            _TodayDate = dt;
            CurrentPatient = currentpatient;
        }

        /// <summary>
        /// For ProcedureType 1, the flags are rebuilt from reference data: the tooth info found by
        /// the ID as text, then the surface IDs linked to that tooth's type, then one flag per
        /// surface. For other types, or a tooth without info, all flags and chosen surfaces are
        /// cleared. The ID is looked up as given, whether or not the click was on a primary tooth.
        /// </summary>
        void SetSurface(int toothID)
        {
            if (SelectedProcCode.ProcedureType == 1)
            {
                TToothInfo toothInfo = TToothInfoList.FilterByUniversalNumber(toothID.ToString());
                if (toothInfo != null)
                {
                    ResetSurface();
                    var surfaceID = TToothSurfaceLinkList.FilterByToothType(toothInfo.Type).Select(x => x.Surface).ToArray();
                    foreach (var item in TToothSurfaceList.FilterBySurfaceIDArray(surfaceID))
                    {
                        SetSurfaceEnabled(item, true);
                    }
                }
                else
                {
                    ResetSurface();
                    return;
                }
            }
            else
            {
                ResetSurface();
            }
        }

        /// <summary>
        /// Also empties _SelectedSurfaces, so handling another tooth click discards surfaces
        /// already chosen.
        /// </summary>
        void ResetSurface()
        {
            Incisal = false;
            Facial = false;
            Occlusal = false;
            Lingual = false;
            Buccal = false;
            Mesial = false;
            Distal = false;
            _SelectedSurfaces.Clear();
        }

        /// <summary>
        /// An ID equal to the facial and incisal values combined sets no flag, and an ID matching
        /// no case is ignored as well.
        /// </summary>
        void SetSurfaceEnabled(TToothSurface item, bool value)
        {
            switch ((ToothSurfaces)item.SurfaceID)
            {
                case ToothSurfaces.SURFACE_INCISAL:
                    Incisal = value;
                    break;

                case ToothSurfaces.SURFACE_FACIAL:
                    Facial = value;
                    break;

                case ToothSurfaces.SURFACE_FACIAL | ToothSurfaces.SURFACE_INCISAL:
                    break;

                case ToothSurfaces.SURFACE_OCCLUSAL:
                    Occlusal = value;
                    break;

                case ToothSurfaces.SURFACE_LINGUAL:
                    Lingual = value;
                    break;

                case ToothSurfaces.SURFACE_BUCCAL:
                    Buccal = value;
                    break;

                case ToothSurfaces.SURFACE_MESIAL:
                    Mesial = value;
                    break;

                case ToothSurfaces.SURFACE_DISTAL:
                    Distal = value;
                    break;
            }
        }

        /// <summary>
        /// Handles one chart click and returns the ID of a tooth just deselected, or null;
        /// SelectedProcCode must be set. In the edit modes every type except quadrant and arch is
        /// limited to one tooth. Otherwise the code's type chooses single, multiple, quadrant or
        /// arch selection, and whole-mouth codes ignore the click. A code without a type selects
        /// one tooth unless it is in category 902. Surface flags are then refreshed for the clicked
        /// tooth in every case.
        /// </summary>
        public int? TrackTooth(int toothID, bool isChild)
        {
            int? result = null;
            if (_SelectedProcCode.ProcedureType != null)
            {
                if ((IsInEditMode) && (SelectedProcCode.ProcedureType != 3) && (SelectedProcCode.ProcedureType != 4))
                {
                    result = SingleSelect(toothID, isChild, result);
                }
                else
                {
                    switch ((TInsProcCode.ProcedureTypes)_SelectedProcCode.ProcedureType.Value)
                    {
                        case TInsProcCode.ProcedureTypes.STATUS_WHOLEMOUTH:
                            break;

                        case TInsProcCode.ProcedureTypes.STATUS_NONE:
                        case TInsProcCode.ProcedureTypes.STATUS_SURFACE:
                            result = SingleSelect(toothID, isChild, result);
                            break;

                        case TInsProcCode.ProcedureTypes.STATUS_TOOTH:
                            result = MultipleSelect(toothID, isChild, result);
                            break;

                        case TInsProcCode.ProcedureTypes.STATUS_QUADRANT:
                            result = QuadrantSelect(toothID, isChild, result);
                            break;

                        case TInsProcCode.ProcedureTypes.STATUS_ARCH:
                            result = ArchSelect(toothID, isChild, result);
                            break;
                    }
                }
            }
            else
            {
                if (_SelectedProcCode.ProcedureCategory != 902)
                {
                    result = SingleSelect(toothID, isChild, result);
                }
            }

            SetSurface(toothID);
            return result;
        }

        /// <summary>
        /// Replaces the selection with the clicked tooth's whole arch, 1–16 or 17–32, all flagged
        /// permanent; an ID outside 1–32 leaves the selection empty. It always returns null and
        /// does not use the isChild or result arguments.
        /// </summary>
        int? ArchSelect(int toothID, bool isChild, int? result)
        {
            _SelectedTooth.Clear();
            if (toothID >= 1 && toothID <= 16)
            {
                for (var i = 1; i <= 16; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            else if (toothID >= 17 && toothID <= 32)
            {
                for (var i = 17; i <= 32; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the selection with the clicked tooth's block of eight, flagged permanent, and
        /// always returns null. Example: clicking 20 selects 17 through 24, which
        /// MakeQuadrantHelper later reads as LL because 24 is present.
        /// </summary>
        int? QuadrantSelect(int toothID, bool isChild, int? result)
        {
            _SelectedTooth.Clear();
            if (toothID >= 1 && toothID <= 8)
            {
                for (var i = 1; i <= 8; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            else if (toothID >= 9 && toothID <= 16)
            {
                for (var i = 9; i <= 16; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            else if (toothID >= 17 && toothID <= 24)
            {
                for (var i = 17; i <= 24; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            else if (toothID >= 25 && toothID <= 32)
            {
                for (var i = 25; i <= 32; i++)
                {
                    _SelectedTooth.Add(i, false);
                }
            }
            return null;
        }

        /// <summary>
        /// Toggles one tooth within a multi-tooth selection. A permanent click adds the tooth
        /// flagged false, or, if the position is already selected in either form, removes it and
        /// returns its ID. A primary click adds the tooth flagged true, turns an existing permanent
        /// entry into a primary one, or removes an existing primary entry and returns its ID.
        /// Example: two primary clicks on 6 first add it and then remove it, returning 6.
        /// </summary>
        int? MultipleSelect(int toothID, bool isChild, int? result)
        {
            if (isChild)
            {
                if (SelectedTeeth.ContainsKey(toothID))
                {
                    if (SelectedTeeth[toothID])
                    {
                        SelectedTeeth.Remove(toothID);
                        result = toothID;
                    }
                    else
                    {
                        SelectedTeeth[toothID] = true;
                    }
                }
                else
                {
                    SelectedTeeth.Add(toothID, isChild);
                }
            }
            else
            {
                if (SelectedTeeth.ContainsKey(toothID))
                {
                    if (SelectedTeeth[toothID])
                    {
                        if (isChild)
                        {
                            SelectedTeeth[toothID] = false;
                            result = toothID;
                        }
                        else
                        {
                            SelectedTeeth.Remove(toothID);
                            result = toothID;
                        }
                    }
                    else
                    {
                        SelectedTeeth.Remove(toothID);
                        result = toothID;
                    }
                }
                else
                {
                    SelectedTeeth.Add(toothID, isChild);
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps at most one tooth. Clicking the selected tooth in the same form clears the
        /// selection and returns its ID. Clicking it in the other form switches its flag. Any other
        /// tooth replaces the selection.
        /// </summary>
        int? SingleSelect(int toothID, bool isChild, int? result)
        {
            if (_SelectedTooth.ContainsKey(toothID))
            {
                if (_SelectedTooth[toothID] == isChild)
                {
                    _SelectedTooth.Clear();
                    result = toothID;
                }
                else
                {
                    _SelectedTooth[toothID] = isChild;
                }
            }
            else
            {
                _SelectedTooth.Clear();
                //Select Item, update treatment if item is in the treatment zone
                _SelectedTooth.Add(toothID, isChild);
            }
            return result;
        }

        /// <summary>
        /// Starts from a fresh copy of all non-deleted codes and keeps those whose code or
        /// description contains the text, ignoring case. It sorts them by code and assigns through
        /// the setter so the list binding is notified. An empty string keeps every code, and a null
        /// string throws.
        /// </summary>
        public void Search(string searchText)
        {
            _ProcCodes = TInsProcCodeList.All.Where(x => !x.Deleted).ToList();

            var filtered = ProcCodes.Where(x => x.ProcedureCode.ToLower().Contains(searchText.ToLower()) || x.ProcedureCodeDesc.ToLower().Contains(searchText.ToLower())).OrderBy(x => x.ProcedureCode).ToList();
            ProcCodes = filtered.ToList();
        }

        /// <summary>
        /// Narrows the list to the code with that ID, or to nothing; unlike Search, it does not
        /// sort.
        /// </summary>
        public void SearchByProcCode(int procCode)
        {
            _ProcCodes = TInsProcCodeList.All.Where(x => !x.Deleted).ToList();
            var filtered = ProcCodes.Where(x => x.ProcedureCodeID == procCode);
            ProcCodes = filtered.ToList();
        }

        /// <summary>
        /// Surface IDs the user chose, in click order with duplicates kept; IsSurfaceInValid counts
        /// them.
        /// </summary>
        List<int> _SelectedSurfaces;

        /// <summary>
        /// Construction-time date used by IsBackDated, and the fallback service date for edited
        /// plans without a completion date.
        /// </summary>
        DateTime _TodayDate;

        /// <summary>
        /// Turns the current selection into pending helpers. A category 901 code adds one helper
        /// per non-deleted explosion entry; each is priced at its component's standard fee and
        /// placed by the entry's own tooth text, not the chart selection. Type 3 and 4 codes add
        /// one quadrant or arch helper. Otherwise each selected tooth gets its own helper, or one
        /// toothless helper is added when nothing is selected. Surfaces and teeth are cleared
        /// afterward, so the next Add starts from an empty chart.
        /// </summary>
        public void Add(string comments, int? surface, bool IsSupernumerary = false)
        {
            if (_SelectedProcCode.ProcedureCategory == 901)
            {
                // explosion
                //Search Explosion List

                var explosions = TInsExplosionList.All.Where(x => x.ExplosionCodeNum == _SelectedProcCode.ProcedureCodeID && !x.Deleted);

                foreach (var item in explosions)
                {
                    var procCode = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == item.ProcCodeNum);
                    if (procCode != null)
                    {
                        // Explosion helpers leave CurrentHelperSelected unchanged and pass no
                        // amount, so ProcedureAmount does not apply to them.
                        var helper = MakeTreatmentHelper(new KeyValuePair<int, bool>(), procCode, comments, null, item);
                        helper.IsSupernumerary = IsSupernumerary;
                        // Blank or "WM" text marks whole mouth, and digits give a permanent tooth.
                        // Anything else is read as a ChildTooth letter ignoring case, so "c"
                        // becomes 6 flagged as a child tooth, and text that is no member name
                        // throws.
                        if (string.IsNullOrWhiteSpace(item.Tooth) || item.Tooth == "WM")
                        {
                            helper.IsWholeMouth = true;
                        }
                        else
                        {
                            int toothPrim = 0;
                            if (int.TryParse(item.Tooth, out toothPrim))
                            {
                                helper.ToothID = toothPrim;
                            }
                            else
                            {
                                toothPrim = (int)(ChildTooth)Enum.Parse(typeof(ChildTooth), item.Tooth, true);
                                helper.ToothID = toothPrim;
                                helper.IsChildTooth = true;
                            }
                        }
                        _ProcCodesToAdd.Add(helper);
                    }
                }
            }
            else
            {
                if (SelectedProcCode.ProcedureType == 3)
                {
                    var helper = MakeQuadrantHelper(comments, SelectedProcCode);
                    helper.IsSupernumerary = IsSupernumerary;
                    _ProcCodesToAdd.Add(helper);
                    CurrentHelperSelected = helper;
                }
                else if (SelectedProcCode.ProcedureType == 4)
                {
                    var helper = MakeArchHelper(comments, SelectedProcCode);
                    helper.IsSupernumerary = IsSupernumerary;
                    _ProcCodesToAdd.Add(helper);
                    CurrentHelperSelected = helper;
                }
                else if (SelectedTeeth.Any())
                {
                    // Each helper made here becomes the selected one, so the helpers after it copy
                    // its Number. Example: with an empty list, no prior selection and teeth 3 and
                    // 4 selected, both helpers get Number 1.
                    foreach (KeyValuePair<int, bool> selectedTooth in SelectedTeeth)
                    {
                        if (_SelectedProcCode.ProcedureType != null)
                        {
                            // For type 2, a surface of 0 is stored as no surface; other types pass
                            // the surface through unchanged, so 0 is kept for them.
                            if (_SelectedProcCode.ProcedureType == 2)
                            {
                                if (surface.HasValue && surface.Value != 0)
                                {
                                    var helper = MakeTreatmentHelper(selectedTooth, _SelectedProcCode, comments, surface.Value, null, ProcedureAmount);
                                    helper.IsSupernumerary = IsSupernumerary;
                                    _ProcCodesToAdd.Add(helper);
                                    CurrentHelperSelected = helper;
                                }
                                else
                                {
                                    var helper = MakeTreatmentHelper(selectedTooth, _SelectedProcCode, comments, null, null, ProcedureAmount);
                                    helper.IsSupernumerary = IsSupernumerary;
                                    _ProcCodesToAdd.Add(helper);
                                    CurrentHelperSelected = helper;
                                }
                            }
                            else
                            {
                                var helper = MakeTreatmentHelper(selectedTooth, _SelectedProcCode, comments, surface, null, ProcedureAmount);
                                helper.IsSupernumerary = IsSupernumerary;
                                _ProcCodesToAdd.Add(helper);
                                CurrentHelperSelected = helper;
                            }
                        }
                        else
                        {
                            var helper = MakeTreatmentHelper(selectedTooth, _SelectedProcCode, comments, surface, null, ProcedureAmount);
                            helper.IsSupernumerary = IsSupernumerary;
                            _ProcCodesToAdd.Add(helper);
                            CurrentHelperSelected = helper;
                        }
                    }
                }
                else
                {
                    var helper = MakeTreatmentHelper(new KeyValuePair<int, bool>(), _SelectedProcCode, comments, null, null, ProcedureAmount);
                    helper.IsSupernumerary = IsSupernumerary;
                    _ProcCodesToAdd.Add(helper);
                    CurrentHelperSelected = helper;
                }
            }
            ResetSurface();
            SelectedTeeth.Clear();
            // Only the list is announced here; CanRemoveAllHelper and the save flags are not
            // raised.
            OnPropertyChanged("ProcCodesToAdd");
        }

        /// <summary>
        /// Reads the arch from SelectedTeeth: 1 present gives UA and 17 present gives LA. With
        /// neither, for example when no tooth was clicked, ArchType keeps its default UA. Numbering
        /// follows the selected helper if there is one, otherwise the next position in the list,
        /// and the surface is always empty.
        /// </summary>
        TreatmentChartHelper MakeArchHelper(string comments, TInsProcCode procCode)
        {
            var result = new TreatmentChartHelper();
            result.IsArch = true;
            if (_CurrentHelperSelected != null)
            {
                result.Number = _CurrentHelperSelected.Number;
                if (_CurrentHelperSelected.TxNumber != 0)
                {
                    result.TxNumber = _CurrentHelperSelected.TxNumber;
                }
            }
            else
            {
                result.Number = ProcCodesToAdd.Count + 1;
            }
            result.EntryDate = EntryDate;
            result.OriginalDate = ServiceDate;
            result.Surface = string.Empty;
            result.SurfaceID = null;
            result.ProcedureCode = procCode.ProcedureCode;
            result.ProcedureCodeID = procCode.ProcedureCodeID;
            result.ProcedureCodeDesc = procCode.ProcedureCodeDesc;
            result.Amount = ProcedureAmount;
            result.Category = procCode.ProcedureCategory;
            if (SelectedTeeth.Keys.Contains(1))
            {
                result.ArchType = Arch.UA;
            }
            else if (SelectedTeeth.Keys.Contains(17))
            {
                result.ArchType = Arch.LA;
            }
            result.ProviderID = SelectedProvider == null ? (int?)null : SelectedProvider.OCADocPrimary;
            result.Provider = SelectedProvider == null ? null : SelectedProvider.OCADocsName;
            result.Comments = comments;
            return result;
        }

        /// <summary>
        /// Probes one tooth per quadrant block, 1, 9, 24 and 32, which works because QuadrantSelect
        /// always fills a whole block. With no teeth selected, QuadrantType keeps its default UL.
        /// </summary>
        TreatmentChartHelper MakeQuadrantHelper(string comments, TInsProcCode procCode)
        {
            var result = new TreatmentChartHelper();
            result.IsQuadrant = true;
            if (_CurrentHelperSelected != null)
            {
                result.Number = _CurrentHelperSelected.Number;
                if (_CurrentHelperSelected.TxNumber != 0)
                {
                    result.TxNumber = _CurrentHelperSelected.TxNumber;
                }
            }
            else
            {
                result.Number = ProcCodesToAdd.Count + 1;
            }
            result.EntryDate = EntryDate;
            result.OriginalDate = ServiceDate;
            result.Surface = string.Empty;
            result.SurfaceID = null;
            result.ProcedureCode = procCode.ProcedureCode;
            result.ProcedureCodeID = procCode.ProcedureCodeID;
            result.ProcedureCodeDesc = procCode.ProcedureCodeDesc;
            result.Amount = ProcedureAmount;
            result.Category = procCode.ProcedureCategory;
            if (SelectedTeeth.Keys.Contains(1))
            {
                result.QuadrantType = Quadrant.UR;
            }
            else if (SelectedTeeth.Keys.Contains(9))
            {
                result.QuadrantType = Quadrant.UL;
            }
            else if (SelectedTeeth.Keys.Contains(24))
            {
                result.QuadrantType = Quadrant.LL;
            }
            else if (SelectedTeeth.Keys.Contains(32))
            {
                result.QuadrantType = Quadrant.LR;
            }
            result.ProviderID = SelectedProvider == null ? (int?)null : SelectedProvider.OCADocPrimary;
            result.Provider = SelectedProvider == null ? null : SelectedProvider.OCADocsName;
            result.Comments = comments;
            return result;
        }

        /// <summary>
        /// Builds a tooth-level or whole-mouth helper priced at the given amount, or at the code's
        /// standard fee when none is passed, as for explosion components. Codes with a null or
        /// type-5 ProcedureType become whole mouth. Otherwise the pair supplies the tooth and its
        /// child flag, where a key of 0 means no tooth. With an explosion entry the surface comes
        /// from that entry. Without one it comes from the argument, and no surface yields the
        /// description for 0 with a null SurfaceID.
        /// </summary>
        TreatmentChartHelper MakeTreatmentHelper(KeyValuePair<int, bool> selectedTooth, TInsProcCode procCode, string comments, int? surface = null, TInsExplosion item = null, decimal? amount = null)
        {
            var result = new TreatmentChartHelper();
            if (_CurrentHelperSelected != null)
            {
                result.Number = _CurrentHelperSelected.Number;
                if (_CurrentHelperSelected.TxNumber != 0)
                {
                    result.TxNumber = _CurrentHelperSelected.TxNumber;
                }
            }
            else
            {
                result.Number = ProcCodesToAdd.Count + 1;
            }
            result.EntryDate = EntryDate;
            result.OriginalDate = ServiceDate;
            result.ProcedureCode = procCode.ProcedureCode;
            result.ProcedureCodeID = procCode.ProcedureCodeID;
            result.ProcedureCodeDesc = procCode.ProcedureCodeDesc;
            result.Amount = amount ?? procCode.StandardFee;
            result.Category = procCode.ProcedureCategory;

            if (item != null)
            {
                if (procCode.ProcedureType == null || procCode.ProcedureType == 5)
                {
                    result.IsWholeMouth = true;
                }
                else
                {
                    if (selectedTooth.Value)
                    {
                        result.IsChildTooth = true;
                    }
                    result.ToothID = selectedTooth.Key;
                }

                result.Surface = TDentalTreatmentPlan.GetToothSurfaceDesc(item.Surface);
                result.SurfaceID = item.Surface;
            }
            else
            {
                if (procCode.ProcedureType == null || procCode.ProcedureType == 5)
                    result.IsWholeMouth = true;
                else
                {
                    if (selectedTooth.Value)
                        result.IsChildTooth = true;
                    if (selectedTooth.Key != 0)
                        result.ToothID = selectedTooth.Key;
                }
                result.Surface = surface.HasValue ? TDentalTreatmentPlan.GetToothSurfaceDesc(surface.Value) : TDentalTreatmentPlan.GetToothSurfaceDesc(0);
                result.SurfaceID = surface.HasValue ? surface.Value : (int?)null;
            }

            result.ProviderID = SelectedProvider == null ? (int?)null : SelectedProvider.OCADocPrimary;
            result.Provider = SelectedProvider == null ? null : SelectedProvider.OCADocsName;
            result.Comments = comments;

            return result;
        }

        /// <summary>
        /// Loads a pending, unsaved helper back into the chart. The mode, amount, supernumerary
        /// flag and teeth come from the helper. Its provider is selected when found; otherwise the
        /// current provider stays. The selection is cleared first because SelectHelperTeeth uses
        /// Dictionary.Add. The selected code is not changed here.
        /// </summary>
        public void EditNewProcedure(TreatmentChartHelper helper, bool IsSupernumerary = false)
        {
            Mode = ChartMode.EditNewProcedure;
            SelectedTeeth.Clear();

            CurrentHelperSelected = helper;
            ProcedureAmount = helper.Amount;
            helper.IsSupernumerary = IsSupernumerary;
            SelectHelperTeeth(helper);

            if (helper.ProviderID != null)
            {
                var provider = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == helper.ProviderID.Value);
                if (provider != null)
                {
                    SelectedProvider = provider;
                }
            }
        }

        /// <summary>
        /// Applies only the current provider, to every helper in the list; a mode of
        /// EditNewProcedure then returns to Normal.
        /// </summary>
        public void SaveMultipleEditHelper(string comments, List<TreatmentChartHelper> helperList)
        {
            foreach (var item in helperList)
            {
                item.ProviderID = SelectedProvider == null ? (int?)null : SelectedProvider.OCADocPrimary;
                item.Provider = SelectedProvider == null ? null : SelectedProvider.OCADocsName;
            }
            if (Mode == ChartMode.EditNewProcedure)
            {
                Mode = ChartMode.Normal;
            }
            OnPropertyChanged("ProcCodesToAdd");
        }

        /// <summary>
        /// Replaces the selected helper by removing it and running Add on the current chart state.
        /// Because CurrentHelperSelected is still set during Add, the replacement keeps the old
        /// Number and nonzero TxNumber. For non-explosion codes, Add then selects the new helper,
        /// so CurrentHelperSelected points at the replacement afterward.
        /// </summary>
        public void SaveEditHelper(string comments, int? surface, bool IsSupernumerary = false)
        {
            if (CurrentHelperSelected != null)
            {
                ProcCodesToAdd.Remove(CurrentHelperSelected);
                Add(comments, surface, IsSupernumerary);
                if (Mode == ChartMode.EditNewProcedure)
                {
                    Mode = ChartMode.Normal;
                }

                OnPropertyChanged("ProcCodesToAdd");
            }
        }

        /// <summary>
        /// Does nothing when no helper is selected. The remaining helpers keep their Numbers, so
        /// gaps can appear in the sequence.
        /// </summary>
        public void RemoveSelectedHelper()
        {
            if (CurrentHelperSelected != null)
            {
                ProcCodesToAdd.Remove(_CurrentHelperSelected);
                CurrentHelperSelected = null;
                OnPropertyChanged("ProcCodesToAdd");
            }
        }

        /// <summary>
        /// Also raises CanRemoveAllHelper, which Add and RemoveSelectedHelper do not.
        /// </summary>
        public void RemoveAllHelper()
        {
            ProcCodesToAdd.Clear();
            CurrentHelperSelected = null;
            OnPropertyChanged("ProcCodesToAdd");
            OnPropertyChanged("CanRemoveAllHelper");
        }

        /// <summary>
        /// Resets the picking state for a fresh entry. Assigning null to ProcCodes makes the next
        /// read reload the full sorted list, dropping any search filter. Surface flags, the pending
        /// list and the mode are kept.
        /// </summary>
        public void ClearAll()
        {
            EnabledTooth.Clear();
            _SelectedSurfaces.Clear();
            SelectedTeeth.Clear();
            ProcCodes = null;
            SelectedProcCode = null;
            SelectedProvider = null;
            ProcedureAmount = 0;
        }

        /// <summary>
        /// Keeps the selected code and amount but clears the provider; the code list reloads in
        /// full on its next read.
        /// </summary>
        public void ClearAllButProcCode()
        {
            EnabledTooth.Clear();
            _SelectedSurfaces.Clear();
            SelectedTeeth.Clear();
            ProcCodes = null;
            SelectedProvider = null;
        }

        /// <summary>
        /// Keeps the provider and the current code list, including any search filter.
        /// </summary>
        public void ClearAllButProvider()
        {
            EnabledTooth.Clear();
            _SelectedSurfaces.Clear();
            SelectedTeeth.Clear();
            SelectedProcCode = null;
            ProcedureAmount = 0;
        }

        /// <summary>
        /// Leaves an edit by resetting the surface flags, which ClearAll alone does not do. It then
        /// clears the chart state and returns to Normal, keeping the pending list.
        /// </summary>
        public void EndEditHelper()
        {
            ResetSurface();
            SelectedTeeth.Clear();
            EnabledTooth.Clear();
            ClearAll();
            Mode = ChartMode.Normal;
        }

        /// <summary>
        /// Does not check for duplicates, and each call counts toward the surface-count rule;
        /// RemoveSurface removes only the first matching entry.
        /// </summary>
        public void AddSurface(int surfaceID)
        {
            _SelectedSurfaces.Add(surfaceID);
        }

        public void RemoveSurface(int surfaceID)
        {
            _SelectedSurfaces.Remove(surfaceID);
        }

        /// <summary>
        /// Preloads a saved plan as a pending helper numbered after those already listed. Nothing
        /// happens when no plan or code is found, and a plan without TxProcNumber throws. The code
        /// is selected before Search, which narrows the list to codes containing that code's text.
        /// In a non-edit mode the code's setter resets ProcedureAmount to the standard fee, while
        /// the helper keeps the plan's amount.
        /// </summary>
        public void EditOldProcedure(int txNumber, bool IsSupernumerary = false)
        {
            TreatmentChartHelper helper = new TreatmentChartHelper();
            helper.Number = ProcCodesToAdd.Count + 1;
            var plan = TDentalTreatmentPlan.GetByTxNumber(txNumber);
            if (plan != null)
            {
                var procCode = TInsProcCode.GetByProcedureCodeID(plan.TxProcNumber.Value);
                if (procCode != null)
                {
                    SelectedProcCode = procCode;
                    Search(procCode.ProcedureCode);
                    CreateHelperForEdit(txNumber, helper, plan, procCode);
                    _ProcCodesToAdd.Add(helper);
                    // The entry window's list of procedures shows the preloaded item.
                    OnPropertyChanged("ProcCodesToAdd");
                }
            }
        }

        /// <summary>
        /// Works like EditOldProcedure, but first sets the helper's supernumerary flag from the
        /// argument. CreateHelperForEdit overwrites that flag when a tooth-level plan has tooth
        /// text. The credential is kept for User only when both the plan and the code are found.
        /// </summary>
        public void EditCompletedProcedure(int txNumber, Credential cred, bool IsSupernumerary = false)
        {
            TreatmentChartHelper helper = new TreatmentChartHelper();
            helper.Number = ProcCodesToAdd.Count + 1;
            helper.IsSupernumerary = IsSupernumerary;
            var plan = TDentalTreatmentPlan.GetByTxNumber(txNumber);
            if (plan != null)
            {
                var procCode = TInsProcCode.GetByProcedureCodeID(plan.TxProcNumber.Value);
                if (procCode != null)
                {
                    SelectedProcCode = procCode;
                    Search(procCode.ProcedureCode);
                    CreateHelperForEdit(txNumber, helper, plan, procCode);
                    _ProcCodesToAdd.Add(helper);
                    OnPropertyChanged("ProcCodesToAdd");
                    _Cred = cred;
                }
            }
        }

        /// <summary>
        /// Copies a saved plan into the helper: the service date comes from the completion date, or
        /// today when there is none, and the entry date from TxDate. Quadrant and arch codes parse
        /// TxTooth as an exact member name such as "UR" or "LA". Tooth-level codes pass it through
        /// ReturnToothWithOutSupernumerary; digits then give a permanent tooth, a letter a
        /// ChildTooth, and blank text no tooth. It also sets SelectedProvider, with a lookup that
        /// does not skip deleted providers, while ProviderID keeps the plan's value even without a
        /// match.
        /// </summary>
        private void CreateHelperForEdit(int txNumber, TreatmentChartHelper helper, TDentalTreatmentPlan plan, TInsProcCode procCode)
        {
            helper.OriginalDate = plan.TxCompletionDate ?? _TodayDate;
            helper.EntryDate = plan.TxDate;
            helper.TxNumber = txNumber;
            helper.ProcedureCode = procCode.ProcedureCode;
            helper.ProcedureCodeID = procCode.ProcedureCodeID;
            helper.ProcedureCodeDesc = procCode.ProcedureCodeDesc;
            helper.Amount = plan.TxAmount;
            helper.Category = procCode.ProcedureCategory;
            if (procCode.ProcedureType == null || procCode.ProcedureType == 5)
            {
                helper.IsWholeMouth = true;
            }
            else if (procCode.ProcedureType == 3)
            {
                helper.IsQuadrant = true;
                var quadrant = (Quadrant)Enum.Parse(typeof(Quadrant), plan.TxTooth, false);
                helper.QuadrantType = quadrant;
            }
            else if (procCode.ProcedureType == 4)
            {
                helper.IsArch = true;
                var arch = (Arch)Enum.Parse(typeof(Arch), plan.TxTooth, false);
                helper.ArchType = arch;
            }
            else
            {
                var toothNumber = 0;

                if (!string.IsNullOrWhiteSpace(plan.TxTooth))
                {
                    var toothData = TreatmentChartHelper.ReturnToothWithOutSupernumerary(plan.TxTooth);
                    var isInt = int.TryParse(toothData, out toothNumber);
                    helper.IsSupernumerary = TreatmentChartHelper.IsSupernumeraryByToothString(plan.TxTooth);
                    if (isInt)
                    {
                        helper.IsChildTooth = false;
                        helper.ToothID = toothNumber;
                    }
                    else
                    {
                        var childNumber = (int)(ChildTooth)Enum.Parse(typeof(ChildTooth), toothData, true);
                        helper.ToothID = childNumber;
                        helper.IsChildTooth = true;
                    }
                }
            }
            helper.Surface = plan.TxSurface == null ? TDentalTreatmentPlan.GetToothSurfaceDesc(0) : TDentalTreatmentPlan.GetToothSurfaceDesc(plan.TxSurface.Value);
            helper.SurfaceID = plan.TxSurface == null ? (int?)null : plan.TxSurface.Value;
            SelectedProvider = plan.TxProvider != null ? TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == plan.TxProvider.Value) : null;
            helper.ProviderID = plan.TxProvider == null ? (int?)null : plan.TxProvider;
            helper.Provider = SelectedProvider == null ? null : SelectedProvider.OCADocsName;
            helper.Comments = plan.TxComments;
        }

        /// <summary>
        /// Loads a listed helper for editing. The code is set first because its setter clears the
        /// selected teeth and may overwrite the amount; the helper's amount, date and teeth then
        /// replace those values. A provider ID with no match clears the provider, while a null ID
        /// leaves the current one. If the code is not found, teeth are not cleared beforehand, and
        /// SelectHelperTeeth throws on a tooth already selected.
        /// </summary>
        public void SetUpHelper(TreatmentChartHelper helper)
        {
            var procCode = TInsProcCode.GetByProcedureCodeID(helper.ProcedureCodeID);
            if (procCode != null)
            {
                SelectedProcCode = procCode;
            }
            CurrentHelperSelected = helper;

            ProcedureAmount = helper.Amount;
            ServiceDate = helper.OriginalDate;
            SelectHelperTeeth(helper);

            if (helper.ProviderID != null)
            {
                var provider = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == helper.ProviderID.Value);
                if (provider != null)
                {
                    SelectedProvider = provider;
                }
                else
                {
                    SelectedProvider = null;
                }
            }
            SetSurface(helper.ToothID);
        }

        /// <summary>Adds the helper's teeth to SelectedTeeth: its quadrant's or arch's, or its one tooth;
        /// none for a whole-mouth helper.</summary>
        private void SelectHelperTeeth(TreatmentChartHelper helper)
        {
            if (!helper.IsWholeMouth)
            {
                if (helper.IsQuadrant)
                {
                    var quadrant = helper.QuadrantType;
                    switch (quadrant)
                    {
                        case Quadrant.UL:
                            for (var i = 9; i <= 16; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;

                        case Quadrant.UR:
                            for (var i = 1; i <= 8; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;

                        case Quadrant.LL:
                            for (var i = 17; i <= 24; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;

                        case Quadrant.LR:
                            for (var i = 25; i <= 32; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;
                    }
                }
                else if (helper.IsArch)
                {
                    var arch = helper.ArchType;
                    switch (arch)
                    {
                        case Arch.UA:
                            for (var i = 1; i <= 16; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;

                        case Arch.LA:
                            for (var i = 17; i <= 32; i++)
                            {
                                SelectedTeeth.Add(i, false);
                            }
                            break;
                    }
                }
                else
                {
                    // The single tooth keeps the helper's child flag, while quadrant and arch
                    // teeth are flagged permanent; any key already present makes Add throw.
                    SelectedTeeth.Add(helper.ToothID, helper.IsChildTooth);
                }
            }
        }

        /// <summary>
        /// Converts each pending helper into a plan for the caller to save. In EditOldProcedure
        /// mode, each helper's TxNumber refetches its plan, and only tooth, amount, comments,
        /// surface and provider are overwritten. Otherwise a new plan takes the helper's service
        /// date as TxDate along with its code. Category 902 helpers become referrals with no
        /// amount, provider or appointment. The mode is read inside the loop but is the same for
        /// every helper.
        /// </summary>
        public List<TDentalTreatmentPlan> SaveExit()
        {
            var result = new List<TDentalTreatmentPlan>();
            var currDateTime = DateTimer.Now;
            foreach (TreatmentChartHelper helper in ProcCodesToAdd)
            {
                if (Mode == ChartMode.EditOldProcedure)
                {
                    var plan = TDentalTreatmentPlan.GetByTxNumber(helper.TxNumber);
                    plan.TxTooth = helper.Tooth;
                    plan.TxAmount = helper.Amount;
                    plan.TxComments = helper.Comments;
                    plan.TxSurface = helper.SurfaceID ?? null;
                    plan.TxProvider = helper.ProviderID ?? (int?)null;
                    result.Add(plan);
                }
                else
                {
                    var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                    plan.TxPatsNumber = CurrentPatient.PatsNumber;
                    plan.TxDate = helper.OriginalDate;
                    plan.TxTooth = helper.Tooth;
                    plan.TxAmount = helper.Amount;
                    plan.TxComments = helper.Comments;

                    plan.TxSurface = helper.SurfaceID ?? null;
                    plan.TxProcNumber = helper.ProcedureCodeID;
                    plan.TxProvider = helper.ProviderID ?? (int?)null;

                    if (helper.Category == 902)
                    {
                        plan.TxAmount = 0;
                        plan.TxProvider = null;
                        plan.TxApptID = null;
                        plan.TxStatus = (int)TDentalTreatmentPlan.TxStatusType.REFERRED;
                    }

                    result.Add(plan);
                }
            }

            return result;
        }

        /// <summary>
        /// Records the charted work as done. New plans are dated now, and a service date on an
        /// earlier day is kept as BackDatedDate; the same rule updates BackDatedDate on plans
        /// refetched in EditOldProcedure mode. Example: a helper dated yesterday gets TxDate now
        /// and BackDatedDate yesterday. Category 902 referrals get neither a back date nor a
        /// completion date.
        /// </summary>
        public List<TDentalTreatmentPlan> SaveExitComplete()
        {
            var result = new List<TDentalTreatmentPlan>();
            var currDateTime = DateTimer.Now;

            foreach (TreatmentChartHelper helper in ProcCodesToAdd)
            {
                if (Mode == ChartMode.EditOldProcedure)
                {
                    var plan = TDentalTreatmentPlan.GetByTxNumber(helper.TxNumber);
                    plan.TxTooth = helper.Tooth;
                    plan.TxAmount = helper.Amount;
                    plan.TxComments = helper.Comments;
                    plan.TxSurface = helper.SurfaceID ?? null;
                    plan.TxProvider = helper.ProviderID ?? (int?)null;
                    if (helper.OriginalDate.Date < currDateTime.Date)
                    {
                        plan.BackDatedDate = helper.OriginalDate;
                    }
                    else
                    {
                        plan.BackDatedDate = null;
                    }

                    result.Add(plan);
                }
                else
                {
                    var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                    plan.TxPatsNumber = CurrentPatient.PatsNumber;
                    plan.TxDate = currDateTime;
                    plan.TxTooth = helper.Tooth;
                    plan.TxAmount = helper.Amount;
                    plan.TxComments = helper.Comments;

                    plan.TxSurface = helper.SurfaceID ?? null;
                    plan.TxProcNumber = helper.ProcedureCodeID;
                    plan.TxProvider = helper.ProviderID ?? (int?)null;
                    if (helper.OriginalDate.Date < currDateTime.Date)
                    {
                        plan.BackDatedDate = helper.OriginalDate;
                    }
                    else
                    {
                        plan.BackDatedDate = null;
                    }
                    if (helper.Category == 902)
                    {
                        plan.TxAmount = 0;
                        plan.TxProvider = null;
                        plan.TxApptID = null;
                        plan.TxStatus = (int)TDentalTreatmentPlan.TxStatusType.REFERRED;
                        plan.BackDatedDate = null;
                        plan.TxCompletionDate = null;
                    }
                    result.Add(plan);
                }
            }
            return result;
        }

        /// <summary>
        /// Charts and saves one procedure without the chart UI, using a throwaway controller. With
        /// no provider given, the first non-deleted provider is used, or null if there is none. No
        /// tooth is selected, so a tooth-level code yields one toothless helper, and a quadrant or
        /// arch code one with the default UL or UA. An explosion code yields one plan per component
        /// at its standard fee, ignoring TxAmount. Each plan is replaced by the object Save
        /// returns, only the first is returned, and an empty result throws.
        /// </summary>
        public static TDentalTreatmentPlan AddTreatment(TPat _CurrentPat, TInsProcCode procCode, decimal TxAmount, string comments = "", TOCADoc doc = null)
        {
            if (doc == null)
            {
                doc = TOCADocList.All.FirstOrDefault(x => !x.Deleted);
            }

            var TreatmentController = new TreatmentController(_CurrentPat);
            TreatmentController.SelectedProcCode = procCode;
            TreatmentController.SelectedProvider = doc;
            TreatmentController.ProcedureAmount = TxAmount;
            TreatmentController.Add(comments, null);

            var plans = TreatmentController.SaveExit();
            for (var i = 0; i < plans.Count; i++)
            {
                plans[i] = plans[i].Save();
            }

            return plans[0];
        }

        /// <summary>
        /// The rules belong to no property, so they run only through CheckObjectRules; calling it
        /// on every read makes IsValid reflect the current selection rather than an earlier check.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                CheckObjectRules();
                return base.IsValid;
            }
        }

        /// <summary>
        /// Registered as object-level lambda rules, so several can fail at once and each adds its
        /// own message.
        /// </summary>
        protected override void AddBusinessRules()
        {
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(ProcedureCodeRequired));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(ToothRequired));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(NumberOfSurface));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(ServiceDateValid));
            base.AddBusinessRules();
        }

        /// <summary>
        /// Accepts dates from 1 January 1800 through today by the system clock. Only dates are
        /// compared, so a later hour today still passes.
        /// </summary>
        protected void ServiceDateValid(Csla.Rules.RuleContext context)
        {
            var minDate = new DateTime(1800, 1, 1);
            var target = context.Target as TreatmentController;
            if (target.ServiceDate.Date > DateTime.Now.Date || target.ServiceDate.Date < minDate)
            {
                context.AddErrorResult("Invalid Date");
            }
        }

        /// <summary>
        /// Fails when IsSurfaceInValid finds the chosen surface count wrong for the selected code.
        /// </summary>
        protected void NumberOfSurface(Csla.Rules.RuleContext context)
        {
            var target = context.Target as TreatmentController;
            if (target.IsSurfaceInValid)
            {
                context.AddErrorResult("Surface Invalid");
            }
        }

        /// <summary>
        /// Fails when NeedTooth finds a tooth-level code with nothing selected on the chart.
        /// </summary>
        protected void ToothRequired(Csla.Rules.RuleContext context)
        {
            var target = context.Target as TreatmentController;
            if (target.NeedTooth)
            {
                context.AddErrorResult("Tooth Required");
            }
        }

        /// <summary>
        /// Fails when no procedure code is selected.
        /// </summary>
        protected void ProcedureCodeRequired(Csla.Rules.RuleContext context)
        {
            var target = context.Target as TreatmentController;
            if (target.SelectedProcCode == null)
            {
                context.AddErrorResult("Procedure Code Required");
            }
        }
    }
}
