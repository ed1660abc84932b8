/*
 * Loads and saves one row of dbo.tLabSlip as a CSLA business object. Creating a new object runs on
 * the client and only re-checks business rules. Fetching builds a SELECT whose WHERE clause and
 * parameters both come from the criteria's StateBag, hands the first row to Map, and throws when
 * no row matches. Inserting runs inside a transaction scope: the OnInserting hook may cancel it,
 * otherwise every column is written from the object's properties and the inserted LSNumber is kept
 * in _originalLSNumber. The SELECT list, the INSERT column list and its parameters name the same
 * columns and must stay in step with one another and with Map.
 */
using System;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using Csla.Data;

namespace DPMS.Business.Clinical
{
    [Serializable()]
    public partial class TLabSlip : BusinessBase<TLabSlip>, DPMS.Business.Interfaces.ICRUD
    {
        /// <summary>
        /// Validation hook that registers nothing and always reports false, so no business rules
        /// are added from this part of the class.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        /// <summary>
        /// Authorization hook with an empty body: no per-type authorization rules are registered
        /// here.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #region Factory Methods

        /// <summary>
        /// RunLocal makes the CSLA data portal run this create on the calling side instead of
        /// sending it to a server, so no database connection is opened when a new slip is created.
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs every registered rule against the freshly created object, so its broken-rule
            // state and IsValid match the default property values before the caller sees the
            // object.
            BusinessRules.CheckRules();
        }

        #region DataPortal_Fetch

        /// <summary>
        /// Fetches a single lab slip that matches the criteria. The WHERE text and the SQL
        /// parameters are both built from criteria.StateBag, so the names that ADOHelper places in
        /// the clause must match the parameters it creates from the same bag. Only the first row
        /// read is mapped: if the criteria match several rows, the rest are ignored. If no row
        /// matches, the method throws and the object is not filled in.
        /// </summary>
        protected void DataPortal_Fetch(TLabSlipCriteria criteria)
        {
            // The {0} placeholder sits after the FROM clause and is filled with whatever
            // BuildWhereStatement returns for the StateBag. The column list must keep the names
            // that Map reads, and it matches the INSERT list below, so a column added to the table
            // has to be added in all three places.
            string cmdText = string.Format("SELECT [LSNumber], [LSPatsNumber], [LSImpressionDate], [LSDueDate], [LSActualAppointment], [LSBeforeAppointment], [LSCharge], [LSDoctor], [LSType], [LSDocLic], [LSLabLic], [LSHawleyUpper], [LSHawleyLower], [LSLowerToothAligner], [LSUpperToothAligner], [LSWrapAroundUpper], [LSWrapAroundLower], [LSLabialSolderUpper], [LSLabialSolderLower], [LS3x3SpringUpper], [LS3x3SpringLower], [LSModifiedSpringUpper], [LSModifiedSpringLower], [LSNumberInvisibleUpper], [LSNumberInvisibleLower], [LSLU1], [LSLU2], [LSRU1], [LSRU2], [LSLL1], [LSLL2], [LSRL1], [LSRL2], [LSBionator], [LSOrthoCorrector], [LSTwinBlock], [LSActivator], [LSToOpen], [LSToClose], [LSToMaintain], [LSAcrylicDesign], [LSAcrylicDesignUpper], [LSAcrylicDesignLower], [LSStainlessSteelCrowns], [LSStainlessSteelCrownsUpper], [LSStainlessSteelCrownsLower], [LSBanded], [LSBandedUpper], [LSBandedLower], [LSSagittal2Screws], [LSSagittal2ScrewsUpper], [LSSagittal2ScrewsLower], [LSSagittal3Screws], [LSSagittal3ScrewsUpper], [LSSagittal3ScrewsLower], [LSSchwartz], [LSSchwartzUpper], [LSSchwartzLower], [LSFrankel], [LSFrankelII], [LSFrankelIII], [LSLowerLingualArch], [LSLowerLingualArch3x3], [LSLowerLingualArch6x6], [LSQuadHelix], [LSQuadHelixFixed], [LSQuadHelixRemovable], [LSNanceAppliance], [LSHabitAppliance], [LSTranspalatalArch], [LSTranspalatalArchFixed], [LSTranspalatalArchRemovable], [LSHyraxRPE], [LSHaasRPE], [LSWilson3D], [LSPendulumHilgers], [LSPendexHilgers], [LSSpaceMaintainer], [LSAdamsClasps], [LSBallClasps], [LSArrowClasps], [LSCClasps], [LSSolderedCs], [LSFlatBowLabialWire], [LSFlatBowLabialWireUpper], [LSFlatBowLabialWireLower], [LSFingerSprings], [LSAddLabialBow], [LSAddMolarRests], [LSAddMolarRestsWire], [LSAddMolarRestsAcrylic], [LSAnteriorBitePlane], [LSPosteriorBitePlane], [LSHorseshoePalate], [LSAcrylicOnLabialBow], [LSAcrylicOnLabialBowUpper], [LSAcrylicOnLabialBowLower], [LSOcclusalCoverage], [LSOcclusalCoverageUpper], [LSOcclusalCoverageLower], [LSSpecialtyColor], [LSSpecialtyColor1], [LSSpecialtyColor2], [LSExpansionScrew], [LSExpansionScrewUpper], [LSExpansionScrewLower], [LSAddRPEToUpper], [LSAddHGTubes], [LSAddHGTubes045], [LSAddHGTubes051], [LSAddArchwireTubes], [LSAddArchwireTubes18x25], [LSAddArchwireTubes22x28], [LSAddTongueCrib], [LSAddPontics], [LSRemoveBrackets], [LSPositionerStandard], [LSPositionerIdeal], [LSPositionerConcept], [LSPositionerBallClasps], [LSPositionerStandardTrim], [LSPositionerGnathological], [LSPositionerOther], [LSPositionerWhiteRubber], [LSPositionerEndPosDistal], [LSPositionerSixes], [LSPositionerSevenses], [LSARSUpper], [LSARSLower], [LSSRSUpper], [LSSRSLower], [LSTannerUpper], [LSTannerLower], [LSBruxismUpper], [LSBruxismLower], [LSStudyRoughTrim], [LSStudyFinishTrim], [LSStudyLabel], [LSStudyStencil], [LSInstructions], [LSRepairOnly], [LSAnteriorBitePlaneSplint], [LSRETOther], [LSMAOther], [LSFAOther], [LSPOSOther], [LSSPLOther], [LSSTUOther], [LSRETOtherText], [LSMAOtherText], [LSFAOtherText], [LSPOSOtherText], [LSSPLOtherText], [LSSTUOtherText], [dtmodfd], [OfficeID] FROM [dbo].[tLabSlip] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            // The connection lives only for this fetch; the using blocks close the reader, the
            // command and the connection in reverse order, even when the not-found exception is
            // thrown.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                // The connection has to be open before ExecuteReader is called on the command that
                // uses it.
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    // Parameters are built from the same StateBag as the WHERE text so that each
                    // placeholder in the clause gets a value; if the two fell out of step, SQL
                    // Server would reject the command at execution.
                    SqlParameter[] parms = ADOHelper.SqlParameters(criteria.StateBag);
                    cm.Parameters.AddRange(parms);

                    // SafeDataReader is the CSLA wrapper around the data reader that gives type
                    // defaults instead of DBNull for null columns, so Map can read nullable
                    // columns without checking each one for DBNull.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // A single Read decides the outcome: true means a row exists and Map
                        // copies it into the object's fields; false means an empty result, and the
                        // exception message includes the criteria's string form to help trace the
                        // failing lookup.
                        if (dr.Read())
                        { Map(dr); }
                        else
                            throw new Exception(string.Format("The record was not found in 'tLabSlip' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        #endregion

        #region DataPortal_Insert

        /// <summary>
        /// With TransactionScope, CSLA wraps this method in a transaction scope. The connection
        /// opened inside it enlists automatically, and any exception thrown here leaves the scope
        /// uncompleted, so the insert is rolled back.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The cancel flag starts false and is passed by reference, so only the OnInserting
            // hook can switch it on.
            bool cancel = false;
            // The hook runs before any connection is opened. If it sets cancel, the method returns
            // normally without writing anything and without updating _originalLSNumber, so the
            // caller gets no error for a skipped insert.
            OnInserting(ref cancel);
            if (cancel)
                return;
            // A new connection is opened inside the transaction scope so that it enlists in it; it
            // is disposed when the block ends, whether or not the insert succeeds.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The INSERT lists every column the SELECT reads, in the same order, and each
                // VALUES placeholder is named after its column. SqlClient binds the parameters by
                // name, so the order of the AddWithValue calls below does not matter, but every
                // placeholder must have a matching parameter or the command fails when it runs.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tLabSlip] ([LSNumber], [LSPatsNumber], [LSImpressionDate], [LSDueDate], [LSActualAppointment], [LSBeforeAppointment], [LSCharge], [LSDoctor], [LSType], [LSDocLic], [LSLabLic], [LSHawleyUpper], [LSHawleyLower], [LSLowerToothAligner], [LSUpperToothAligner], [LSWrapAroundUpper], [LSWrapAroundLower], [LSLabialSolderUpper], [LSLabialSolderLower], [LS3x3SpringUpper], [LS3x3SpringLower], [LSModifiedSpringUpper], [LSModifiedSpringLower], [LSNumberInvisibleUpper], [LSNumberInvisibleLower], [LSLU1], [LSLU2], [LSRU1], [LSRU2], [LSLL1], [LSLL2], [LSRL1], [LSRL2], [LSBionator], [LSOrthoCorrector], [LSTwinBlock], [LSActivator], [LSToOpen], [LSToClose], [LSToMaintain], [LSAcrylicDesign], [LSAcrylicDesignUpper], [LSAcrylicDesignLower], [LSStainlessSteelCrowns], [LSStainlessSteelCrownsUpper], [LSStainlessSteelCrownsLower], [LSBanded], [LSBandedUpper], [LSBandedLower], [LSSagittal2Screws], [LSSagittal2ScrewsUpper], [LSSagittal2ScrewsLower], [LSSagittal3Screws], [LSSagittal3ScrewsUpper], [LSSagittal3ScrewsLower], [LSSchwartz], [LSSchwartzUpper], [LSSchwartzLower], [LSFrankel], [LSFrankelII], [LSFrankelIII], [LSLowerLingualArch], [LSLowerLingualArch3x3], [LSLowerLingualArch6x6], [LSQuadHelix], [LSQuadHelixFixed], [LSQuadHelixRemovable], [LSNanceAppliance], [LSHabitAppliance], [LSTranspalatalArch], [LSTranspalatalArchFixed], [LSTranspalatalArchRemovable], [LSHyraxRPE], [LSHaasRPE], [LSWilson3D], [LSPendulumHilgers], [LSPendexHilgers], [LSSpaceMaintainer], [LSAdamsClasps], [LSBallClasps], [LSArrowClasps], [LSCClasps], [LSSolderedCs], [LSFlatBowLabialWire], [LSFlatBowLabialWireUpper], [LSFlatBowLabialWireLower], [LSFingerSprings], [LSAddLabialBow], [LSAddMolarRests], [LSAddMolarRestsWire], [LSAddMolarRestsAcrylic], [LSAnteriorBitePlane], [LSPosteriorBitePlane], [LSHorseshoePalate], [LSAcrylicOnLabialBow], [LSAcrylicOnLabialBowUpper], [LSAcrylicOnLabialBowLower], [LSOcclusalCoverage], [LSOcclusalCoverageUpper], [LSOcclusalCoverageLower], [LSSpecialtyColor], [LSSpecialtyColor1], [LSSpecialtyColor2], [LSExpansionScrew], [LSExpansionScrewUpper], [LSExpansionScrewLower], [LSAddRPEToUpper], [LSAddHGTubes], [LSAddHGTubes045], [LSAddHGTubes051], [LSAddArchwireTubes], [LSAddArchwireTubes18x25], [LSAddArchwireTubes22x28], [LSAddTongueCrib], [LSAddPontics], [LSRemoveBrackets], [LSPositionerStandard], [LSPositionerIdeal], [LSPositionerConcept], [LSPositionerBallClasps], [LSPositionerStandardTrim], [LSPositionerGnathological], [LSPositionerOther], [LSPositionerWhiteRubber], [LSPositionerEndPosDistal], [LSPositionerSixes], [LSPositionerSevenses], [LSARSUpper], [LSARSLower], [LSSRSUpper], [LSSRSLower], [LSTannerUpper], [LSTannerLower], [LSBruxismUpper], [LSBruxismLower], [LSStudyRoughTrim], [LSStudyFinishTrim], [LSStudyLabel], [LSStudyStencil], [LSInstructions], [LSRepairOnly], [LSAnteriorBitePlaneSplint], [LSRETOther], [LSMAOther], [LSFAOther], [LSPOSOther], [LSSPLOther], [LSSTUOther], [LSRETOtherText], [LSMAOtherText], [LSFAOtherText], [LSPOSOtherText], [LSSPLOtherText], [LSSTUOtherText], [dtmodfd], [OfficeID]) VALUES (@LSNumber, @LSPatsNumber, @LSImpressionDate, @LSDueDate, @LSActualAppointment, @LSBeforeAppointment, @LSCharge, @LSDoctor, @LSType, @LSDocLic, @LSLabLic, @LSHawleyUpper, @LSHawleyLower, @LSLowerToothAligner, @LSUpperToothAligner, @LSWrapAroundUpper, @LSWrapAroundLower, @LSLabialSolderUpper, @LSLabialSolderLower, @LS3x3SpringUpper, @LS3x3SpringLower, @LSModifiedSpringUpper, @LSModifiedSpringLower, @LSNumberInvisibleUpper, @LSNumberInvisibleLower, @LSLU1, @LSLU2, @LSRU1, @LSRU2, @LSLL1, @LSLL2, @LSRL1, @LSRL2, @LSBionator, @LSOrthoCorrector, @LSTwinBlock, @LSActivator, @LSToOpen, @LSToClose, @LSToMaintain, @LSAcrylicDesign, @LSAcrylicDesignUpper, @LSAcrylicDesignLower, @LSStainlessSteelCrowns, @LSStainlessSteelCrownsUpper, @LSStainlessSteelCrownsLower, @LSBanded, @LSBandedUpper, @LSBandedLower, @LSSagittal2Screws, @LSSagittal2ScrewsUpper, @LSSagittal2ScrewsLower, @LSSagittal3Screws, @LSSagittal3ScrewsUpper, @LSSagittal3ScrewsLower, @LSSchwartz, @LSSchwartzUpper, @LSSchwartzLower, @LSFrankel, @LSFrankelII, @LSFrankelIII, @LSLowerLingualArch, @LSLowerLingualArch3x3, @LSLowerLingualArch6x6, @LSQuadHelix, @LSQuadHelixFixed, @LSQuadHelixRemovable, @LSNanceAppliance, @LSHabitAppliance, @LSTranspalatalArch, @LSTranspalatalArchFixed, @LSTranspalatalArchRemovable, @LSHyraxRPE, @LSHaasRPE, @LSWilson3D, @LSPendulumHilgers, @LSPendexHilgers, @LSSpaceMaintainer, @LSAdamsClasps, @LSBallClasps, @LSArrowClasps, @LSCClasps, @LSSolderedCs, @LSFlatBowLabialWire, @LSFlatBowLabialWireUpper, @LSFlatBowLabialWireLower, @LSFingerSprings, @LSAddLabialBow, @LSAddMolarRests, @LSAddMolarRestsWire, @LSAddMolarRestsAcrylic, @LSAnteriorBitePlane, @LSPosteriorBitePlane, @LSHorseshoePalate, @LSAcrylicOnLabialBow, @LSAcrylicOnLabialBowUpper, @LSAcrylicOnLabialBowLower, @LSOcclusalCoverage, @LSOcclusalCoverageUpper, @LSOcclusalCoverageLower, @LSSpecialtyColor, @LSSpecialtyColor1, @LSSpecialtyColor2, @LSExpansionScrew, @LSExpansionScrewUpper, @LSExpansionScrewLower, @LSAddRPEToUpper, @LSAddHGTubes, @LSAddHGTubes045, @LSAddHGTubes051, @LSAddArchwireTubes, @LSAddArchwireTubes18x25, @LSAddArchwireTubes22x28, @LSAddTongueCrib, @LSAddPontics, @LSRemoveBrackets, @LSPositionerStandard, @LSPositionerIdeal, @LSPositionerConcept, @LSPositionerBallClasps, @LSPositionerStandardTrim, @LSPositionerGnathological, @LSPositionerOther, @LSPositionerWhiteRubber, @LSPositionerEndPosDistal, @LSPositionerSixes, @LSPositionerSevenses, @LSARSUpper, @LSARSLower, @LSSRSUpper, @LSSRSLower, @LSTannerUpper, @LSTannerLower, @LSBruxismUpper, @LSBruxismLower, @LSStudyRoughTrim, @LSStudyFinishTrim, @LSStudyLabel, @LSStudyStencil, @LSInstructions, @LSRepairOnly, @LSAnteriorBitePlaneSplint, @LSRETOther, @LSMAOther, @LSFAOther, @LSPOSOther, @LSSPLOther, @LSSTUOther, @LSRETOtherText, @LSMAOtherText, @LSFAOtherText, @LSPOSOtherText, @LSSPLOtherText, @LSSTUOtherText, @dtmodfd, @OfficeID)", cn))
                {
                    // LSNumber is written explicitly from the object, so the key value comes from
                    // the object, not from the database, and no generated key is read back after
                    // the insert.
                    cm.Parameters.AddWithValue("@LSNumber", LSNumber);
                    cm.Parameters.AddWithValue("@LSPatsNumber", LSPatsNumber);
                    cm.Parameters.AddWithValue("@LSImpressionDate", LSImpressionDate);
                    // Of the date columns, only LSDueDate goes through ADOHelper.NullCheck before
                    // binding; LSImpressionDate and the appointment values are bound as the
                    // properties return them.
                    cm.Parameters.AddWithValue("@LSDueDate", ADOHelper.NullCheck(LSDueDate));
                    cm.Parameters.AddWithValue("@LSActualAppointment", LSActualAppointment);
                    cm.Parameters.AddWithValue("@LSBeforeAppointment", LSBeforeAppointment);
                    cm.Parameters.AddWithValue("@LSCharge", LSCharge);
                    cm.Parameters.AddWithValue("@LSDoctor", LSDoctor);
                    cm.Parameters.AddWithValue("@LSType", LSType);
                    cm.Parameters.AddWithValue("@LSDocLic", LSDocLic);
                    cm.Parameters.AddWithValue("@LSLabLic", LSLabLic);
                    // Each appliance option is stored as its own column, often as an Upper/Lower
                    // pair. Every property is bound independently, with no check here that related
                    // flags agree.
                    cm.Parameters.AddWithValue("@LSHawleyUpper", LSHawleyUpper);
                    cm.Parameters.AddWithValue("@LSHawleyLower", LSHawleyLower);
                    cm.Parameters.AddWithValue("@LSLowerToothAligner", LSLowerToothAligner);
                    cm.Parameters.AddWithValue("@LSUpperToothAligner", LSUpperToothAligner);
                    cm.Parameters.AddWithValue("@LSWrapAroundUpper", LSWrapAroundUpper);
                    cm.Parameters.AddWithValue("@LSWrapAroundLower", LSWrapAroundLower);
                    cm.Parameters.AddWithValue("@LSLabialSolderUpper", LSLabialSolderUpper);
                    cm.Parameters.AddWithValue("@LSLabialSolderLower", LSLabialSolderLower);
                    cm.Parameters.AddWithValue("@LS3x3SpringUpper", LS3x3SpringUpper);
                    cm.Parameters.AddWithValue("@LS3x3SpringLower", LS3x3SpringLower);
                    cm.Parameters.AddWithValue("@LSModifiedSpringUpper", LSModifiedSpringUpper);
                    cm.Parameters.AddWithValue("@LSModifiedSpringLower", LSModifiedSpringLower);
                    cm.Parameters.AddWithValue("@LSNumberInvisibleUpper", LSNumberInvisibleUpper);
                    cm.Parameters.AddWithValue("@LSNumberInvisibleLower", LSNumberInvisibleLower);
                    // The properties Lslu1 through Lsrl2 are spelled differently from their
                    // columns LSLU1 through LSRL2. Only the parameter name string ties each one to
                    // the SQL, so renaming a property does not change the statement.
                    cm.Parameters.AddWithValue("@LSLU1", Lslu1);
                    cm.Parameters.AddWithValue("@LSLU2", Lslu2);
                    cm.Parameters.AddWithValue("@LSRU1", Lsru1);
                    cm.Parameters.AddWithValue("@LSRU2", Lsru2);
                    cm.Parameters.AddWithValue("@LSLL1", Lsll1);
                    cm.Parameters.AddWithValue("@LSLL2", Lsll2);
                    cm.Parameters.AddWithValue("@LSRL1", Lsrl1);
                    cm.Parameters.AddWithValue("@LSRL2", Lsrl2);
                    cm.Parameters.AddWithValue("@LSBionator", LSBionator);
                    cm.Parameters.AddWithValue("@LSOrthoCorrector", LSOrthoCorrector);
                    cm.Parameters.AddWithValue("@LSTwinBlock", LSTwinBlock);
                    cm.Parameters.AddWithValue("@LSActivator", LSActivator);
                    cm.Parameters.AddWithValue("@LSToOpen", LSToOpen);
                    cm.Parameters.AddWithValue("@LSToClose", LSToClose);
                    cm.Parameters.AddWithValue("@LSToMaintain", LSToMaintain);
                    // A group column such as LSAcrylicDesign is written next to its Upper and
                    // Lower variants exactly as the object holds them. Any rule that ties the
                    // group flag to its variants has to be enforced before the insert, because
                    // this method copies the values unchanged.
                    cm.Parameters.AddWithValue("@LSAcrylicDesign", LSAcrylicDesign);
                    cm.Parameters.AddWithValue("@LSAcrylicDesignUpper", LSAcrylicDesignUpper);
                    cm.Parameters.AddWithValue("@LSAcrylicDesignLower", LSAcrylicDesignLower);
                    cm.Parameters.AddWithValue("@LSStainlessSteelCrowns", LSStainlessSteelCrowns);
                    cm.Parameters.AddWithValue("@LSStainlessSteelCrownsUpper", LSStainlessSteelCrownsUpper);
                    cm.Parameters.AddWithValue("@LSStainlessSteelCrownsLower", LSStainlessSteelCrownsLower);
                    cm.Parameters.AddWithValue("@LSBanded", LSBanded);
                    cm.Parameters.AddWithValue("@LSBandedUpper", LSBandedUpper);
                    cm.Parameters.AddWithValue("@LSBandedLower", LSBandedLower);
                    cm.Parameters.AddWithValue("@LSSagittal2Screws", LSSagittal2Screws);
                    cm.Parameters.AddWithValue("@LSSagittal2ScrewsUpper", LSSagittal2ScrewsUpper);
                    cm.Parameters.AddWithValue("@LSSagittal2ScrewsLower", LSSagittal2ScrewsLower);
                    cm.Parameters.AddWithValue("@LSSagittal3Screws", LSSagittal3Screws);
                    cm.Parameters.AddWithValue("@LSSagittal3ScrewsUpper", LSSagittal3ScrewsUpper);
                    cm.Parameters.AddWithValue("@LSSagittal3ScrewsLower", LSSagittal3ScrewsLower);
                    cm.Parameters.AddWithValue("@LSSchwartz", LSSchwartz);
                    cm.Parameters.AddWithValue("@LSSchwartzUpper", LSSchwartzUpper);
                    cm.Parameters.AddWithValue("@LSSchwartzLower", LSSchwartzLower);
                    cm.Parameters.AddWithValue("@LSFrankel", LSFrankel);
                    cm.Parameters.AddWithValue("@LSFrankelII", LSFrankelII);
                    cm.Parameters.AddWithValue("@LSFrankelIII", LSFrankelIII);
                    cm.Parameters.AddWithValue("@LSLowerLingualArch", LSLowerLingualArch);
                    cm.Parameters.AddWithValue("@LSLowerLingualArch3x3", LSLowerLingualArch3x3);
                    cm.Parameters.AddWithValue("@LSLowerLingualArch6x6", LSLowerLingualArch6x6);
                    cm.Parameters.AddWithValue("@LSQuadHelix", LSQuadHelix);
                    cm.Parameters.AddWithValue("@LSQuadHelixFixed", LSQuadHelixFixed);
                    cm.Parameters.AddWithValue("@LSQuadHelixRemovable", LSQuadHelixRemovable);
                    cm.Parameters.AddWithValue("@LSNanceAppliance", LSNanceAppliance);
                    cm.Parameters.AddWithValue("@LSHabitAppliance", LSHabitAppliance);
                    cm.Parameters.AddWithValue("@LSTranspalatalArch", LSTranspalatalArch);
                    cm.Parameters.AddWithValue("@LSTranspalatalArchFixed", LSTranspalatalArchFixed);
                    cm.Parameters.AddWithValue("@LSTranspalatalArchRemovable", LSTranspalatalArchRemovable);
                    // The expansion appliance flags, like the other option columns, are each
                    // passed straight from their property with no conversion.
                    cm.Parameters.AddWithValue("@LSHyraxRPE", LSHyraxRPE);
                    cm.Parameters.AddWithValue("@LSHaasRPE", LSHaasRPE);
                    cm.Parameters.AddWithValue("@LSWilson3D", LSWilson3D);
                    cm.Parameters.AddWithValue("@LSPendulumHilgers", LSPendulumHilgers);
                    cm.Parameters.AddWithValue("@LSPendexHilgers", LSPendexHilgers);
                    cm.Parameters.AddWithValue("@LSSpaceMaintainer", LSSpaceMaintainer);
                    cm.Parameters.AddWithValue("@LSAdamsClasps", LSAdamsClasps);
                    cm.Parameters.AddWithValue("@LSBallClasps", LSBallClasps);
                    cm.Parameters.AddWithValue("@LSArrowClasps", LSArrowClasps);
                    cm.Parameters.AddWithValue("@LSCClasps", LSCClasps);
                    cm.Parameters.AddWithValue("@LSSolderedCs", LSSolderedCs);
                    cm.Parameters.AddWithValue("@LSFlatBowLabialWire", LSFlatBowLabialWire);
                    cm.Parameters.AddWithValue("@LSFlatBowLabialWireUpper", LSFlatBowLabialWireUpper);
                    cm.Parameters.AddWithValue("@LSFlatBowLabialWireLower", LSFlatBowLabialWireLower);
                    cm.Parameters.AddWithValue("@LSFingerSprings", LSFingerSprings);
                    cm.Parameters.AddWithValue("@LSAddLabialBow", LSAddLabialBow);
                    cm.Parameters.AddWithValue("@LSAddMolarRests", LSAddMolarRests);
                    cm.Parameters.AddWithValue("@LSAddMolarRestsWire", LSAddMolarRestsWire);
                    cm.Parameters.AddWithValue("@LSAddMolarRestsAcrylic", LSAddMolarRestsAcrylic);
                    cm.Parameters.AddWithValue("@LSAnteriorBitePlane", LSAnteriorBitePlane);
                    cm.Parameters.AddWithValue("@LSPosteriorBitePlane", LSPosteriorBitePlane);
                    cm.Parameters.AddWithValue("@LSHorseshoePalate", LSHorseshoePalate);
                    cm.Parameters.AddWithValue("@LSAcrylicOnLabialBow", LSAcrylicOnLabialBow);
                    cm.Parameters.AddWithValue("@LSAcrylicOnLabialBowUpper", LSAcrylicOnLabialBowUpper);
                    cm.Parameters.AddWithValue("@LSAcrylicOnLabialBowLower", LSAcrylicOnLabialBowLower);
                    cm.Parameters.AddWithValue("@LSOcclusalCoverage", LSOcclusalCoverage);
                    cm.Parameters.AddWithValue("@LSOcclusalCoverageUpper", LSOcclusalCoverageUpper);
                    cm.Parameters.AddWithValue("@LSOcclusalCoverageLower", LSOcclusalCoverageLower);
                    // LSSpecialtyColor has two further columns, LSSpecialtyColor1 and
                    // LSSpecialtyColor2, and all three are bound directly from their properties.
                    cm.Parameters.AddWithValue("@LSSpecialtyColor", LSSpecialtyColor);
                    cm.Parameters.AddWithValue("@LSSpecialtyColor1", LSSpecialtyColor1);
                    cm.Parameters.AddWithValue("@LSSpecialtyColor2", LSSpecialtyColor2);
                    cm.Parameters.AddWithValue("@LSExpansionScrew", LSExpansionScrew);
                    cm.Parameters.AddWithValue("@LSExpansionScrewUpper", LSExpansionScrewUpper);
                    cm.Parameters.AddWithValue("@LSExpansionScrewLower", LSExpansionScrewLower);
                    cm.Parameters.AddWithValue("@LSAddRPEToUpper", LSAddRPEToUpper);
                    cm.Parameters.AddWithValue("@LSAddHGTubes", LSAddHGTubes);
                    cm.Parameters.AddWithValue("@LSAddHGTubes045", LSAddHGTubes045);
                    cm.Parameters.AddWithValue("@LSAddHGTubes051", LSAddHGTubes051);
                    cm.Parameters.AddWithValue("@LSAddArchwireTubes", LSAddArchwireTubes);
                    cm.Parameters.AddWithValue("@LSAddArchwireTubes18x25", LSAddArchwireTubes18x25);
                    cm.Parameters.AddWithValue("@LSAddArchwireTubes22x28", LSAddArchwireTubes22x28);
                    cm.Parameters.AddWithValue("@LSAddTongueCrib", LSAddTongueCrib);
                    cm.Parameters.AddWithValue("@LSAddPontics", LSAddPontics);
                    cm.Parameters.AddWithValue("@LSRemoveBrackets", LSRemoveBrackets);
                    // The positioner options are a run of separate columns, each bound from its
                    // own property; nothing here restricts how many of them can be set at once.
                    cm.Parameters.AddWithValue("@LSPositionerStandard", LSPositionerStandard);
                    cm.Parameters.AddWithValue("@LSPositionerIdeal", LSPositionerIdeal);
                    cm.Parameters.AddWithValue("@LSPositionerConcept", LSPositionerConcept);
                    cm.Parameters.AddWithValue("@LSPositionerBallClasps", LSPositionerBallClasps);
                    cm.Parameters.AddWithValue("@LSPositionerStandardTrim", LSPositionerStandardTrim);
                    cm.Parameters.AddWithValue("@LSPositionerGnathological", LSPositionerGnathological);
                    cm.Parameters.AddWithValue("@LSPositionerOther", LSPositionerOther);
                    cm.Parameters.AddWithValue("@LSPositionerWhiteRubber", LSPositionerWhiteRubber);
                    cm.Parameters.AddWithValue("@LSPositionerEndPosDistal", LSPositionerEndPosDistal);
                    cm.Parameters.AddWithValue("@LSPositionerSixes", LSPositionerSixes);
                    cm.Parameters.AddWithValue("@LSPositionerSevenses", LSPositionerSevenses);
                    cm.Parameters.AddWithValue("@LSARSUpper", LSARSUpper);
                    cm.Parameters.AddWithValue("@LSARSLower", LSARSLower);
                    cm.Parameters.AddWithValue("@LSSRSUpper", LSSRSUpper);
                    cm.Parameters.AddWithValue("@LSSRSLower", LSSRSLower);
                    cm.Parameters.AddWithValue("@LSTannerUpper", LSTannerUpper);
                    cm.Parameters.AddWithValue("@LSTannerLower", LSTannerLower);
                    cm.Parameters.AddWithValue("@LSBruxismUpper", LSBruxismUpper);
                    cm.Parameters.AddWithValue("@LSBruxismLower", LSBruxismLower);
                    cm.Parameters.AddWithValue("@LSStudyRoughTrim", LSStudyRoughTrim);
                    cm.Parameters.AddWithValue("@LSStudyFinishTrim", LSStudyFinishTrim);
                    cm.Parameters.AddWithValue("@LSStudyLabel", LSStudyLabel);
                    cm.Parameters.AddWithValue("@LSStudyStencil", LSStudyStencil);
                    // LSInstructions is bound directly, without going through NullCheck, unlike
                    // the Other text columns after LSRETOtherText.
                    cm.Parameters.AddWithValue("@LSInstructions", LSInstructions);
                    cm.Parameters.AddWithValue("@LSRepairOnly", LSRepairOnly);
                    cm.Parameters.AddWithValue("@LSAnteriorBitePlaneSplint", LSAnteriorBitePlaneSplint);
                    // The six Other flags (RET, MA, FA, POS, SPL, STU) have matching Text columns
                    // further down. This method writes the flags and texts independently and does
                    // not require a text when a flag is set.
                    cm.Parameters.AddWithValue("@LSRETOther", LSRETOther);
                    cm.Parameters.AddWithValue("@LSMAOther", LSMAOther);
                    cm.Parameters.AddWithValue("@LSFAOther", LSFAOther);
                    cm.Parameters.AddWithValue("@LSPOSOther", LSPOSOther);
                    cm.Parameters.AddWithValue("@LSSPLOther", LSSPLOther);
                    cm.Parameters.AddWithValue("@LSSTUOther", LSSTUOther);
                    // LSRETOtherText is bound as the property returns it, while the five Other
                    // text columns after it go through ADOHelper.NullCheck.
                    cm.Parameters.AddWithValue("@LSRETOtherText", LSRETOtherText);
                    // The values returned by NullCheck for these five text properties are bound in
                    // place of the raw property values.
                    cm.Parameters.AddWithValue("@LSMAOtherText", ADOHelper.NullCheck(LSMAOtherText));
                    cm.Parameters.AddWithValue("@LSFAOtherText", ADOHelper.NullCheck(LSFAOtherText));
                    cm.Parameters.AddWithValue("@LSPOSOtherText", ADOHelper.NullCheck(LSPOSOtherText));
                    cm.Parameters.AddWithValue("@LSSPLOtherText", ADOHelper.NullCheck(LSSPLOtherText));
                    cm.Parameters.AddWithValue("@LSSTUOtherText", ADOHelper.NullCheck(LSSTUOtherText));
                    // Dtmodfd is written from the property's current value and is not set here, so
                    // the caller is responsible for giving it a value before the insert.
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // ExecuteNonQuery returns the number of rows affected. A result of 0 means no
                    // row was written, and the exception that follows also leaves the transaction
                    // scope uncompleted, so the insert is rolled back.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // The key is recorded only after the insert reports a written row, so a
                    // cancelled or failed insert leaves _originalLSNumber unchanged. After a
                    // successful insert it holds the LSNumber that was actually stored.
                    _originalLSNumber = LSNumber;
                }
            }
        }

        #endregion

        #endregion
    }
}
