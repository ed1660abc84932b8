/*
 * Registers CSLA property metadata for the TLabSlip business object, with one static PropertyInfo
 * for each public property of the slip. The properties cover the slip number, patient number,
 * dates, charge, doctor, type and licence fields, a long run of appliance and option flags with
 * their text fields, free-text instructions, and modification and office data. Every registration
 * names its property through a lambda, passes string.Empty as the friendly name and declares
 * RelationshipTypes.PrivateField, so CSLA treats the value as held in a private backing field of
 * the object rather than in its own managed field store. Because the fields are static readonly,
 * each registration runs once per type, in declaration order, when TLabSlip's static fields are
 * initialized.
 */
using Csla;
using DPMS.Business.Interfaces;
using DPMS.Extensions;
using System;

namespace DPMS.Business.Clinical
{
    public partial class TLabSlip : BusinessBase<TLabSlip>, ICRUD
    {
        #region Business Properties
        /// <summary>
        /// CSLA reads the lambda p =&gt; p.LSNumber as an expression tree and never runs it; it
        /// takes only the member name. A compiler-checked rename of the property therefore keeps
        /// this registration in step, while the field name _lSNumberProperty is just a C#
        /// identifier and need not match. A getter or setter that passes this PropertyInfo to
        /// CSLA's GetProperty or SetProperty helpers uses it as the key for change notification,
        /// authorization and business rules.
        /// </summary>
        private static readonly PropertyInfo<string> _lSNumberProperty = RegisterProperty<string>(p => p.LSNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// OriginalLSNumber is registered as a separate string property beside LSNumber, so the
        /// object can hold two different values at once, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private static readonly PropertyInfo<string> _originalLSNumberProperty = RegisterProperty<string>(p => p.OriginalLSNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSPatsNumber is an int, so the slip stores only a number here and not text; any other
        /// detail behind that number is not part of these registrations.
        /// </summary>
        private static readonly PropertyInfo<int> _lSPatsNumberProperty = RegisterProperty<int>(p => p.LSPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSImpressionDate is a non-nullable DateTime, so it always holds some date value and has
        /// no "not set" state of its own.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _lSImpressionDateProperty = RegisterProperty<DateTime>(p => p.LSImpressionDate, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Unlike the impression date, LSDueDate is DateTime? and passes default(DateTime?), which
        /// is null, as its explicit default value. This call uses the four-argument overload:
        /// property, friendly name, default value, relationship. Code reading the due date has to
        /// handle the case with no value, for example through HasValue or GetValueOrDefault.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _lSDueDateProperty = RegisterProperty<DateTime?>(p => p.LSDueDate, string.Empty, default(DateTime?), RelationshipTypes.PrivateField);
        /// <summary>
        /// LSActualAppointment and LSBeforeAppointment are two separate bools, so the registrations
        /// allow both, either or neither to be true.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSActualAppointmentProperty = RegisterProperty<bool>(p => p.LSActualAppointment, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBeforeAppointmentProperty = RegisterProperty<bool>(p => p.LSBeforeAppointment, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSCharge uses decimal, which keeps base-10 amounts exact where binary floating point
        /// would not: 0.1m + 0.2m equals 0.3m, while 0.1 + 0.2 as double gives 0.30000000000000004.
        /// </summary>
        private static readonly PropertyInfo<decimal> _lSChargeProperty = RegisterProperty<decimal>(p => p.LSCharge, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSDoctor is an int, so the slip keeps only a number for the doctor and no object
        /// reference or name.
        /// </summary>
        private static readonly PropertyInfo<int> _lSDoctorProperty = RegisterProperty<int>(p => p.LSDoctor, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSType is a short, so only values from -32,768 to 32,767 fit. Assigning from an int
        /// needs an explicit cast, and in an unchecked context that cast wraps: (short)40000 gives
        /// 40000 - 65536 = -25536.
        /// </summary>
        private static readonly PropertyInfo<short> _lSTypeProperty = RegisterProperty<short>(p => p.LSType, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSDocLic and LSLabLic are plain strings; these registrations attach no format, length or
        /// required rule to them.
        /// </summary>
        private static readonly PropertyInfo<string> _lSDocLicProperty = RegisterProperty<string>(p => p.LSDocLic, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSLabLicProperty = RegisterProperty<string>(p => p.LSLabLic, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// From here most entries are bool flags, one per option on the slip. Each flag is an
        /// independent property, and nothing in these registrations makes any two of them exclusive
        /// or dependent on each other.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSHawleyUpperProperty = RegisterProperty<bool>(p => p.LSHawleyUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSHawleyLowerProperty = RegisterProperty<bool>(p => p.LSHawleyLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The lower and upper aligner flags are registered lower first, the reverse of the
        /// neighbouring pairs; registration order matters only for the order in which CSLA stores
        /// the PropertyInfo objects, not for the values.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSLowerToothAlignerProperty = RegisterProperty<bool>(p => p.LSLowerToothAligner, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSUpperToothAlignerProperty = RegisterProperty<bool>(p => p.LSUpperToothAligner, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The wrap-around, labial solder, 3x3 spring and modified spring options each come as an
        /// Upper and Lower pair with no general flag, so each arch is set on its own.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSWrapAroundUpperProperty = RegisterProperty<bool>(p => p.LSWrapAroundUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSWrapAroundLowerProperty = RegisterProperty<bool>(p => p.LSWrapAroundLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSLabialSolderUpperProperty = RegisterProperty<bool>(p => p.LSLabialSolderUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSLabialSolderLowerProperty = RegisterProperty<bool>(p => p.LSLabialSolderLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lS3x3SpringUpperProperty = RegisterProperty<bool>(p => p.LS3x3SpringUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lS3x3SpringLowerProperty = RegisterProperty<bool>(p => p.LS3x3SpringLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSModifiedSpringUpperProperty = RegisterProperty<bool>(p => p.LSModifiedSpringUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSModifiedSpringLowerProperty = RegisterProperty<bool>(p => p.LSModifiedSpringLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSNumberInvisibleUpper and LSNumberInvisibleLower are bytes rather than bools, so each
        /// holds a count from 0 to 255 instead of an on/off choice. A value above 255 cannot be
        /// stored as is: in an unchecked context (byte)300 wraps to 300 - 256 = 44.
        /// </summary>
        private static readonly PropertyInfo<byte> _lSNumberInvisibleUpperProperty = RegisterProperty<byte>(p => p.LSNumberInvisibleUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte> _lSNumberInvisibleLowerProperty = RegisterProperty<byte>(p => p.LSNumberInvisibleLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Eight bool flags follow in four pairs, each pair numbered 1 and 2; as with the other
        /// flags, every one is a separate property with no link to its partner.
        /// </summary>
        private static readonly PropertyInfo<bool> _lslu1Property = RegisterProperty<bool>(p => p.Lslu1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lslu2Property = RegisterProperty<bool>(p => p.Lslu2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsru1Property = RegisterProperty<bool>(p => p.Lsru1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsru2Property = RegisterProperty<bool>(p => p.Lsru2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsll1Property = RegisterProperty<bool>(p => p.Lsll1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsll2Property = RegisterProperty<bool>(p => p.Lsll2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsrl1Property = RegisterProperty<bool>(p => p.Lsrl1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lsrl2Property = RegisterProperty<bool>(p => p.Lsrl2, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSBionator, LSOrthoCorrector, LSTwinBlock and LSActivator are four separate bools, so as
        /// far as these registrations go several of them can be true at once.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSBionatorProperty = RegisterProperty<bool>(p => p.LSBionator, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSOrthoCorrectorProperty = RegisterProperty<bool>(p => p.LSOrthoCorrector, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTwinBlockProperty = RegisterProperty<bool>(p => p.LSTwinBlock, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSActivatorProperty = RegisterProperty<bool>(p => p.LSActivator, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSToOpen, LSToClose and LSToMaintain are three separate bools, so any combination can be
        /// stored, including all three or none.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSToOpenProperty = RegisterProperty<bool>(p => p.LSToOpen, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSToCloseProperty = RegisterProperty<bool>(p => p.LSToClose, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSToMaintainProperty = RegisterProperty<bool>(p => p.LSToMaintain, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Many options from here come as a triple: a general flag plus Upper and Lower variants,
        /// for example LSAcrylicDesign, LSAcrylicDesignUpper and LSAcrylicDesignLower. All three
        /// are stored independently, so the general flag is not derived from the other two, and a
        /// slip with LSAcrylicDesignUpper true while LSAcrylicDesign is false can be held.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAcrylicDesignProperty = RegisterProperty<bool>(p => p.LSAcrylicDesign, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAcrylicDesignUpperProperty = RegisterProperty<bool>(p => p.LSAcrylicDesignUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAcrylicDesignLowerProperty = RegisterProperty<bool>(p => p.LSAcrylicDesignLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStainlessSteelCrownsProperty = RegisterProperty<bool>(p => p.LSStainlessSteelCrowns, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStainlessSteelCrownsUpperProperty = RegisterProperty<bool>(p => p.LSStainlessSteelCrownsUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStainlessSteelCrownsLowerProperty = RegisterProperty<bool>(p => p.LSStainlessSteelCrownsLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBandedProperty = RegisterProperty<bool>(p => p.LSBanded, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBandedUpperProperty = RegisterProperty<bool>(p => p.LSBandedUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBandedLowerProperty = RegisterProperty<bool>(p => p.LSBandedLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The two-screw and three-screw sagittal options are separate triples, so nothing here
        /// stops both from being set for the same arch.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSSagittal2ScrewsProperty = RegisterProperty<bool>(p => p.LSSagittal2Screws, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSagittal2ScrewsUpperProperty = RegisterProperty<bool>(p => p.LSSagittal2ScrewsUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSagittal2ScrewsLowerProperty = RegisterProperty<bool>(p => p.LSSagittal2ScrewsLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSagittal3ScrewsProperty = RegisterProperty<bool>(p => p.LSSagittal3Screws, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSagittal3ScrewsUpperProperty = RegisterProperty<bool>(p => p.LSSagittal3ScrewsUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSagittal3ScrewsLowerProperty = RegisterProperty<bool>(p => p.LSSagittal3ScrewsLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSchwartzProperty = RegisterProperty<bool>(p => p.LSSchwartz, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSchwartzUpperProperty = RegisterProperty<bool>(p => p.LSSchwartzUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSchwartzLowerProperty = RegisterProperty<bool>(p => p.LSSchwartzLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSFrankel is followed by LSFrankelII and LSFrankelIII rather than Upper and Lower
        /// variants, but it keeps the same shape: one general flag and two independent variant
        /// flags.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSFrankelProperty = RegisterProperty<bool>(p => p.LSFrankel, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFrankelIIProperty = RegisterProperty<bool>(p => p.LSFrankelII, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFrankelIIIProperty = RegisterProperty<bool>(p => p.LSFrankelIII, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The lower lingual arch uses the same general-plus-variants shape, with 3x3 and 6x6
        /// variants; both variants can be true at once.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSLowerLingualArchProperty = RegisterProperty<bool>(p => p.LSLowerLingualArch, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSLowerLingualArch3x3Property = RegisterProperty<bool>(p => p.LSLowerLingualArch3x3, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSLowerLingualArch6x6Property = RegisterProperty<bool>(p => p.LSLowerLingualArch6x6, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The quad helix, and the transpalatal arch below it, each pair a general flag with Fixed
        /// and Removable variants that are stored independently, so both variants or neither can be
        /// set.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSQuadHelixProperty = RegisterProperty<bool>(p => p.LSQuadHelix, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSQuadHelixFixedProperty = RegisterProperty<bool>(p => p.LSQuadHelixFixed, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSQuadHelixRemovableProperty = RegisterProperty<bool>(p => p.LSQuadHelixRemovable, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSNanceApplianceProperty = RegisterProperty<bool>(p => p.LSNanceAppliance, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSHabitApplianceProperty = RegisterProperty<bool>(p => p.LSHabitAppliance, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTranspalatalArchProperty = RegisterProperty<bool>(p => p.LSTranspalatalArch, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTranspalatalArchFixedProperty = RegisterProperty<bool>(p => p.LSTranspalatalArchFixed, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTranspalatalArchRemovableProperty = RegisterProperty<bool>(p => p.LSTranspalatalArchRemovable, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSHyraxRPE, LSHaasRPE, LSWilson3D, the two Hilgers options and LSSpaceMaintainer are
        /// standalone flags with no Upper, Lower or variant companions.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSHyraxRPEProperty = RegisterProperty<bool>(p => p.LSHyraxRPE, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSHaasRPEProperty = RegisterProperty<bool>(p => p.LSHaasRPE, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSWilson3DProperty = RegisterProperty<bool>(p => p.LSWilson3D, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPendulumHilgersProperty = RegisterProperty<bool>(p => p.LSPendulumHilgers, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPendexHilgersProperty = RegisterProperty<bool>(p => p.LSPendexHilgers, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSpaceMaintainerProperty = RegisterProperty<bool>(p => p.LSSpaceMaintainer, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Four clasp kinds and LSSolderedCs are five independent bools, so a slip can mark more
        /// than one clasp kind.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAdamsClaspsProperty = RegisterProperty<bool>(p => p.LSAdamsClasps, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBallClaspsProperty = RegisterProperty<bool>(p => p.LSBallClasps, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSArrowClaspsProperty = RegisterProperty<bool>(p => p.LSArrowClasps, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSCClaspsProperty = RegisterProperty<bool>(p => p.LSCClasps, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSolderedCsProperty = RegisterProperty<bool>(p => p.LSSolderedCs, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSFlatBowLabialWire follows the general, Upper and Lower triple pattern, while
        /// LSFingerSprings and LSAddLabialBow after it are single flags.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSFlatBowLabialWireProperty = RegisterProperty<bool>(p => p.LSFlatBowLabialWire, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFlatBowLabialWireUpperProperty = RegisterProperty<bool>(p => p.LSFlatBowLabialWireUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFlatBowLabialWireLowerProperty = RegisterProperty<bool>(p => p.LSFlatBowLabialWireLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFingerSpringsProperty = RegisterProperty<bool>(p => p.LSFingerSprings, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddLabialBowProperty = RegisterProperty<bool>(p => p.LSAddLabialBow, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSAddMolarRests has Wire and Acrylic variants instead of arch variants; as with the
        /// other groups, the general flag is stored apart from its variants.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAddMolarRestsProperty = RegisterProperty<bool>(p => p.LSAddMolarRests, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddMolarRestsWireProperty = RegisterProperty<bool>(p => p.LSAddMolarRestsWire, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddMolarRestsAcrylicProperty = RegisterProperty<bool>(p => p.LSAddMolarRestsAcrylic, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The anterior and posterior bite plane and horseshoe palate options are single flags with
        /// no arch split.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAnteriorBitePlaneProperty = RegisterProperty<bool>(p => p.LSAnteriorBitePlane, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPosteriorBitePlaneProperty = RegisterProperty<bool>(p => p.LSPosteriorBitePlane, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSHorseshoePalateProperty = RegisterProperty<bool>(p => p.LSHorseshoePalate, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAcrylicOnLabialBowProperty = RegisterProperty<bool>(p => p.LSAcrylicOnLabialBow, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAcrylicOnLabialBowUpperProperty = RegisterProperty<bool>(p => p.LSAcrylicOnLabialBowUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAcrylicOnLabialBowLowerProperty = RegisterProperty<bool>(p => p.LSAcrylicOnLabialBowLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSOcclusalCoverage, like LSAcrylicOnLabialBow above it, is a general, Upper and Lower
        /// triple of independent flags.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSOcclusalCoverageProperty = RegisterProperty<bool>(p => p.LSOcclusalCoverage, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSOcclusalCoverageUpperProperty = RegisterProperty<bool>(p => p.LSOcclusalCoverageUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSOcclusalCoverageLowerProperty = RegisterProperty<bool>(p => p.LSOcclusalCoverageLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSSpecialtyColor is a bool, while LSSpecialtyColor1 and LSSpecialtyColor2 are strings
        /// registered apart from it. A true flag with no colour text, or colour text with the flag
        /// false, can both be held.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSSpecialtyColorProperty = RegisterProperty<bool>(p => p.LSSpecialtyColor, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSSpecialtyColor1Property = RegisterProperty<string>(p => p.LSSpecialtyColor1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSSpecialtyColor2Property = RegisterProperty<string>(p => p.LSSpecialtyColor2, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSExpansionScrew repeats the general, Upper and Lower triple, while LSAddRPEToUpper
        /// names a single arch and has no Lower companion.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSExpansionScrewProperty = RegisterProperty<bool>(p => p.LSExpansionScrew, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSExpansionScrewUpperProperty = RegisterProperty<bool>(p => p.LSExpansionScrewUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSExpansionScrewLowerProperty = RegisterProperty<bool>(p => p.LSExpansionScrewLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddRPEToUpperProperty = RegisterProperty<bool>(p => p.LSAddRPEToUpper, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSAddHGTubes and LSAddArchwireTubes each pair a general flag with two size-named
        /// variants, 045 and 051, then 18x25 and 22x28. Both sizes can be set at once, since each
        /// variant is its own bool.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAddHGTubesProperty = RegisterProperty<bool>(p => p.LSAddHGTubes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddHGTubes045Property = RegisterProperty<bool>(p => p.LSAddHGTubes045, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddHGTubes051Property = RegisterProperty<bool>(p => p.LSAddHGTubes051, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddArchwireTubesProperty = RegisterProperty<bool>(p => p.LSAddArchwireTubes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddArchwireTubes18x25Property = RegisterProperty<bool>(p => p.LSAddArchwireTubes18x25, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddArchwireTubes22x28Property = RegisterProperty<bool>(p => p.LSAddArchwireTubes22x28, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Tongue crib, pontics and bracket removal are standalone flags.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSAddTongueCribProperty = RegisterProperty<bool>(p => p.LSAddTongueCrib, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAddPonticsProperty = RegisterProperty<bool>(p => p.LSAddPontics, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSRemoveBracketsProperty = RegisterProperty<bool>(p => p.LSRemoveBrackets, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Eleven positioner flags follow, from LSPositionerStandard to LSPositionerSevenses, all
        /// independent, so type, trim, material and end-position choices are not limited to one
        /// each by these registrations.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSPositionerStandardProperty = RegisterProperty<bool>(p => p.LSPositionerStandard, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerIdealProperty = RegisterProperty<bool>(p => p.LSPositionerIdeal, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerConceptProperty = RegisterProperty<bool>(p => p.LSPositionerConcept, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerBallClaspsProperty = RegisterProperty<bool>(p => p.LSPositionerBallClasps, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerStandardTrimProperty = RegisterProperty<bool>(p => p.LSPositionerStandardTrim, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerGnathologicalProperty = RegisterProperty<bool>(p => p.LSPositionerGnathological, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerOtherProperty = RegisterProperty<bool>(p => p.LSPositionerOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerWhiteRubberProperty = RegisterProperty<bool>(p => p.LSPositionerWhiteRubber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerEndPosDistalProperty = RegisterProperty<bool>(p => p.LSPositionerEndPosDistal, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerSixesProperty = RegisterProperty<bool>(p => p.LSPositionerSixes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPositionerSevensesProperty = RegisterProperty<bool>(p => p.LSPositionerSevenses, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The ARS, SRS, Tanner and Bruxism options come only as Upper and Lower pairs, with no
        /// general flag, so a check for "any arch" has to look at both members of the pair.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSARSUpperProperty = RegisterProperty<bool>(p => p.LSARSUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSARSLowerProperty = RegisterProperty<bool>(p => p.LSARSLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSRSUpperProperty = RegisterProperty<bool>(p => p.LSSRSUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSRSLowerProperty = RegisterProperty<bool>(p => p.LSSRSLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTannerUpperProperty = RegisterProperty<bool>(p => p.LSTannerUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSTannerLowerProperty = RegisterProperty<bool>(p => p.LSTannerLower, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBruxismUpperProperty = RegisterProperty<bool>(p => p.LSBruxismUpper, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSBruxismLowerProperty = RegisterProperty<bool>(p => p.LSBruxismLower, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Four study flags for rough trim, finish trim, label and stencil are independent, so
        /// rough and finish trim can both be true.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSStudyRoughTrimProperty = RegisterProperty<bool>(p => p.LSStudyRoughTrim, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStudyFinishTrimProperty = RegisterProperty<bool>(p => p.LSStudyFinishTrim, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStudyLabelProperty = RegisterProperty<bool>(p => p.LSStudyLabel, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSStudyStencilProperty = RegisterProperty<bool>(p => p.LSStudyStencil, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSInstructions is a free-text string; no length or content rule is attached here.
        /// </summary>
        private static readonly PropertyInfo<string> _lSInstructionsProperty = RegisterProperty<string>(p => p.LSInstructions, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSRepairOnly and LSAnteriorBitePlaneSplint are single flags, separate from
        /// LSAnteriorBitePlane registered earlier, so the two bite-plane entries do not share a
        /// value.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSRepairOnlyProperty = RegisterProperty<bool>(p => p.LSRepairOnly, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSAnteriorBitePlaneSplintProperty = RegisterProperty<bool>(p => p.LSAnteriorBitePlaneSplint, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Six Other flags, RET, MA, FA, POS, SPL and STU, each have a matching text property
        /// registered after them. Each flag and its text are separate properties, so text can exist
        /// while its flag is false.
        /// </summary>
        private static readonly PropertyInfo<bool> _lSRETOtherProperty = RegisterProperty<bool>(p => p.LSRETOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSMAOtherProperty = RegisterProperty<bool>(p => p.LSMAOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSFAOtherProperty = RegisterProperty<bool>(p => p.LSFAOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSPOSOtherProperty = RegisterProperty<bool>(p => p.LSPOSOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSPLOtherProperty = RegisterProperty<bool>(p => p.LSSPLOther, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _lSSTUOtherProperty = RegisterProperty<bool>(p => p.LSSTUOther, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LSRETOtherText uses the three-argument overload with no default value, while the five
        /// Other text properties after it pass null explicitly. CSLA therefore reports null as the
        /// DefaultValue for those five, and applies its own rule for strings to this one, so code
        /// that compares these texts with their defaults sees this one behave differently.
        /// </summary>
        private static readonly PropertyInfo<string> _lSRETOtherTextProperty = RegisterProperty<string>(p => p.LSRETOtherText, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// In this overload string.Empty is the friendly name and null is the default value; the
        /// order is property, friendly name, default, relationship, the same order used for
        /// LSDueDate.
        /// </summary>
        private static readonly PropertyInfo<string> _lSMAOtherTextProperty = RegisterProperty<string>(p => p.LSMAOtherText, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSFAOtherTextProperty = RegisterProperty<string>(p => p.LSFAOtherText, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSPOSOtherTextProperty = RegisterProperty<string>(p => p.LSPOSOtherText, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSSPLOtherTextProperty = RegisterProperty<string>(p => p.LSSPLOtherText, string.Empty, null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _lSSTUOtherTextProperty = RegisterProperty<string>(p => p.LSSTUOtherText, string.Empty, null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Dtmodfd is a non-nullable DateTime, so like LSImpressionDate it always carries a date
        /// value and has no empty state.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// OfficeID is an int, the last of the registrations, all of which use
        /// RelationshipTypes.PrivateField.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        #endregion
    }
}
