/*
 * Collects optional filter values for lab slip searches and turns them into pieces of a SQL query.
 * Each typed property reads and writes one entry of a shared dictionary, so only properties that
 * have actually been assigned end up in it. Reading a property that was never assigned just yields
 * its type's default. That dictionary feeds ToString, which spells the filters out as "[key] =
 * 'value'" terms joined by AND. It also feeds GetWhereClause, which hands it to
 * ADOHelper.BuildWhereStatement unless an explicit WhereClause string has been set. The TOP and
 * ORDER BY fragments come from their own properties and never touch the dictionary, so callers
 * assign filters first and ask for the clauses afterwards.
 */
namespace DPMS.Business.Clinical
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    using Csla;
    using Pritavik.Db.MelvaLor;
    using Interfaces;
    using Csla.Serialization;

    /// <summary>
    /// Inherits CSLA's CriteriaBase so an instance can be handed to the data portal as criteria,
    /// and is marked Serializable so the object and its dictionary can be serialized with it. Every
    /// filter lives in the private dictionary rather than in backing fields, which is what lets the
    /// class tell "never set" apart from "set to the default value".
    /// </summary>
    [Serializable]
    public class TLabSlipCriteria : CriteriaBase<TLabSlipCriteria>, IGeneratedCriteria
    {
        #region Helpers

        /// <summary>
        /// Holds one entry per assigned filter, keyed by the exact string each property uses. The
        /// default comparer is case-sensitive, so "LSLU1" and "Lslu1" would be two different
        /// entries. The field is readonly, so the instance exposed through StateBag never changes,
        /// though its contents do. An empty dictionary means no filter at all, and ToString then
        /// returns a fixed message.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;

        /// <summary>
        /// Leaves the dictionary empty, so until a property is assigned ToString reports that no
        /// criterion was given and every getter returns its type's default.
        /// </summary>
        public TLabSlipCriteria()
        {
        }

        /// <summary>
        /// Goes through the LSNumber setter, so the new object starts with exactly one entry; with
        /// "A12" ToString yields "[LSNumber] = 'A12'". Passing null still adds the key, with a null
        /// value.
        /// </summary>
        public TLabSlipCriteria(
            string lSNumber)
        {
            LSNumber = lSNumber;
        }

        #endregion

        #region Properties

        /// <summary>
        /// For strings the default is null, not an empty string, so an unassigned LSNumber reads
        /// null just like one explicitly set to null; only StateBag.ContainsKey tells the two
        /// apart.
        /// </summary>
        public string LSNumber
        {
            // Reading never inserts anything; GetValue falls back to default(T) when the key is
            // absent.
            get { return GetValue<string>("LSNumber"); }
            // The indexer adds the key on first assignment and overwrites it afterwards, so
            // assigning twice leaves one entry holding the last value. A property cannot remove
            // its entry again; that takes StateBag.Remove.
            set { _bag["LSNumber"] = value; }
        }

        /// <summary>
        /// An unassigned LSPatsNumber reads 0, the same as one set to 0, but only the assigned one
        /// is in the dictionary used by ToString and the where-clause builder.
        /// </summary>
        public int LSPatsNumber
        {
            get { return GetValue<int>("LSPatsNumber"); }
            set { _bag["LSPatsNumber"] = value; }
        }

        /// <summary>
        /// Unset, this returns DateTime.MinValue. When set, ToString formats the value with the
        /// current culture, so the same date can print differently under different regional
        /// settings.
        /// </summary>
        public DateTime LSImpressionDate
        {
            get { return GetValue<DateTime>("LSImpressionDate"); }
            set { _bag["LSImpressionDate"] = value; }
        }

        /// <summary>
        /// Nullable, so unset and explicitly null both read null. The difference is that assigning
        /// null adds the key, and ToString then renders it as "[LSDueDate] = ''" because
        /// string.Format prints null as empty.
        /// </summary>
        public DateTime? LSDueDate
        {
            get { return GetValue<DateTime?>("LSDueDate"); }
            set { _bag["LSDueDate"] = value; }
        }

        /// <summary>
        /// Assigning false is not the same as leaving the flag alone: the key is added, and
        /// ToString prints "[LSActualAppointment] = 'False'". The same holds for every bool
        /// property below, so a flag that should not filter must stay unassigned or be removed from
        /// StateBag.
        /// </summary>
        public bool LSActualAppointment
        {
            get { return GetValue<bool>("LSActualAppointment"); }
            set { _bag["LSActualAppointment"] = value; }
        }

        public bool LSBeforeAppointment
        {
            get { return GetValue<bool>("LSBeforeAppointment"); }
            set { _bag["LSBeforeAppointment"] = value; }
        }

        /// <summary>
        /// The getter unboxes with an exact-type cast, so any value placed in StateBag["LSCharge"]
        /// directly must be a decimal; a boxed double there makes this getter throw
        /// InvalidCastException. For 12.5m, ToString shows '12.5', with the decimal separator taken
        /// from the current culture.
        /// </summary>
        public decimal LSCharge
        {
            get { return GetValue<decimal>("LSCharge"); }
            set { _bag["LSCharge"] = value; }
        }

        public int LSDoctor
        {
            get { return GetValue<int>("LSDoctor"); }
            set { _bag["LSDoctor"] = value; }
        }

        /// <summary>
        /// Stored as a boxed short. A boxed int such as the literal 1 put into StateBag["LSType"]
        /// cannot be unboxed as short and makes the getter throw.
        /// </summary>
        public short LSType
        {
            get { return GetValue<short>("LSType"); }
            set { _bag["LSType"] = value; }
        }

        public string LSDocLic
        {
            get { return GetValue<string>("LSDocLic"); }
            set { _bag["LSDocLic"] = value; }
        }

        public string LSLabLic
        {
            get { return GetValue<string>("LSLabLic"); }
            set { _bag["LSLabLic"] = value; }
        }

        public bool LSHawleyUpper
        {
            get { return GetValue<bool>("LSHawleyUpper"); }
            set { _bag["LSHawleyUpper"] = value; }
        }

        public bool LSHawleyLower
        {
            get { return GetValue<bool>("LSHawleyLower"); }
            set { _bag["LSHawleyLower"] = value; }
        }

        public bool LSLowerToothAligner
        {
            get { return GetValue<bool>("LSLowerToothAligner"); }
            set { _bag["LSLowerToothAligner"] = value; }
        }

        public bool LSUpperToothAligner
        {
            get { return GetValue<bool>("LSUpperToothAligner"); }
            set { _bag["LSUpperToothAligner"] = value; }
        }

        public bool LSWrapAroundUpper
        {
            get { return GetValue<bool>("LSWrapAroundUpper"); }
            set { _bag["LSWrapAroundUpper"] = value; }
        }

        public bool LSWrapAroundLower
        {
            get { return GetValue<bool>("LSWrapAroundLower"); }
            set { _bag["LSWrapAroundLower"] = value; }
        }

        public bool LSLabialSolderUpper
        {
            get { return GetValue<bool>("LSLabialSolderUpper"); }
            set { _bag["LSLabialSolderUpper"] = value; }
        }

        public bool LSLabialSolderLower
        {
            get { return GetValue<bool>("LSLabialSolderLower"); }
            set { _bag["LSLabialSolderLower"] = value; }
        }

        public bool LS3x3SpringUpper
        {
            get { return GetValue<bool>("LS3x3SpringUpper"); }
            set { _bag["LS3x3SpringUpper"] = value; }
        }

        public bool LS3x3SpringLower
        {
            get { return GetValue<bool>("LS3x3SpringLower"); }
            set { _bag["LS3x3SpringLower"] = value; }
        }

        public bool LSModifiedSpringUpper
        {
            get { return GetValue<bool>("LSModifiedSpringUpper"); }
            set { _bag["LSModifiedSpringUpper"] = value; }
        }

        public bool LSModifiedSpringLower
        {
            get { return GetValue<bool>("LSModifiedSpringLower"); }
            set { _bag["LSModifiedSpringLower"] = value; }
        }

        /// <summary>
        /// A byte, so counts are limited to 0 through 255. An int variable has to be cast before
        /// assignment, and an unchecked cast of 300 wraps to 44.
        /// </summary>
        public byte LSNumberInvisibleUpper
        {
            get { return GetValue<byte>("LSNumberInvisibleUpper"); }
            set { _bag["LSNumberInvisibleUpper"] = value; }
        }

        public byte LSNumberInvisibleLower
        {
            get { return GetValue<byte>("LSNumberInvisibleLower"); }
            set { _bag["LSNumberInvisibleLower"] = value; }
        }

        /// <summary>
        /// The key here is "LSLU1" while the property is Lslu1; the key, not the property name, is
        /// what ToString prints and what StateBag holds. The seven properties that follow use the
        /// same upper-case key scheme.
        /// </summary>
        public bool Lslu1
        {
            get { return GetValue<bool>("LSLU1"); }
            set { _bag["LSLU1"] = value; }
        }

        public bool Lslu2
        {
            get { return GetValue<bool>("LSLU2"); }
            set { _bag["LSLU2"] = value; }
        }

        public bool Lsru1
        {
            get { return GetValue<bool>("LSRU1"); }
            set { _bag["LSRU1"] = value; }
        }

        public bool Lsru2
        {
            get { return GetValue<bool>("LSRU2"); }
            set { _bag["LSRU2"] = value; }
        }

        public bool Lsll1
        {
            get { return GetValue<bool>("LSLL1"); }
            set { _bag["LSLL1"] = value; }
        }

        public bool Lsll2
        {
            get { return GetValue<bool>("LSLL2"); }
            set { _bag["LSLL2"] = value; }
        }

        public bool Lsrl1
        {
            get { return GetValue<bool>("LSRL1"); }
            set { _bag["LSRL1"] = value; }
        }

        public bool Lsrl2
        {
            get { return GetValue<bool>("LSRL2"); }
            set { _bag["LSRL2"] = value; }
        }

        public bool LSBionator
        {
            get { return GetValue<bool>("LSBionator"); }
            set { _bag["LSBionator"] = value; }
        }

        public bool LSOrthoCorrector
        {
            get { return GetValue<bool>("LSOrthoCorrector"); }
            set { _bag["LSOrthoCorrector"] = value; }
        }

        public bool LSTwinBlock
        {
            get { return GetValue<bool>("LSTwinBlock"); }
            set { _bag["LSTwinBlock"] = value; }
        }

        public bool LSActivator
        {
            get { return GetValue<bool>("LSActivator"); }
            set { _bag["LSActivator"] = value; }
        }

        public bool LSToOpen
        {
            get { return GetValue<bool>("LSToOpen"); }
            set { _bag["LSToOpen"] = value; }
        }

        public bool LSToClose
        {
            get { return GetValue<bool>("LSToClose"); }
            set { _bag["LSToClose"] = value; }
        }

        public bool LSToMaintain
        {
            get { return GetValue<bool>("LSToMaintain"); }
            set { _bag["LSToMaintain"] = value; }
        }

        public bool LSAcrylicDesign
        {
            get { return GetValue<bool>("LSAcrylicDesign"); }
            set { _bag["LSAcrylicDesign"] = value; }
        }

        public bool LSAcrylicDesignUpper
        {
            get { return GetValue<bool>("LSAcrylicDesignUpper"); }
            set { _bag["LSAcrylicDesignUpper"] = value; }
        }

        public bool LSAcrylicDesignLower
        {
            get { return GetValue<bool>("LSAcrylicDesignLower"); }
            set { _bag["LSAcrylicDesignLower"] = value; }
        }

        public bool LSStainlessSteelCrowns
        {
            get { return GetValue<bool>("LSStainlessSteelCrowns"); }
            set { _bag["LSStainlessSteelCrowns"] = value; }
        }

        public bool LSStainlessSteelCrownsUpper
        {
            get { return GetValue<bool>("LSStainlessSteelCrownsUpper"); }
            set { _bag["LSStainlessSteelCrownsUpper"] = value; }
        }

        public bool LSStainlessSteelCrownsLower
        {
            get { return GetValue<bool>("LSStainlessSteelCrownsLower"); }
            set { _bag["LSStainlessSteelCrownsLower"] = value; }
        }

        public bool LSBanded
        {
            get { return GetValue<bool>("LSBanded"); }
            set { _bag["LSBanded"] = value; }
        }

        public bool LSBandedUpper
        {
            get { return GetValue<bool>("LSBandedUpper"); }
            set { _bag["LSBandedUpper"] = value; }
        }

        public bool LSBandedLower
        {
            get { return GetValue<bool>("LSBandedLower"); }
            set { _bag["LSBandedLower"] = value; }
        }

        public bool LSSagittal2Screws
        {
            get { return GetValue<bool>("LSSagittal2Screws"); }
            set { _bag["LSSagittal2Screws"] = value; }
        }

        public bool LSSagittal2ScrewsUpper
        {
            get { return GetValue<bool>("LSSagittal2ScrewsUpper"); }
            set { _bag["LSSagittal2ScrewsUpper"] = value; }
        }

        public bool LSSagittal2ScrewsLower
        {
            get { return GetValue<bool>("LSSagittal2ScrewsLower"); }
            set { _bag["LSSagittal2ScrewsLower"] = value; }
        }

        public bool LSSagittal3Screws
        {
            get { return GetValue<bool>("LSSagittal3Screws"); }
            set { _bag["LSSagittal3Screws"] = value; }
        }

        public bool LSSagittal3ScrewsUpper
        {
            get { return GetValue<bool>("LSSagittal3ScrewsUpper"); }
            set { _bag["LSSagittal3ScrewsUpper"] = value; }
        }

        public bool LSSagittal3ScrewsLower
        {
            get { return GetValue<bool>("LSSagittal3ScrewsLower"); }
            set { _bag["LSSagittal3ScrewsLower"] = value; }
        }

        public bool LSSchwartz
        {
            get { return GetValue<bool>("LSSchwartz"); }
            set { _bag["LSSchwartz"] = value; }
        }

        public bool LSSchwartzUpper
        {
            get { return GetValue<bool>("LSSchwartzUpper"); }
            set { _bag["LSSchwartzUpper"] = value; }
        }

        public bool LSSchwartzLower
        {
            get { return GetValue<bool>("LSSchwartzLower"); }
            set { _bag["LSSchwartzLower"] = value; }
        }

        public bool LSFrankel
        {
            get { return GetValue<bool>("LSFrankel"); }
            set { _bag["LSFrankel"] = value; }
        }

        public bool LSFrankelII
        {
            get { return GetValue<bool>("LSFrankelII"); }
            set { _bag["LSFrankelII"] = value; }
        }

        public bool LSFrankelIII
        {
            get { return GetValue<bool>("LSFrankelIII"); }
            set { _bag["LSFrankelIII"] = value; }
        }

        public bool LSLowerLingualArch
        {
            get { return GetValue<bool>("LSLowerLingualArch"); }
            set { _bag["LSLowerLingualArch"] = value; }
        }

        public bool LSLowerLingualArch3x3
        {
            get { return GetValue<bool>("LSLowerLingualArch3x3"); }
            set { _bag["LSLowerLingualArch3x3"] = value; }
        }

        public bool LSLowerLingualArch6x6
        {
            get { return GetValue<bool>("LSLowerLingualArch6x6"); }
            set { _bag["LSLowerLingualArch6x6"] = value; }
        }

        public bool LSQuadHelix
        {
            get { return GetValue<bool>("LSQuadHelix"); }
            set { _bag["LSQuadHelix"] = value; }
        }

        public bool LSQuadHelixFixed
        {
            get { return GetValue<bool>("LSQuadHelixFixed"); }
            set { _bag["LSQuadHelixFixed"] = value; }
        }

        public bool LSQuadHelixRemovable
        {
            get { return GetValue<bool>("LSQuadHelixRemovable"); }
            set { _bag["LSQuadHelixRemovable"] = value; }
        }

        public bool LSNanceAppliance
        {
            get { return GetValue<bool>("LSNanceAppliance"); }
            set { _bag["LSNanceAppliance"] = value; }
        }

        public bool LSHabitAppliance
        {
            get { return GetValue<bool>("LSHabitAppliance"); }
            set { _bag["LSHabitAppliance"] = value; }
        }

        public bool LSTranspalatalArch
        {
            get { return GetValue<bool>("LSTranspalatalArch"); }
            set { _bag["LSTranspalatalArch"] = value; }
        }

        public bool LSTranspalatalArchFixed
        {
            get { return GetValue<bool>("LSTranspalatalArchFixed"); }
            set { _bag["LSTranspalatalArchFixed"] = value; }
        }

        public bool LSTranspalatalArchRemovable
        {
            get { return GetValue<bool>("LSTranspalatalArchRemovable"); }
            set { _bag["LSTranspalatalArchRemovable"] = value; }
        }

        public bool LSHyraxRPE
        {
            get { return GetValue<bool>("LSHyraxRPE"); }
            set { _bag["LSHyraxRPE"] = value; }
        }

        public bool LSHaasRPE
        {
            get { return GetValue<bool>("LSHaasRPE"); }
            set { _bag["LSHaasRPE"] = value; }
        }

        public bool LSWilson3D
        {
            get { return GetValue<bool>("LSWilson3D"); }
            set { _bag["LSWilson3D"] = value; }
        }

        public bool LSPendulumHilgers
        {
            get { return GetValue<bool>("LSPendulumHilgers"); }
            set { _bag["LSPendulumHilgers"] = value; }
        }

        public bool LSPendexHilgers
        {
            get { return GetValue<bool>("LSPendexHilgers"); }
            set { _bag["LSPendexHilgers"] = value; }
        }

        public bool LSSpaceMaintainer
        {
            get { return GetValue<bool>("LSSpaceMaintainer"); }
            set { _bag["LSSpaceMaintainer"] = value; }
        }

        public bool LSAdamsClasps
        {
            get { return GetValue<bool>("LSAdamsClasps"); }
            set { _bag["LSAdamsClasps"] = value; }
        }

        public bool LSBallClasps
        {
            get { return GetValue<bool>("LSBallClasps"); }
            set { _bag["LSBallClasps"] = value; }
        }

        public bool LSArrowClasps
        {
            get { return GetValue<bool>("LSArrowClasps"); }
            set { _bag["LSArrowClasps"] = value; }
        }

        public bool LSCClasps
        {
            get { return GetValue<bool>("LSCClasps"); }
            set { _bag["LSCClasps"] = value; }
        }

        public bool LSSolderedCs
        {
            get { return GetValue<bool>("LSSolderedCs"); }
            set { _bag["LSSolderedCs"] = value; }
        }

        public bool LSFlatBowLabialWire
        {
            get { return GetValue<bool>("LSFlatBowLabialWire"); }
            set { _bag["LSFlatBowLabialWire"] = value; }
        }

        public bool LSFlatBowLabialWireUpper
        {
            get { return GetValue<bool>("LSFlatBowLabialWireUpper"); }
            set { _bag["LSFlatBowLabialWireUpper"] = value; }
        }

        public bool LSFlatBowLabialWireLower
        {
            get { return GetValue<bool>("LSFlatBowLabialWireLower"); }
            set { _bag["LSFlatBowLabialWireLower"] = value; }
        }

        public bool LSFingerSprings
        {
            get { return GetValue<bool>("LSFingerSprings"); }
            set { _bag["LSFingerSprings"] = value; }
        }

        public bool LSAddLabialBow
        {
            get { return GetValue<bool>("LSAddLabialBow"); }
            set { _bag["LSAddLabialBow"] = value; }
        }

        public bool LSAddMolarRests
        {
            get { return GetValue<bool>("LSAddMolarRests"); }
            set { _bag["LSAddMolarRests"] = value; }
        }

        public bool LSAddMolarRestsWire
        {
            get { return GetValue<bool>("LSAddMolarRestsWire"); }
            set { _bag["LSAddMolarRestsWire"] = value; }
        }

        public bool LSAddMolarRestsAcrylic
        {
            get { return GetValue<bool>("LSAddMolarRestsAcrylic"); }
            set { _bag["LSAddMolarRestsAcrylic"] = value; }
        }

        public bool LSAnteriorBitePlane
        {
            get { return GetValue<bool>("LSAnteriorBitePlane"); }
            set { _bag["LSAnteriorBitePlane"] = value; }
        }

        public bool LSPosteriorBitePlane
        {
            get { return GetValue<bool>("LSPosteriorBitePlane"); }
            set { _bag["LSPosteriorBitePlane"] = value; }
        }

        public bool LSHorseshoePalate
        {
            get { return GetValue<bool>("LSHorseshoePalate"); }
            set { _bag["LSHorseshoePalate"] = value; }
        }

        public bool LSAcrylicOnLabialBow
        {
            get { return GetValue<bool>("LSAcrylicOnLabialBow"); }
            set { _bag["LSAcrylicOnLabialBow"] = value; }
        }

        public bool LSAcrylicOnLabialBowUpper
        {
            get { return GetValue<bool>("LSAcrylicOnLabialBowUpper"); }
            set { _bag["LSAcrylicOnLabialBowUpper"] = value; }
        }

        public bool LSAcrylicOnLabialBowLower
        {
            get { return GetValue<bool>("LSAcrylicOnLabialBowLower"); }
            set { _bag["LSAcrylicOnLabialBowLower"] = value; }
        }

        public bool LSOcclusalCoverage
        {
            get { return GetValue<bool>("LSOcclusalCoverage"); }
            set { _bag["LSOcclusalCoverage"] = value; }
        }

        public bool LSOcclusalCoverageUpper
        {
            get { return GetValue<bool>("LSOcclusalCoverageUpper"); }
            set { _bag["LSOcclusalCoverageUpper"] = value; }
        }

        public bool LSOcclusalCoverageLower
        {
            get { return GetValue<bool>("LSOcclusalCoverageLower"); }
            set { _bag["LSOcclusalCoverageLower"] = value; }
        }

        public bool LSSpecialtyColor
        {
            get { return GetValue<bool>("LSSpecialtyColor"); }
            set { _bag["LSSpecialtyColor"] = value; }
        }

        /// <summary>
        /// A free-text value: ToString places it between single quotes exactly as assigned, and an
        /// unassigned one reads null.
        /// </summary>
        public string LSSpecialtyColor1
        {
            get { return GetValue<string>("LSSpecialtyColor1"); }
            set { _bag["LSSpecialtyColor1"] = value; }
        }

        public string LSSpecialtyColor2
        {
            get { return GetValue<string>("LSSpecialtyColor2"); }
            set { _bag["LSSpecialtyColor2"] = value; }
        }

        public bool LSExpansionScrew
        {
            get { return GetValue<bool>("LSExpansionScrew"); }
            set { _bag["LSExpansionScrew"] = value; }
        }

        public bool LSExpansionScrewUpper
        {
            get { return GetValue<bool>("LSExpansionScrewUpper"); }
            set { _bag["LSExpansionScrewUpper"] = value; }
        }

        public bool LSExpansionScrewLower
        {
            get { return GetValue<bool>("LSExpansionScrewLower"); }
            set { _bag["LSExpansionScrewLower"] = value; }
        }

        public bool LSAddRPEToUpper
        {
            get { return GetValue<bool>("LSAddRPEToUpper"); }
            set { _bag["LSAddRPEToUpper"] = value; }
        }

        public bool LSAddHGTubes
        {
            get { return GetValue<bool>("LSAddHGTubes"); }
            set { _bag["LSAddHGTubes"] = value; }
        }

        public bool LSAddHGTubes045
        {
            get { return GetValue<bool>("LSAddHGTubes045"); }
            set { _bag["LSAddHGTubes045"] = value; }
        }

        public bool LSAddHGTubes051
        {
            get { return GetValue<bool>("LSAddHGTubes051"); }
            set { _bag["LSAddHGTubes051"] = value; }
        }

        public bool LSAddArchwireTubes
        {
            get { return GetValue<bool>("LSAddArchwireTubes"); }
            set { _bag["LSAddArchwireTubes"] = value; }
        }

        public bool LSAddArchwireTubes18x25
        {
            get { return GetValue<bool>("LSAddArchwireTubes18x25"); }
            set { _bag["LSAddArchwireTubes18x25"] = value; }
        }

        public bool LSAddArchwireTubes22x28
        {
            get { return GetValue<bool>("LSAddArchwireTubes22x28"); }
            set { _bag["LSAddArchwireTubes22x28"] = value; }
        }

        public bool LSAddTongueCrib
        {
            get { return GetValue<bool>("LSAddTongueCrib"); }
            set { _bag["LSAddTongueCrib"] = value; }
        }

        public bool LSAddPontics
        {
            get { return GetValue<bool>("LSAddPontics"); }
            set { _bag["LSAddPontics"] = value; }
        }

        public bool LSRemoveBrackets
        {
            get { return GetValue<bool>("LSRemoveBrackets"); }
            set { _bag["LSRemoveBrackets"] = value; }
        }

        public bool LSPositionerStandard
        {
            get { return GetValue<bool>("LSPositionerStandard"); }
            set { _bag["LSPositionerStandard"] = value; }
        }

        public bool LSPositionerIdeal
        {
            get { return GetValue<bool>("LSPositionerIdeal"); }
            set { _bag["LSPositionerIdeal"] = value; }
        }

        public bool LSPositionerConcept
        {
            get { return GetValue<bool>("LSPositionerConcept"); }
            set { _bag["LSPositionerConcept"] = value; }
        }

        public bool LSPositionerBallClasps
        {
            get { return GetValue<bool>("LSPositionerBallClasps"); }
            set { _bag["LSPositionerBallClasps"] = value; }
        }

        public bool LSPositionerStandardTrim
        {
            get { return GetValue<bool>("LSPositionerStandardTrim"); }
            set { _bag["LSPositionerStandardTrim"] = value; }
        }

        public bool LSPositionerGnathological
        {
            get { return GetValue<bool>("LSPositionerGnathological"); }
            set { _bag["LSPositionerGnathological"] = value; }
        }

        public bool LSPositionerOther
        {
            get { return GetValue<bool>("LSPositionerOther"); }
            set { _bag["LSPositionerOther"] = value; }
        }

        public bool LSPositionerWhiteRubber
        {
            get { return GetValue<bool>("LSPositionerWhiteRubber"); }
            set { _bag["LSPositionerWhiteRubber"] = value; }
        }

        public bool LSPositionerEndPosDistal
        {
            get { return GetValue<bool>("LSPositionerEndPosDistal"); }
            set { _bag["LSPositionerEndPosDistal"] = value; }
        }

        public bool LSPositionerSixes
        {
            get { return GetValue<bool>("LSPositionerSixes"); }
            set { _bag["LSPositionerSixes"] = value; }
        }

        public bool LSPositionerSevenses
        {
            get { return GetValue<bool>("LSPositionerSevenses"); }
            set { _bag["LSPositionerSevenses"] = value; }
        }

        public bool LSARSUpper
        {
            get { return GetValue<bool>("LSARSUpper"); }
            set { _bag["LSARSUpper"] = value; }
        }

        public bool LSARSLower
        {
            get { return GetValue<bool>("LSARSLower"); }
            set { _bag["LSARSLower"] = value; }
        }

        public bool LSSRSUpper
        {
            get { return GetValue<bool>("LSSRSUpper"); }
            set { _bag["LSSRSUpper"] = value; }
        }

        public bool LSSRSLower
        {
            get { return GetValue<bool>("LSSRSLower"); }
            set { _bag["LSSRSLower"] = value; }
        }

        public bool LSTannerUpper
        {
            get { return GetValue<bool>("LSTannerUpper"); }
            set { _bag["LSTannerUpper"] = value; }
        }

        public bool LSTannerLower
        {
            get { return GetValue<bool>("LSTannerLower"); }
            set { _bag["LSTannerLower"] = value; }
        }

        public bool LSBruxismUpper
        {
            get { return GetValue<bool>("LSBruxismUpper"); }
            set { _bag["LSBruxismUpper"] = value; }
        }

        public bool LSBruxismLower
        {
            get { return GetValue<bool>("LSBruxismLower"); }
            set { _bag["LSBruxismLower"] = value; }
        }

        public bool LSStudyRoughTrim
        {
            get { return GetValue<bool>("LSStudyRoughTrim"); }
            set { _bag["LSStudyRoughTrim"] = value; }
        }

        public bool LSStudyFinishTrim
        {
            get { return GetValue<bool>("LSStudyFinishTrim"); }
            set { _bag["LSStudyFinishTrim"] = value; }
        }

        public bool LSStudyLabel
        {
            get { return GetValue<bool>("LSStudyLabel"); }
            set { _bag["LSStudyLabel"] = value; }
        }

        public bool LSStudyStencil
        {
            get { return GetValue<bool>("LSStudyStencil"); }
            set { _bag["LSStudyStencil"] = value; }
        }

        public string LSInstructions
        {
            get { return GetValue<string>("LSInstructions"); }
            set { _bag["LSInstructions"] = value; }
        }

        public bool LSRepairOnly
        {
            get { return GetValue<bool>("LSRepairOnly"); }
            set { _bag["LSRepairOnly"] = value; }
        }

        public bool LSAnteriorBitePlaneSplint
        {
            get { return GetValue<bool>("LSAnteriorBitePlaneSplint"); }
            set { _bag["LSAnteriorBitePlaneSplint"] = value; }
        }

        public bool LSRETOther
        {
            get { return GetValue<bool>("LSRETOther"); }
            set { _bag["LSRETOther"] = value; }
        }

        public bool LSMAOther
        {
            get { return GetValue<bool>("LSMAOther"); }
            set { _bag["LSMAOther"] = value; }
        }

        public bool LSFAOther
        {
            get { return GetValue<bool>("LSFAOther"); }
            set { _bag["LSFAOther"] = value; }
        }

        public bool LSPOSOther
        {
            get { return GetValue<bool>("LSPOSOther"); }
            set { _bag["LSPOSOther"] = value; }
        }

        public bool LSSPLOther
        {
            get { return GetValue<bool>("LSSPLOther"); }
            set { _bag["LSSPLOther"] = value; }
        }

        public bool LSSTUOther
        {
            get { return GetValue<bool>("LSSTUOther"); }
            set { _bag["LSSTUOther"] = value; }
        }

        public string LSRETOtherText
        {
            get { return GetValue<string>("LSRETOtherText"); }
            set { _bag["LSRETOtherText"] = value; }
        }

        public string LSMAOtherText
        {
            get { return GetValue<string>("LSMAOtherText"); }
            set { _bag["LSMAOtherText"] = value; }
        }

        public string LSFAOtherText
        {
            get { return GetValue<string>("LSFAOtherText"); }
            set { _bag["LSFAOtherText"] = value; }
        }

        public string LSPOSOtherText
        {
            get { return GetValue<string>("LSPOSOtherText"); }
            set { _bag["LSPOSOtherText"] = value; }
        }

        public string LSSPLOtherText
        {
            get { return GetValue<string>("LSSPLOtherText"); }
            set { _bag["LSSPLOtherText"] = value; }
        }

        public string LSSTUOtherText
        {
            get { return GetValue<string>("LSSTUOtherText"); }
            set { _bag["LSSTUOtherText"] = value; }
        }

        /// <summary>
        /// Stored under the lower-case key "dtmodfd", which differs from the property's casing.
        /// Code reaching into StateBag must use that exact spelling, since lookups are
        /// case-sensitive.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Like every other filter property, this contributes only once assigned, so an unassigned
        /// OfficeID is absent from the dictionary handed to the where-clause builder rather than
        /// present as 0.
        /// </summary>
        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #endregion

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made through it show up at
        /// once in the properties, in ToString and in GetWhereClause. Remove drops a single
        /// criterion and Clear drops them all. Values added here must match the exact type of the
        /// matching property, or reading that property throws.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        /// <summary>
        /// A fixed, schema-qualified and bracketed table name, the same for every instance and
        /// independent of any criteria that were set.
        /// </summary>
        public String TableFullName
        {
            get
            {
                return "[dbo].[tLabSlip]";
            }
        }

        /// <summary>
        /// Builds a readable summary of the assigned filters in the dictionary's enumeration order.
        /// If LSNumber "A12" and OfficeID 3 are enumerated in that order, the loop yields
        /// "[LSNumber] = 'A12' AND [OfficeID] = '3' AND ". The final Remove trims that to
        /// "[LSNumber] = 'A12' AND [OfficeID] = '3'". This text is not what GetWhereClause returns;
        /// that comes from WhereClause or the helper.
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty;
            // This early return also guards the Remove call below, which would throw
            // ArgumentOutOfRangeException on an empty string because the start index would be -5.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            // Each value goes through string.Format, so null prints as nothing, bools as True or
            // False, and numbers and dates in the current culture's format.
            foreach (var kvp in _bag)
                result += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Five characters is exactly the length of the trailing " AND " added after the last
            // pair. The bag is known to be non-empty here, so at least one such suffix exists.
            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// Looks the key up with TryGetValue and unboxes the stored object to T. A missing key
        /// gives default(T): null for strings and DateTime?, and false, 0 or DateTime.MinValue
        /// otherwise. A stored null read as a non-nullable value type throws, and so does any
        /// stored object whose runtime type is not exactly T.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object item;
            // TryGetValue avoids the KeyNotFoundException the indexer would throw for a property
            // that was never assigned.
            if (_bag.TryGetValue(name, out item))
                return (T)item;
            return default(T);
        }

        #region ISearchCriteria Members

        /// <summary>
        /// Zero, the default, means no row limit; any other value is written into the TOP fragment
        /// as it stands.
        /// </summary>
        public int TopNRecords { get; set; }

        /// <summary>
        /// For TopNRecords 50 this returns " TOP 50 ", padded with a space on each side. For 0 it
        /// returns an empty string rather than null.
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? string.Format(" TOP {0} ", TopNRecords) : "";
        }

        /// <summary>
        /// When not null, this string replaces the dictionary-built clause completely, so filters
        /// set through the properties are ignored by GetWhereClause. Even an empty string counts as
        /// set.
        /// </summary>
        public string WhereClause { get; set; }

        /// <summary>
        /// Nothing in this class builds or checks the ORDER BY text; whatever is assigned is
        /// returned as is, and it stays null until assigned.
        /// </summary>
        public string OrderByClause { get; set; }

        /// <summary>
        /// Unlike GetTopNClause, this returns null rather than an empty string when OrderByClause
        /// was never set.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Chooses between two sources: an explicit WhereClause wins outright, and only when it is
        /// null is the clause built from StateBag by ADOHelper.BuildWhereStatement. Because the
        /// live dictionary is passed, the result reflects every property assigned up to the moment
        /// of the call.
        /// </summary>
        public string GetWhereClause()
        {
            return WhereClause != null ? WhereClause : ADOHelper.BuildWhereStatement(StateBag);
        }

        #endregion
    }
}
