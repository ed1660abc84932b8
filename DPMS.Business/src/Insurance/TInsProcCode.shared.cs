/*
 * Declares the stored fields of a procedure code as CSLA managed properties, each backed by a
 * static PropertyInfo registered once per type, plus the enums whose numbers some int columns
 * hold. Getters and setters go through GetProperty and SetProperty, so ordinary assignments run
 * business rules, mark the object dirty and raise change notifications, while the data access half
 * fills the same PropertyInfo fields with LoadProperty. Most properties map one column to one
 * value of the same type; PaintType and GraphicColor instead keep a nullable int and convert to
 * ToothPaintingType and Color on every read and write.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Rules.CommonRules;
using Csla.Serialization;
using ToothCharting.Library;

namespace DPMS.Business.Insurance
{
    public partial class TInsProcCode : BusinessBase<TInsProcCode>
    {
        #region Business Methods
        /// <summary>
        /// The numbers are stored in ProcedureCategory. IsInsuranceCode treats 12 and below as
        /// insurance categories.
        /// </summary>
        public enum ProcedureCategories
        {
            /// <summary>
            /// Numbers 1 to 12 run without gaps, one per category.
            /// </summary>
            CAT_DIAGNOSTIC = 1,
            CAT_PREVENTIVE = 2,
            CAT_RESTORATIVE = 3,
            CAT_ENDODONTICS = 4,
            CAT_PERIODONTICS = 5,
            CAT_PROSTHODONTICS_REM = 6,
            CAT_MAX_PROSTHETICS = 7,
            CAT_IMPLANT_SERVICES = 8,
            CAT_PROSTHODONTICS_FIXED = 9,
            CAT_ORAL_SURGERY = 10,
            CAT_ORTHODONTICS = 11,
            CAT_ADJ_GENERAL_SERVICES = 12,
            /// <summary>
            /// The non-insurance kinds start at 900, far from the 1 to 12 range.
            /// </summary>
            CAT_OFFICE = 900,
            CAT_EXPLOSION = 901,
            CAT_CONDITION = 902,
            /// <summary>
            /// ConditionCode is a second name for 902, so the enum has two names for one value, and
            /// ToString on 902 may return either.
            /// </summary>
            ConditionCode = CAT_CONDITION // inferred: the maintenance window's name
        }
        /// <summary>
        /// Numbers held in the nullable ProcedureType property, from 0 for none up to 5 for the
        /// whole mouth; a null ProcedureType matches none of them.
        /// </summary>
        public enum ProcedureTypes
        {
            STATUS_NONE = 0,
            STATUS_SURFACE = 1,
            STATUS_TOOTH = 2,
            STATUS_QUADRANT = 3,
            STATUS_ARCH = 4,
            STATUS_WHOLEMOUTH = 5
        }
        /// <summary>
        /// ProcedureType as the charting code kind.
        /// </summary>
        public enum PcCodeType
        {
            /// <summary>
            /// pcTooth takes its number from STATUS_TOOTH, so it is 2, and casts between the two
            /// enums keep the meaning.
            /// </summary>
            pcTooth = (int)ProcedureTypes.STATUS_TOOTH
        }
        /// <summary>
        /// Values for NumberOfSurfaceAllowed. They are not ordered by count: THREE_MORE is 5, after
        /// FOUR_MORE at 4, so comparing the numbers with &lt; or &gt; does not compare surface
        /// counts.
        /// </summary>
        public enum SurfaceAllowed
        {
            SURFACE_ALLOWED_NO_RESTRICTION = 0,
            SURFACE_ALLOWED_ONE = 1,
            SURFACE_ALLOWED_TWO = 2,
            SURFACE_ALLOWED_THREE = 3,
            SURFACE_ALLOWED_FOUR_MORE = 4,
            SURFACE_ALLOWED_THREE_MORE = 5
        }
        #endregion

        #region Properties

        /// <summary>
        /// A property registered without a default starts at default(int), so a new object holds 0
        /// here until Child_Insert loads the identity.
        /// </summary>
        private static readonly PropertyInfo<int> _procedureCodeIDProperty = RegisterProperty<int>(p => p.ProcedureCodeID, string.Empty);
        /// <summary>
        /// Marks the property as primary key and identity for data-binding tools.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int ProcedureCodeID
        {
            get { return GetProperty(_procedureCodeIDProperty); }
            // The setter is internal, so only this assembly can assign the key, and such an
            // assignment goes through SetProperty and marks the object dirty; the insert path uses
            // LoadProperty instead.
            internal set { SetProperty(_procedureCodeIDProperty, value); }
        }

        /// <summary>
        /// CSLA gives string properties registered without a default an initial string.Empty,
        /// unlike those registered below with an explicit null.
        /// </summary>
        private static readonly PropertyInfo<string> _procedureCodeProperty = RegisterProperty<string>(p => p.ProcedureCode, string.Empty);
        public string ProcedureCode
        {
            get { return GetProperty(_procedureCodeProperty); }
            set { SetProperty(_procedureCodeProperty, value); }
        }

        /// <summary>
        /// ADADesc defaults to null rather than empty, so CodeAndADADesc can show "code - " for a
        /// code with no description.
        /// </summary>
        private static readonly PropertyInfo<string> _aDADescProperty = RegisterProperty<string>(p => p.ADADesc, string.Empty, (string)null);
        public string ADADesc
        {
            get { return GetProperty(_aDADescProperty); }
            set { SetProperty(_aDADescProperty, value); }
        }

        private static readonly PropertyInfo<string> _procedureCodeDescProperty = RegisterProperty<string>(p => p.ProcedureCodeDesc, string.Empty);
        public string ProcedureCodeDesc
        {
            get { return GetProperty(_procedureCodeDescProperty); }
            set { SetProperty(_procedureCodeDescProperty, value); }
        }

        /// <summary>
        /// Amounts use decimal, which holds them exactly; a new object starts at 0.
        /// </summary>
        private static readonly PropertyInfo<decimal> _procedureCodeAmtProperty = RegisterProperty<decimal>(p => p.ProcedureCodeAmt, string.Empty);
        public decimal ProcedureCodeAmt
        {
            get { return GetProperty(_procedureCodeAmtProperty); }
            set { SetProperty(_procedureCodeAmtProperty, value); }
        }

        /// <summary>
        /// Holds ProcedureCategories numbers as a plain int, so any int is accepted here, including
        /// values with no enum member.
        /// </summary>
        private static readonly PropertyInfo<int> _procedureCategoryProperty = RegisterProperty<int>(p => p.ProcedureCategory, string.Empty);
        public int ProcedureCategory
        {
            get { return GetProperty(_procedureCategoryProperty); }
            set { SetProperty(_procedureCategoryProperty, value); }
        }

        /// <summary>
        /// Defaults to false, like every bool registered here without a default.
        /// </summary>
        private static readonly PropertyInfo<bool> _insuranceProperty = RegisterProperty<bool>(p => p.Insurance, string.Empty);
        public bool Insurance
        {
            get { return GetProperty(_insuranceProperty); }
            set { SetProperty(_insuranceProperty, value); }
        }

        /// <summary>
        /// Nullable with a null default; insert and update pass it through NullCheck.
        /// </summary>
        private static readonly PropertyInfo<int?> _procedureTypeProperty = RegisterProperty<int?>(p => p.ProcedureType, string.Empty, (int?)null);
        public int? ProcedureType
        {
            get { return GetProperty(_procedureTypeProperty); }
            set { SetProperty(_procedureTypeProperty, value); }
        }

        private static readonly PropertyInfo<int?> _insuranceCategoryProperty = RegisterProperty<int?>(p => p.InsuranceCategory, string.Empty, (int?)null);
        public int? InsuranceCategory
        {
            get { return GetProperty(_insuranceCategoryProperty); }
            set { SetProperty(_insuranceCategoryProperty, value); }
        }

        /// <summary>
        /// Nullable with a null default, so a new object has no percent until one is set.
        /// </summary>
        private static readonly PropertyInfo<int?> _insurancePercentProperty = RegisterProperty<int?>(p => p.InsurancePercent, string.Empty, (int?)null);
        public int? InsurancePercent
        {
            get { return GetProperty(_insurancePercentProperty); }
            set { SetProperty(_insurancePercentProperty, value); }
        }

        /// <summary>
        /// A non-nullable int, sent on save without NullCheck, unlike the nullable ints.
        /// </summary>
        private static readonly PropertyInfo<int> _insCovTypeProperty = RegisterProperty<int>(p => p.InsCovType, string.Empty);
        public int InsCovType
        {
            get { return GetProperty(_insCovTypeProperty); }
            set { SetProperty(_insCovTypeProperty, value); }
        }

        private static readonly PropertyInfo<string> _procedureApptTypeProperty = RegisterProperty<string>(p => p.ProcedureApptType, string.Empty, (string)null);
        public string ProcedureApptType
        {
            get { return GetProperty(_procedureApptTypeProperty); }
            set { SetProperty(_procedureApptTypeProperty, value); }
        }

        /// <summary>
        /// A flag stored in the row; setting it changes a column, and it does not call CSLA's
        /// Delete or remove the row.
        /// </summary>
        private static readonly PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, string.Empty);
        public bool Deleted
        {
            get { return GetProperty(_deletedProperty); }
            set { SetProperty(_deletedProperty, value); }
        }

        private static readonly PropertyInfo<bool> _initClaimDefaultProperty = RegisterProperty<bool>(p => p.InitClaimDefault, string.Empty);
        public bool InitClaimDefault
        {
            get { return GetProperty(_initClaimDefaultProperty); }
            set { SetProperty(_initClaimDefaultProperty, value); }
        }

        private static readonly PropertyInfo<bool> _continuationDefaultProperty = RegisterProperty<bool>(p => p.ContinuationDefault, string.Empty);
        public bool ContinuationDefault
        {
            get { return GetProperty(_continuationDefaultProperty); }
            set { SetProperty(_continuationDefaultProperty, value); }
        }

        /// <summary>
        /// Starts at DateTime.MinValue on a new object; both write hooks overwrite it before the
        /// parameters are built, so that default is never written by insert or update.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty); }
            set { SetProperty(_dtmodfdProperty, value); }
        }

        private static readonly PropertyInfo<int?> _dentitionTypeProperty = RegisterProperty<int?>(p => p.DentitionType, string.Empty, (int?)null);
        public int? DentitionType
        {
            get { return GetProperty(_dentitionTypeProperty); }
            set { SetProperty(_dentitionTypeProperty, value); }
        }

        private static readonly PropertyInfo<int> _upperArchProperty = RegisterProperty<int>(p => p.UpperArch, string.Empty);
        public int UpperArch
        {
            get { return GetProperty(_upperArchProperty); }
            set { SetProperty(_upperArchProperty, value); }
        }

        private static readonly PropertyInfo<int> _lowerArchProperty = RegisterProperty<int>(p => p.LowerArch, string.Empty);
        public int LowerArch
        {
            get { return GetProperty(_lowerArchProperty); }
            set { SetProperty(_lowerArchProperty, value); }
        }

        private static readonly PropertyInfo<int> _upperChainProperty = RegisterProperty<int>(p => p.UpperChain, string.Empty);
        public int UpperChain
        {
            get { return GetProperty(_upperChainProperty); }
            set { SetProperty(_upperChainProperty, value); }
        }

        private static readonly PropertyInfo<int> _lowerChainProperty = RegisterProperty<int>(p => p.LowerChain, string.Empty);
        public int LowerChain
        {
            get { return GetProperty(_lowerChainProperty); }
            set { SetProperty(_lowerChainProperty, value); }
        }

        private static readonly PropertyInfo<int> _leftElasticProperty = RegisterProperty<int>(p => p.LeftElastic, string.Empty);
        public int LeftElastic
        {
            get { return GetProperty(_leftElasticProperty); }
            set { SetProperty(_leftElasticProperty, value); }
        }

        private static readonly PropertyInfo<int> _rightElasticProperty = RegisterProperty<int>(p => p.RightElastic, string.Empty);
        public int RightElastic
        {
            get { return GetProperty(_rightElasticProperty); }
            set { SetProperty(_rightElasticProperty, value); }
        }

        private static readonly PropertyInfo<bool> _headgearProperty = RegisterProperty<bool>(p => p.Headgear, string.Empty);
        public bool Headgear
        {
            get { return GetProperty(_headgearProperty); }
            set { SetProperty(_headgearProperty, value); }
        }

        /// <summary>
        /// Registered with a null default, so a new object starts null here rather than
        /// string.Empty.
        /// </summary>
        private static readonly PropertyInfo<string> _doctorProperty = RegisterProperty<string>(p => p.Doctor, string.Empty, (string)null);
        public string Doctor
        {
            get { return GetProperty(_doctorProperty); }
            set { SetProperty(_doctorProperty, value); }
        }

        private static readonly PropertyInfo<string> _staffProperty = RegisterProperty<string>(p => p.Staff, string.Empty, (string)null);
        public string Staff
        {
            get { return GetProperty(_staffProperty); }
            set { SetProperty(_staffProperty, value); }
        }

        private static readonly PropertyInfo<string> _txNotesProperty = RegisterProperty<string>(p => p.TxNotes, string.Empty, (string)null);
        public string TxNotes
        {
            get { return GetProperty(_txNotesProperty); }
            set { SetProperty(_txNotesProperty, value); }
        }

        private static readonly PropertyInfo<int> _nextApptTypeProperty = RegisterProperty<int>(p => p.NextApptType, string.Empty);
        public int NextApptType
        {
            get { return GetProperty(_nextApptTypeProperty); }
            set { SetProperty(_nextApptTypeProperty, value); }
        }

        private static readonly PropertyInfo<int> _weeksToNextApptProperty = RegisterProperty<int>(p => p.WeeksToNextAppt, string.Empty);
        public int WeeksToNextAppt
        {
            get { return GetProperty(_weeksToNextApptProperty); }
            set { SetProperty(_weeksToNextApptProperty, value); }
        }

        /// <summary>
        /// Nullable with a null default, passed through NullCheck on save.
        /// </summary>
        private static readonly PropertyInfo<int?> _fileAsProcCodeProperty = RegisterProperty<int?>(p => p.FileAsProcCode, string.Empty, (int?)null);
        public int? FileAsProcCode
        {
            get { return GetProperty(_fileAsProcCodeProperty); }
            set { SetProperty(_fileAsProcCodeProperty, value); }
        }

        private static readonly PropertyInfo<int> _anteriorPosteriorProperty = RegisterProperty<int>(p => p.AnteriorPosterior, string.Empty);
        public int AnteriorPosterior
        {
            get { return GetProperty(_anteriorPosteriorProperty); }
            set { SetProperty(_anteriorPosteriorProperty, value); }
        }

        /// <summary>
        /// Holds SurfaceAllowed numbers; 0 means no restriction, so a new object starts
        /// unrestricted.
        /// </summary>
        private static readonly PropertyInfo<int> _numberOfSurfaceAllowedProperty = RegisterProperty<int>(p => p.NumberOfSurfaceAllowed, string.Empty);
        public int NumberOfSurfaceAllowed
        {
            get { return GetProperty(_numberOfSurfaceAllowedProperty); }
            set { SetProperty(_numberOfSurfaceAllowedProperty, value); }
        }

        /// <summary>
        /// Non-nullable int, so a new object holds 0 here until assigned.
        /// </summary>
        private static readonly PropertyInfo<int> _toothMarkUpIDProperty = RegisterProperty<int>(p => p.ToothMarkUpID, string.Empty);
        public int ToothMarkUpID
        {
            get { return GetProperty(_toothMarkUpIDProperty); }
            set { SetProperty(_toothMarkUpIDProperty, value); }
        }

        private static readonly PropertyInfo<bool> _showPaintOverExtractionProperty = RegisterProperty<bool>(p => p.ShowPaintOverExtraction, string.Empty);
        public bool ShowPaintOverExtraction
        {
            get { return GetProperty(_showPaintOverExtractionProperty); }
            set { SetProperty(_showPaintOverExtractionProperty, value); }
        }

        /// <summary>
        /// Starts null rather than string.Empty, like Doctor and Staff.
        /// </summary>
        private static readonly PropertyInfo<string> _apptBookProperty = RegisterProperty<string>(p => p.ApptBook, string.Empty, (string)null);
        public string ApptBook
        {
            get { return GetProperty(_apptBookProperty); }
            set { SetProperty(_apptBookProperty, value); }
        }

        private static readonly PropertyInfo<int> _apptTypeProperty = RegisterProperty<int>(p => p.ApptType, string.Empty);
        public int ApptType
        {
            get { return GetProperty(_apptTypeProperty); }
            set { SetProperty(_apptTypeProperty, value); }
        }

        private static readonly PropertyInfo<int> _procedureTimeProperty = RegisterProperty<int>(p => p.ProcedureTime, string.Empty);
        public int ProcedureTime
        {
            get { return GetProperty(_procedureTimeProperty); }
            set { SetProperty(_procedureTimeProperty, value); }
        }

        private static readonly PropertyInfo<decimal> _materialExpensesProperty = RegisterProperty<decimal>(p => p.MaterialExpenses, string.Empty);
        public decimal MaterialExpenses
        {
            get { return GetProperty(_materialExpensesProperty); }
            set { SetProperty(_materialExpensesProperty, value); }
        }

        private static readonly PropertyInfo<decimal> _labExpensesProperty = RegisterProperty<decimal>(p => p.LabExpenses, string.Empty);
        public decimal LabExpenses
        {
            get { return GetProperty(_labExpensesProperty); }
            set { SetProperty(_labExpensesProperty, value); }
        }

        /// <summary>
        /// OnMapped reads this value after a fetch to set the recall flags.
        /// </summary>
        private static readonly PropertyInfo<int> _prophyRecallProperty = RegisterProperty<int>(p => p.ProphyRecall, string.Empty);
        public int ProphyRecall
        {
            get { return GetProperty(_prophyRecallProperty); }
            set { SetProperty(_prophyRecallProperty, value); }
        }

        /// <summary>
        /// Whatever a caller assigns before an insert is replaced by the current office; on update
        /// the value held by the object is written back.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty); }
            set { SetProperty(_officeIDProperty, value); }
        }

        /// <summary>
        /// Stored as a nullable int, but read back as the enum default when null. A null column
        /// therefore becomes a concrete value on the next save.
        /// </summary>
        private static readonly PropertyInfo<int?> _paintTypeProperty = RegisterProperty<int?>(p => p.PaintType, string.Empty, (int?)null);
        /// <summary>
        /// A null field gives default(ToothPaintingType), the value 0, whether or not the enum
        /// names a member 0; a cast from any other stored int is not range-checked.
        /// </summary>
        public ToothPaintingType PaintType
        {
            get { return GetProperty(_paintTypeProperty).HasValue ? (ToothPaintingType)GetProperty(_paintTypeProperty).Value : default(ToothPaintingType); }
            // The setter always stores a number, so after any assignment the field is never null
            // again.
            set { SetProperty(_paintTypeProperty, (int)value); }
        }

        /// <summary>
        /// Stored as an ARGB int. Null reads as ARGB 0, transparent black, and is written back as
        /// 0.
        /// </summary>
        private static readonly PropertyInfo<int?> _GraphicColorProperty = RegisterProperty<int?>(p => p.GraphicColor, string.Empty, (int?)null);
        public Color GraphicColor
        {
            // Null gives Color.FromArgb(0); a stored -16777216, which is 0xFF000000, gives opaque
            // black, because FromArgb takes alpha from the top byte.
            get { return GetProperty(_GraphicColorProperty).HasValue ? Color.FromArgb(GetProperty(_GraphicColorProperty).Value) : Color.FromArgb(0); }
            // ToArgb drops any color name, so assigning Color.Red reads back as an unnamed color
            // with the same ARGB value, which Color.Equals treats as different from Color.Red.
            set { SetProperty(_GraphicColorProperty, value.ToArgb()); }
        }
        #endregion
    }
}
