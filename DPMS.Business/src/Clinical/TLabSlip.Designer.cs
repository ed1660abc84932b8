#pragma warning disable 1591

namespace DPMS.Business.Clinical {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using Csla;
  using Csla.Data;
  using Csla.Rules;
  using Csla.Rules.CommonRules;
  using Config = Csla.Configuration.ConfigurationManager;

  /// <summary>
  /// TLabSlip (editable root object).<br />
  /// This is a generated base class of <see cref="TLabSlip"/> business object.
  /// <remarks>
  /// This class is an item of <see cref="TLabSlipColl"/> collection.
  /// </remarks>
  /// </summary>
  public partial class TLabSlip : BusinessBase<TLabSlip>, Interfaces.ICRUD {
    #region Business Methods

    #region Fields

    private string _lSNumber = _lSNumberProperty.DefaultValue;
    private string _originalLSNumber = _originalLSNumberProperty.DefaultValue;
    private int _lSPatsNumber = _lSPatsNumberProperty.DefaultValue;
    private DateTime _lSImpressionDate = _lSImpressionDateProperty.DefaultValue;
    private DateTime? _lSDueDate = _lSDueDateProperty.DefaultValue;
    private bool _lSActualAppointment = _lSActualAppointmentProperty.DefaultValue;
    private bool _lSBeforeAppointment = _lSBeforeAppointmentProperty.DefaultValue;
    private decimal _lSCharge = _lSChargeProperty.DefaultValue;
    private int _lSDoctor = _lSDoctorProperty.DefaultValue;
    private short _lSType = _lSTypeProperty.DefaultValue;
    private string _lSDocLic = _lSDocLicProperty.DefaultValue;
    private string _lSLabLic = _lSLabLicProperty.DefaultValue;
    private bool _lSHawleyUpper = _lSHawleyUpperProperty.DefaultValue;
    private bool _lSHawleyLower = _lSHawleyLowerProperty.DefaultValue;
    private bool _lSLowerToothAligner = _lSLowerToothAlignerProperty.DefaultValue;
    private bool _lSUpperToothAligner = _lSUpperToothAlignerProperty.DefaultValue;
    private bool _lSWrapAroundUpper = _lSWrapAroundUpperProperty.DefaultValue;
    private bool _lSWrapAroundLower = _lSWrapAroundLowerProperty.DefaultValue;
    private bool _lSLabialSolderUpper = _lSLabialSolderUpperProperty.DefaultValue;
    private bool _lSLabialSolderLower = _lSLabialSolderLowerProperty.DefaultValue;
    private bool _lS3x3SpringUpper = _lS3x3SpringUpperProperty.DefaultValue;
    private bool _lS3x3SpringLower = _lS3x3SpringLowerProperty.DefaultValue;
    private bool _lSModifiedSpringUpper = _lSModifiedSpringUpperProperty.DefaultValue;
    private bool _lSModifiedSpringLower = _lSModifiedSpringLowerProperty.DefaultValue;
    private byte _lSNumberInvisibleUpper = _lSNumberInvisibleUpperProperty.DefaultValue;
    private byte _lSNumberInvisibleLower = _lSNumberInvisibleLowerProperty.DefaultValue;
    private bool _lslu1 = _lslu1Property.DefaultValue;
    private bool _lslu2 = _lslu2Property.DefaultValue;
    private bool _lsru1 = _lsru1Property.DefaultValue;
    private bool _lsru2 = _lsru2Property.DefaultValue;
    private bool _lsll1 = _lsll1Property.DefaultValue;
    private bool _lsll2 = _lsll2Property.DefaultValue;
    private bool _lsrl1 = _lsrl1Property.DefaultValue;
    private bool _lsrl2 = _lsrl2Property.DefaultValue;
    private bool _lSBionator = _lSBionatorProperty.DefaultValue;
    private bool _lSOrthoCorrector = _lSOrthoCorrectorProperty.DefaultValue;
    private bool _lSTwinBlock = _lSTwinBlockProperty.DefaultValue;
    private bool _lSActivator = _lSActivatorProperty.DefaultValue;
    private bool _lSToOpen = _lSToOpenProperty.DefaultValue;
    private bool _lSToClose = _lSToCloseProperty.DefaultValue;
    private bool _lSToMaintain = _lSToMaintainProperty.DefaultValue;
    private bool _lSAcrylicDesign = _lSAcrylicDesignProperty.DefaultValue;
    private bool _lSAcrylicDesignUpper = _lSAcrylicDesignUpperProperty.DefaultValue;
    private bool _lSAcrylicDesignLower = _lSAcrylicDesignLowerProperty.DefaultValue;
    private bool _lSStainlessSteelCrowns = _lSStainlessSteelCrownsProperty.DefaultValue;
    private bool _lSStainlessSteelCrownsUpper = _lSStainlessSteelCrownsUpperProperty.DefaultValue;
    private bool _lSStainlessSteelCrownsLower = _lSStainlessSteelCrownsLowerProperty.DefaultValue;
    private bool _lSBanded = _lSBandedProperty.DefaultValue;
    private bool _lSBandedUpper = _lSBandedUpperProperty.DefaultValue;
    private bool _lSBandedLower = _lSBandedLowerProperty.DefaultValue;
    private bool _lSSagittal2Screws = _lSSagittal2ScrewsProperty.DefaultValue;
    private bool _lSSagittal2ScrewsUpper = _lSSagittal2ScrewsUpperProperty.DefaultValue;
    private bool _lSSagittal2ScrewsLower = _lSSagittal2ScrewsLowerProperty.DefaultValue;
    private bool _lSSagittal3Screws = _lSSagittal3ScrewsProperty.DefaultValue;
    private bool _lSSagittal3ScrewsUpper = _lSSagittal3ScrewsUpperProperty.DefaultValue;
    private bool _lSSagittal3ScrewsLower = _lSSagittal3ScrewsLowerProperty.DefaultValue;
    private bool _lSSchwartz = _lSSchwartzProperty.DefaultValue;
    private bool _lSSchwartzUpper = _lSSchwartzUpperProperty.DefaultValue;
    private bool _lSSchwartzLower = _lSSchwartzLowerProperty.DefaultValue;
    private bool _lSFrankel = _lSFrankelProperty.DefaultValue;
    private bool _lSFrankelII = _lSFrankelIIProperty.DefaultValue;
    private bool _lSFrankelIII = _lSFrankelIIIProperty.DefaultValue;
    private bool _lSLowerLingualArch = _lSLowerLingualArchProperty.DefaultValue;
    private bool _lSLowerLingualArch3x3 = _lSLowerLingualArch3x3Property.DefaultValue;
    private bool _lSLowerLingualArch6x6 = _lSLowerLingualArch6x6Property.DefaultValue;
    private bool _lSQuadHelix = _lSQuadHelixProperty.DefaultValue;
    private bool _lSQuadHelixFixed = _lSQuadHelixFixedProperty.DefaultValue;
    private bool _lSQuadHelixRemovable = _lSQuadHelixRemovableProperty.DefaultValue;
    private bool _lSNanceAppliance = _lSNanceApplianceProperty.DefaultValue;
    private bool _lSHabitAppliance = _lSHabitApplianceProperty.DefaultValue;
    private bool _lSTranspalatalArch = _lSTranspalatalArchProperty.DefaultValue;
    private bool _lSTranspalatalArchFixed = _lSTranspalatalArchFixedProperty.DefaultValue;
    private bool _lSTranspalatalArchRemovable = _lSTranspalatalArchRemovableProperty.DefaultValue;
    private bool _lSHyraxRPE = _lSHyraxRPEProperty.DefaultValue;
    private bool _lSHaasRPE = _lSHaasRPEProperty.DefaultValue;
    private bool _lSWilson3D = _lSWilson3DProperty.DefaultValue;
    private bool _lSPendulumHilgers = _lSPendulumHilgersProperty.DefaultValue;
    private bool _lSPendexHilgers = _lSPendexHilgersProperty.DefaultValue;
    private bool _lSSpaceMaintainer = _lSSpaceMaintainerProperty.DefaultValue;
    private bool _lSAdamsClasps = _lSAdamsClaspsProperty.DefaultValue;
    private bool _lSBallClasps = _lSBallClaspsProperty.DefaultValue;
    private bool _lSArrowClasps = _lSArrowClaspsProperty.DefaultValue;
    private bool _lSCClasps = _lSCClaspsProperty.DefaultValue;
    private bool _lSSolderedCs = _lSSolderedCsProperty.DefaultValue;
    private bool _lSFlatBowLabialWire = _lSFlatBowLabialWireProperty.DefaultValue;
    private bool _lSFlatBowLabialWireUpper = _lSFlatBowLabialWireUpperProperty.DefaultValue;
    private bool _lSFlatBowLabialWireLower = _lSFlatBowLabialWireLowerProperty.DefaultValue;
    private bool _lSFingerSprings = _lSFingerSpringsProperty.DefaultValue;
    private bool _lSAddLabialBow = _lSAddLabialBowProperty.DefaultValue;
    private bool _lSAddMolarRests = _lSAddMolarRestsProperty.DefaultValue;
    private bool _lSAddMolarRestsWire = _lSAddMolarRestsWireProperty.DefaultValue;
    private bool _lSAddMolarRestsAcrylic = _lSAddMolarRestsAcrylicProperty.DefaultValue;
    private bool _lSAnteriorBitePlane = _lSAnteriorBitePlaneProperty.DefaultValue;
    private bool _lSPosteriorBitePlane = _lSPosteriorBitePlaneProperty.DefaultValue;
    private bool _lSHorseshoePalate = _lSHorseshoePalateProperty.DefaultValue;
    private bool _lSAcrylicOnLabialBow = _lSAcrylicOnLabialBowProperty.DefaultValue;
    private bool _lSAcrylicOnLabialBowUpper = _lSAcrylicOnLabialBowUpperProperty.DefaultValue;
    private bool _lSAcrylicOnLabialBowLower = _lSAcrylicOnLabialBowLowerProperty.DefaultValue;
    private bool _lSOcclusalCoverage = _lSOcclusalCoverageProperty.DefaultValue;
    private bool _lSOcclusalCoverageUpper = _lSOcclusalCoverageUpperProperty.DefaultValue;
    private bool _lSOcclusalCoverageLower = _lSOcclusalCoverageLowerProperty.DefaultValue;
    private bool _lSSpecialtyColor = _lSSpecialtyColorProperty.DefaultValue;
    private string _lSSpecialtyColor1 = _lSSpecialtyColor1Property.DefaultValue;
    private string _lSSpecialtyColor2 = _lSSpecialtyColor2Property.DefaultValue;
    private bool _lSExpansionScrew = _lSExpansionScrewProperty.DefaultValue;
    private bool _lSExpansionScrewUpper = _lSExpansionScrewUpperProperty.DefaultValue;
    private bool _lSExpansionScrewLower = _lSExpansionScrewLowerProperty.DefaultValue;
    private bool _lSAddRPEToUpper = _lSAddRPEToUpperProperty.DefaultValue;
    private bool _lSAddHGTubes = _lSAddHGTubesProperty.DefaultValue;
    private bool _lSAddHGTubes045 = _lSAddHGTubes045Property.DefaultValue;
    private bool _lSAddHGTubes051 = _lSAddHGTubes051Property.DefaultValue;
    private bool _lSAddArchwireTubes = _lSAddArchwireTubesProperty.DefaultValue;
    private bool _lSAddArchwireTubes18x25 = _lSAddArchwireTubes18x25Property.DefaultValue;
    private bool _lSAddArchwireTubes22x28 = _lSAddArchwireTubes22x28Property.DefaultValue;
    private bool _lSAddTongueCrib = _lSAddTongueCribProperty.DefaultValue;
    private bool _lSAddPontics = _lSAddPonticsProperty.DefaultValue;
    private bool _lSRemoveBrackets = _lSRemoveBracketsProperty.DefaultValue;
    private bool _lSPositionerStandard = _lSPositionerStandardProperty.DefaultValue;
    private bool _lSPositionerIdeal = _lSPositionerIdealProperty.DefaultValue;
    private bool _lSPositionerConcept = _lSPositionerConceptProperty.DefaultValue;
    private bool _lSPositionerBallClasps = _lSPositionerBallClaspsProperty.DefaultValue;
    private bool _lSPositionerStandardTrim = _lSPositionerStandardTrimProperty.DefaultValue;
    private bool _lSPositionerGnathological = _lSPositionerGnathologicalProperty.DefaultValue;
    private bool _lSPositionerOther = _lSPositionerOtherProperty.DefaultValue;
    private bool _lSPositionerWhiteRubber = _lSPositionerWhiteRubberProperty.DefaultValue;
    private bool _lSPositionerEndPosDistal = _lSPositionerEndPosDistalProperty.DefaultValue;
    private bool _lSPositionerSixes = _lSPositionerSixesProperty.DefaultValue;
    private bool _lSPositionerSevenses = _lSPositionerSevensesProperty.DefaultValue;
    private bool _lSARSUpper = _lSARSUpperProperty.DefaultValue;
    private bool _lSARSLower = _lSARSLowerProperty.DefaultValue;
    private bool _lSSRSUpper = _lSSRSUpperProperty.DefaultValue;
    private bool _lSSRSLower = _lSSRSLowerProperty.DefaultValue;
    private bool _lSTannerUpper = _lSTannerUpperProperty.DefaultValue;
    private bool _lSTannerLower = _lSTannerLowerProperty.DefaultValue;
    private bool _lSBruxismUpper = _lSBruxismUpperProperty.DefaultValue;
    private bool _lSBruxismLower = _lSBruxismLowerProperty.DefaultValue;
    private bool _lSStudyRoughTrim = _lSStudyRoughTrimProperty.DefaultValue;
    private bool _lSStudyFinishTrim = _lSStudyFinishTrimProperty.DefaultValue;
    private bool _lSStudyLabel = _lSStudyLabelProperty.DefaultValue;
    private bool _lSStudyStencil = _lSStudyStencilProperty.DefaultValue;
    private string _lSInstructions = _lSInstructionsProperty.DefaultValue;
    private bool _lSRepairOnly = _lSRepairOnlyProperty.DefaultValue;
    private bool _lSAnteriorBitePlaneSplint = _lSAnteriorBitePlaneSplintProperty.DefaultValue;
    private bool _lSRETOther = _lSRETOtherProperty.DefaultValue;
    private bool _lSMAOther = _lSMAOtherProperty.DefaultValue;
    private bool _lSFAOther = _lSFAOtherProperty.DefaultValue;
    private bool _lSPOSOther = _lSPOSOtherProperty.DefaultValue;
    private bool _lSSPLOther = _lSSPLOtherProperty.DefaultValue;
    private bool _lSSTUOther = _lSSTUOtherProperty.DefaultValue;
    private string _lSRETOtherText = _lSRETOtherTextProperty.DefaultValue;
    private string _lSMAOtherText = _lSMAOtherTextProperty.DefaultValue;
    private string _lSFAOtherText = _lSFAOtherTextProperty.DefaultValue;
    private string _lSPOSOtherText = _lSPOSOtherTextProperty.DefaultValue;
    private string _lSSPLOtherText = _lSSPLOtherTextProperty.DefaultValue;
    private string _lSSTUOtherText = _lSSTUOtherTextProperty.DefaultValue;
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
    private int _officeID = _officeIDProperty.DefaultValue;

    #endregion

    #region Constructors

    private TLabSlip() {
    }

    internal TLabSlip(string lSNumber) {
      using (BypassPropertyChecks) {
        this._lSNumber = lSNumber;
      }
    }

    internal TLabSlip(SafeDataReader reader) {
      Map(reader);
    }

    #endregion

    #region Validation Rules

    /// <summary>
    /// Adds the required and maximum length rules.
    /// </summary>
    protected override void AddBusinessRules() {
      base.AddBusinessRules();

      if (AddBusinessValidationRules())
        return;

      BusinessRules.AddRule(new Required(_lSNumberProperty));
      BusinessRules.AddRule(new MaxLength(_lSNumberProperty, 11));
      BusinessRules.AddRule(new MaxLength(_lSDocLicProperty, 25));
      BusinessRules.AddRule(new MaxLength(_lSLabLicProperty, 25));
      BusinessRules.AddRule(new MaxLength(_lSSpecialtyColor1Property, 50));
      BusinessRules.AddRule(new MaxLength(_lSSpecialtyColor2Property, 50));
      BusinessRules.AddRule(new MaxLength(_lSRETOtherTextProperty, 255));
      BusinessRules.AddRule(new MaxLength(_lSMAOtherTextProperty, 255));
      BusinessRules.AddRule(new MaxLength(_lSFAOtherTextProperty, 255));
      BusinessRules.AddRule(new MaxLength(_lSPOSOtherTextProperty, 255));
      BusinessRules.AddRule(new MaxLength(_lSSPLOtherTextProperty, 255));
      BusinessRules.AddRule(new MaxLength(_lSSTUOtherTextProperty, 255));
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Deletes the specified TLabSlip.
    /// </summary>
    protected override void DataPortal_DeleteSelf() {
      DataPortal_Delete(new TLabSlipCriteria(this._originalLSNumber));
    }

    /// <summary>
    /// Factory method. Deletes a TLabSlip object, based on given parameters.
    /// </summary>
    /// <param name="criteria">The lSNumber of the TLabSlip to delete.</param>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TLabSlipCriteria criteria) {
      string sql = string.Format(@"DELETE FROM [dbo].[tLabSlip] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
      using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
        connection.Open();
        using (var command = new SqlCommand(sql, connection)) {
          command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          if ((command.ExecuteNonQuery() == 0))
            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
        }
      }
    }

    /// <summary>
    /// Loads properties from the current data portal context.
    /// </summary>
    /// <param name="reader"><see cref="Csla.Data.SafeDataReader"/> object representing the current data portal context.</param>
    private void Map(SafeDataReader reader) {
      using (BypassPropertyChecks) {
        this._lSNumber = reader.GetString("LSNumber");
        // original values
        _originalLSNumber = reader.GetString("LSNumber");

        this._lSPatsNumber = reader.GetInt32("LSPatsNumber");
        this._lSImpressionDate = reader.GetDateTime("LSImpressionDate");
        this._lSDueDate = reader.IsDBNull("LSDueDate") ? default(DateTime?) : reader.GetDateTime("LSDueDate");
        this._lSActualAppointment = reader.GetBoolean("LSActualAppointment");
        this._lSBeforeAppointment = reader.GetBoolean("LSBeforeAppointment");
        this._lSCharge = reader.GetDecimal("LSCharge");
        this._lSDoctor = reader.GetInt32("LSDoctor");
        this._lSType = reader.GetInt16("LSType");
        this._lSDocLic = reader.GetString("LSDocLic");
        this._lSLabLic = reader.GetString("LSLabLic");
        this._lSHawleyUpper = reader.GetBoolean("LSHawleyUpper");
        this._lSHawleyLower = reader.GetBoolean("LSHawleyLower");
        this._lSLowerToothAligner = reader.GetBoolean("LSLowerToothAligner");
        this._lSUpperToothAligner = reader.GetBoolean("LSUpperToothAligner");
        this._lSWrapAroundUpper = reader.GetBoolean("LSWrapAroundUpper");
        this._lSWrapAroundLower = reader.GetBoolean("LSWrapAroundLower");
        this._lSLabialSolderUpper = reader.GetBoolean("LSLabialSolderUpper");
        this._lSLabialSolderLower = reader.GetBoolean("LSLabialSolderLower");
        this._lS3x3SpringUpper = reader.GetBoolean("LS3x3SpringUpper");
        this._lS3x3SpringLower = reader.GetBoolean("LS3x3SpringLower");
        this._lSModifiedSpringUpper = reader.GetBoolean("LSModifiedSpringUpper");
        this._lSModifiedSpringLower = reader.GetBoolean("LSModifiedSpringLower");
        this._lSNumberInvisibleUpper = reader.GetByte("LSNumberInvisibleUpper");
        this._lSNumberInvisibleLower = reader.GetByte("LSNumberInvisibleLower");
        this._lslu1 = reader.GetBoolean("LSLU1");
        this._lslu2 = reader.GetBoolean("LSLU2");
        this._lsru1 = reader.GetBoolean("LSRU1");
        this._lsru2 = reader.GetBoolean("LSRU2");
        this._lsll1 = reader.GetBoolean("LSLL1");
        this._lsll2 = reader.GetBoolean("LSLL2");
        this._lsrl1 = reader.GetBoolean("LSRL1");
        this._lsrl2 = reader.GetBoolean("LSRL2");
        this._lSBionator = reader.GetBoolean("LSBionator");
        this._lSOrthoCorrector = reader.GetBoolean("LSOrthoCorrector");
        this._lSTwinBlock = reader.GetBoolean("LSTwinBlock");
        this._lSActivator = reader.GetBoolean("LSActivator");
        this._lSToOpen = reader.GetBoolean("LSToOpen");
        this._lSToClose = reader.GetBoolean("LSToClose");
        this._lSToMaintain = reader.GetBoolean("LSToMaintain");
        this._lSAcrylicDesign = reader.GetBoolean("LSAcrylicDesign");
        this._lSAcrylicDesignUpper = reader.GetBoolean("LSAcrylicDesignUpper");
        this._lSAcrylicDesignLower = reader.GetBoolean("LSAcrylicDesignLower");
        this._lSStainlessSteelCrowns = reader.GetBoolean("LSStainlessSteelCrowns");
        this._lSStainlessSteelCrownsUpper = reader.GetBoolean("LSStainlessSteelCrownsUpper");
        this._lSStainlessSteelCrownsLower = reader.GetBoolean("LSStainlessSteelCrownsLower");
        this._lSBanded = reader.GetBoolean("LSBanded");
        this._lSBandedUpper = reader.GetBoolean("LSBandedUpper");
        this._lSBandedLower = reader.GetBoolean("LSBandedLower");
        this._lSSagittal2Screws = reader.GetBoolean("LSSagittal2Screws");
        this._lSSagittal2ScrewsUpper = reader.GetBoolean("LSSagittal2ScrewsUpper");
        this._lSSagittal2ScrewsLower = reader.GetBoolean("LSSagittal2ScrewsLower");
        this._lSSagittal3Screws = reader.GetBoolean("LSSagittal3Screws");
        this._lSSagittal3ScrewsUpper = reader.GetBoolean("LSSagittal3ScrewsUpper");
        this._lSSagittal3ScrewsLower = reader.GetBoolean("LSSagittal3ScrewsLower");
        this._lSSchwartz = reader.GetBoolean("LSSchwartz");
        this._lSSchwartzUpper = reader.GetBoolean("LSSchwartzUpper");
        this._lSSchwartzLower = reader.GetBoolean("LSSchwartzLower");
        this._lSFrankel = reader.GetBoolean("LSFrankel");
        this._lSFrankelII = reader.GetBoolean("LSFrankelII");
        this._lSFrankelIII = reader.GetBoolean("LSFrankelIII");
        this._lSLowerLingualArch = reader.GetBoolean("LSLowerLingualArch");
        this._lSLowerLingualArch3x3 = reader.GetBoolean("LSLowerLingualArch3x3");
        this._lSLowerLingualArch6x6 = reader.GetBoolean("LSLowerLingualArch6x6");
        this._lSQuadHelix = reader.GetBoolean("LSQuadHelix");
        this._lSQuadHelixFixed = reader.GetBoolean("LSQuadHelixFixed");
        this._lSQuadHelixRemovable = reader.GetBoolean("LSQuadHelixRemovable");
        this._lSNanceAppliance = reader.GetBoolean("LSNanceAppliance");
        this._lSHabitAppliance = reader.GetBoolean("LSHabitAppliance");
        this._lSTranspalatalArch = reader.GetBoolean("LSTranspalatalArch");
        this._lSTranspalatalArchFixed = reader.GetBoolean("LSTranspalatalArchFixed");
        this._lSTranspalatalArchRemovable = reader.GetBoolean("LSTranspalatalArchRemovable");
        this._lSHyraxRPE = reader.GetBoolean("LSHyraxRPE");
        this._lSHaasRPE = reader.GetBoolean("LSHaasRPE");
        this._lSWilson3D = reader.GetBoolean("LSWilson3D");
        this._lSPendulumHilgers = reader.GetBoolean("LSPendulumHilgers");
        this._lSPendexHilgers = reader.GetBoolean("LSPendexHilgers");
        this._lSSpaceMaintainer = reader.GetBoolean("LSSpaceMaintainer");
        this._lSAdamsClasps = reader.GetBoolean("LSAdamsClasps");
        this._lSBallClasps = reader.GetBoolean("LSBallClasps");
        this._lSArrowClasps = reader.GetBoolean("LSArrowClasps");
        this._lSCClasps = reader.GetBoolean("LSCClasps");
        this._lSSolderedCs = reader.GetBoolean("LSSolderedCs");
        this._lSFlatBowLabialWire = reader.GetBoolean("LSFlatBowLabialWire");
        this._lSFlatBowLabialWireUpper = reader.GetBoolean("LSFlatBowLabialWireUpper");
        this._lSFlatBowLabialWireLower = reader.GetBoolean("LSFlatBowLabialWireLower");
        this._lSFingerSprings = reader.GetBoolean("LSFingerSprings");
        this._lSAddLabialBow = reader.GetBoolean("LSAddLabialBow");
        this._lSAddMolarRests = reader.GetBoolean("LSAddMolarRests");
        this._lSAddMolarRestsWire = reader.GetBoolean("LSAddMolarRestsWire");
        this._lSAddMolarRestsAcrylic = reader.GetBoolean("LSAddMolarRestsAcrylic");
        this._lSAnteriorBitePlane = reader.GetBoolean("LSAnteriorBitePlane");
        this._lSPosteriorBitePlane = reader.GetBoolean("LSPosteriorBitePlane");
        this._lSHorseshoePalate = reader.GetBoolean("LSHorseshoePalate");
        this._lSAcrylicOnLabialBow = reader.GetBoolean("LSAcrylicOnLabialBow");
        this._lSAcrylicOnLabialBowUpper = reader.GetBoolean("LSAcrylicOnLabialBowUpper");
        this._lSAcrylicOnLabialBowLower = reader.GetBoolean("LSAcrylicOnLabialBowLower");
        this._lSOcclusalCoverage = reader.GetBoolean("LSOcclusalCoverage");
        this._lSOcclusalCoverageUpper = reader.GetBoolean("LSOcclusalCoverageUpper");
        this._lSOcclusalCoverageLower = reader.GetBoolean("LSOcclusalCoverageLower");
        this._lSSpecialtyColor = reader.GetBoolean("LSSpecialtyColor");
        this._lSSpecialtyColor1 = reader.GetString("LSSpecialtyColor1");
        this._lSSpecialtyColor2 = reader.GetString("LSSpecialtyColor2");
        this._lSExpansionScrew = reader.GetBoolean("LSExpansionScrew");
        this._lSExpansionScrewUpper = reader.GetBoolean("LSExpansionScrewUpper");
        this._lSExpansionScrewLower = reader.GetBoolean("LSExpansionScrewLower");
        this._lSAddRPEToUpper = reader.GetBoolean("LSAddRPEToUpper");
        this._lSAddHGTubes = reader.GetBoolean("LSAddHGTubes");
        this._lSAddHGTubes045 = reader.GetBoolean("LSAddHGTubes045");
        this._lSAddHGTubes051 = reader.GetBoolean("LSAddHGTubes051");
        this._lSAddArchwireTubes = reader.GetBoolean("LSAddArchwireTubes");
        this._lSAddArchwireTubes18x25 = reader.GetBoolean("LSAddArchwireTubes18x25");
        this._lSAddArchwireTubes22x28 = reader.GetBoolean("LSAddArchwireTubes22x28");
        this._lSAddTongueCrib = reader.GetBoolean("LSAddTongueCrib");
        this._lSAddPontics = reader.GetBoolean("LSAddPontics");
        this._lSRemoveBrackets = reader.GetBoolean("LSRemoveBrackets");
        this._lSPositionerStandard = reader.GetBoolean("LSPositionerStandard");
        this._lSPositionerIdeal = reader.GetBoolean("LSPositionerIdeal");
        this._lSPositionerConcept = reader.GetBoolean("LSPositionerConcept");
        this._lSPositionerBallClasps = reader.GetBoolean("LSPositionerBallClasps");
        this._lSPositionerStandardTrim = reader.GetBoolean("LSPositionerStandardTrim");
        this._lSPositionerGnathological = reader.GetBoolean("LSPositionerGnathological");
        this._lSPositionerOther = reader.GetBoolean("LSPositionerOther");
        this._lSPositionerWhiteRubber = reader.GetBoolean("LSPositionerWhiteRubber");
        this._lSPositionerEndPosDistal = reader.GetBoolean("LSPositionerEndPosDistal");
        this._lSPositionerSixes = reader.GetBoolean("LSPositionerSixes");
        this._lSPositionerSevenses = reader.GetBoolean("LSPositionerSevenses");
        this._lSARSUpper = reader.GetBoolean("LSARSUpper");
        this._lSARSLower = reader.GetBoolean("LSARSLower");
        this._lSSRSUpper = reader.GetBoolean("LSSRSUpper");
        this._lSSRSLower = reader.GetBoolean("LSSRSLower");
        this._lSTannerUpper = reader.GetBoolean("LSTannerUpper");
        this._lSTannerLower = reader.GetBoolean("LSTannerLower");
        this._lSBruxismUpper = reader.GetBoolean("LSBruxismUpper");
        this._lSBruxismLower = reader.GetBoolean("LSBruxismLower");
        this._lSStudyRoughTrim = reader.GetBoolean("LSStudyRoughTrim");
        this._lSStudyFinishTrim = reader.GetBoolean("LSStudyFinishTrim");
        this._lSStudyLabel = reader.GetBoolean("LSStudyLabel");
        this._lSStudyStencil = reader.GetBoolean("LSStudyStencil");
        this._lSInstructions = reader.GetString("LSInstructions");
        this._lSRepairOnly = reader.GetBoolean("LSRepairOnly");
        this._lSAnteriorBitePlaneSplint = reader.GetBoolean("LSAnteriorBitePlaneSplint");
        this._lSRETOther = reader.GetBoolean("LSRETOther");
        this._lSMAOther = reader.GetBoolean("LSMAOther");
        this._lSFAOther = reader.GetBoolean("LSFAOther");
        this._lSPOSOther = reader.GetBoolean("LSPOSOther");
        this._lSSPLOther = reader.GetBoolean("LSSPLOther");
        this._lSSTUOther = reader.GetBoolean("LSSTUOther");
        this._lSRETOtherText = reader.GetString("LSRETOtherText");
        this._lSMAOtherText = reader.GetString("LSMAOtherText");
        this._lSFAOtherText = reader.GetString("LSFAOtherText");
        this._lSPOSOtherText = reader.GetString("LSPOSOtherText");
        this._lSSPLOtherText = reader.GetString("LSSPLOtherText");
        this._lSSTUOtherText = reader.GetString("LSSTUOtherText");
        this._dtmodfd = reader.GetDateTime("dtmodfd");
        this._officeID = reader.GetInt32("OfficeID");
      }

      MarkOld();
    }

    /// <summary>
    /// Saves the object.
    /// </summary>
    public Interfaces.ICRUD SaveForRecordSetSupport() {
      return Save();
    }
    #endregion

    #endregion

  } // TLabSlip (editable root object)
} // DPMS.Business.Clinical

#pragma warning restore 1591
