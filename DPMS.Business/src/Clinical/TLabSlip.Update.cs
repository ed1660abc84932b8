/*
 * Saves an edited lab slip for the CSLA data portal. It does this in one of two ways, depending on
 * whether the key number changed since the slip was loaded. When the key is unchanged, one
 * parameterized UPDATE rewrites every column of the tLabSlip row found by the original key. When
 * the key changed, it copies all properties into a fresh TLabSlip, saves that copy, saves the
 * child collections and deletes the row under the old key. The OriginalLSNumber/LSNumber pair is
 * the shared state that picks the path. Both paths set it back to equal values, so the next save
 * compares against the key now stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
	public partial class TLabSlip : BusinessBase<TLabSlip>, ICRUD
	{
		#region Methods

		/// <summary>
		/// CSLA runs this method inside a System.Transactions TransactionScope. The connections
		/// opened below join that ambient transaction. An exception thrown anywhere in the method
		/// therefore rolls back the database writes made on them, rather than leaving part of a key
		/// change or a partial update behind.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// Starts as false so the update goes ahead unless the OnUpdating hook sets it to true
			// through the ref argument.
			bool cancel =  false;
			// Hook called before any database work. It may inspect the object and veto the save by
			// setting cancel.
			this.OnUpdating(ref cancel);

			// A cancelled update returns here before any connection is opened. Nothing is written
			// and no exception is raised, so the row stays as it was in the database.
			if(cancel)

				return;

			// Picks the path by comparing the key as loaded with the key now held. Example: a slip
			// loaded as 100 and edited to 105 takes this branch. It saves a slip keyed 105, saves
			// the children and deletes slip 100. A slip loaded as 100 and still 100 skips it and
			// runs the UPDATE further down with WHERE [LSNumber] = 100.
			if(this.OriginalLSNumber != LSNumber)
			{
				// Builds a full copy of this slip under the new key. Every persisted property
				// except LSDueDate is copied here. A property that is added to the class and the
				// UPDATE statement must also be added to this list, or the key-change path
				// silently drops its value. Dtmodfd and OfficeID are carried over as they stand.
				var newChild = new TLabSlip
				{
					LSNumber = LSNumber,
					LSPatsNumber = LSPatsNumber,
					LSImpressionDate = LSImpressionDate,
					LSActualAppointment = LSActualAppointment,
					LSBeforeAppointment = LSBeforeAppointment,
					LSCharge = LSCharge,
					LSDoctor = LSDoctor,
					LSType = LSType,
					LSDocLic = LSDocLic,
					LSLabLic = LSLabLic,
					LSHawleyUpper = LSHawleyUpper,
					LSHawleyLower = LSHawleyLower,
					LSLowerToothAligner = LSLowerToothAligner,
					LSUpperToothAligner = LSUpperToothAligner,
					LSWrapAroundUpper = LSWrapAroundUpper,
					LSWrapAroundLower = LSWrapAroundLower,
					LSLabialSolderUpper = LSLabialSolderUpper,
					LSLabialSolderLower = LSLabialSolderLower,
					LS3x3SpringUpper = LS3x3SpringUpper,
					LS3x3SpringLower = LS3x3SpringLower,
					LSModifiedSpringUpper = LSModifiedSpringUpper,
					LSModifiedSpringLower = LSModifiedSpringLower,
					LSNumberInvisibleUpper = LSNumberInvisibleUpper,
					LSNumberInvisibleLower = LSNumberInvisibleLower,
					Lslu1 = Lslu1,
					Lslu2 = Lslu2,
					Lsru1 = Lsru1,
					Lsru2 = Lsru2,
					Lsll1 = Lsll1,
					Lsll2 = Lsll2,
					Lsrl1 = Lsrl1,
					Lsrl2 = Lsrl2,
					LSBionator = LSBionator,
					LSOrthoCorrector = LSOrthoCorrector,
					LSTwinBlock = LSTwinBlock,
					LSActivator = LSActivator,
					LSToOpen = LSToOpen,
					LSToClose = LSToClose,
					LSToMaintain = LSToMaintain,
					LSAcrylicDesign = LSAcrylicDesign,
					LSAcrylicDesignUpper = LSAcrylicDesignUpper,
					LSAcrylicDesignLower = LSAcrylicDesignLower,
					LSStainlessSteelCrowns = LSStainlessSteelCrowns,
					LSStainlessSteelCrownsUpper = LSStainlessSteelCrownsUpper,
					LSStainlessSteelCrownsLower = LSStainlessSteelCrownsLower,
					LSBanded = LSBanded,
					LSBandedUpper = LSBandedUpper,
					LSBandedLower = LSBandedLower,
					LSSagittal2Screws = LSSagittal2Screws,
					LSSagittal2ScrewsUpper = LSSagittal2ScrewsUpper,
					LSSagittal2ScrewsLower = LSSagittal2ScrewsLower,
					LSSagittal3Screws = LSSagittal3Screws,
					LSSagittal3ScrewsUpper = LSSagittal3ScrewsUpper,
					LSSagittal3ScrewsLower = LSSagittal3ScrewsLower,
					LSSchwartz = LSSchwartz,
					LSSchwartzUpper = LSSchwartzUpper,
					LSSchwartzLower = LSSchwartzLower,
					LSFrankel = LSFrankel,
					LSFrankelII = LSFrankelII,
					LSFrankelIII = LSFrankelIII,
					LSLowerLingualArch = LSLowerLingualArch,
					LSLowerLingualArch3x3 = LSLowerLingualArch3x3,
					LSLowerLingualArch6x6 = LSLowerLingualArch6x6,
					LSQuadHelix = LSQuadHelix,
					LSQuadHelixFixed = LSQuadHelixFixed,
					LSQuadHelixRemovable = LSQuadHelixRemovable,
					LSNanceAppliance = LSNanceAppliance,
					LSHabitAppliance = LSHabitAppliance,
					LSTranspalatalArch = LSTranspalatalArch,
					LSTranspalatalArchFixed = LSTranspalatalArchFixed,
					LSTranspalatalArchRemovable = LSTranspalatalArchRemovable,
					LSHyraxRPE = LSHyraxRPE,
					LSHaasRPE = LSHaasRPE,
					LSWilson3D = LSWilson3D,
					LSPendulumHilgers = LSPendulumHilgers,
					LSPendexHilgers = LSPendexHilgers,
					LSSpaceMaintainer = LSSpaceMaintainer,
					LSAdamsClasps = LSAdamsClasps,
					LSBallClasps = LSBallClasps,
					LSArrowClasps = LSArrowClasps,
					LSCClasps = LSCClasps,
					LSSolderedCs = LSSolderedCs,
					LSFlatBowLabialWire = LSFlatBowLabialWire,
					LSFlatBowLabialWireUpper = LSFlatBowLabialWireUpper,
					LSFlatBowLabialWireLower = LSFlatBowLabialWireLower,
					LSFingerSprings = LSFingerSprings,
					LSAddLabialBow = LSAddLabialBow,
					LSAddMolarRests = LSAddMolarRests,
					LSAddMolarRestsWire = LSAddMolarRestsWire,
					LSAddMolarRestsAcrylic = LSAddMolarRestsAcrylic,
					LSAnteriorBitePlane = LSAnteriorBitePlane,
					LSPosteriorBitePlane = LSPosteriorBitePlane,
					LSHorseshoePalate = LSHorseshoePalate,
					LSAcrylicOnLabialBow = LSAcrylicOnLabialBow,
					LSAcrylicOnLabialBowUpper = LSAcrylicOnLabialBowUpper,
					LSAcrylicOnLabialBowLower = LSAcrylicOnLabialBowLower,
					LSOcclusalCoverage = LSOcclusalCoverage,
					LSOcclusalCoverageUpper = LSOcclusalCoverageUpper,
					LSOcclusalCoverageLower = LSOcclusalCoverageLower,
					LSSpecialtyColor = LSSpecialtyColor,
					LSSpecialtyColor1 = LSSpecialtyColor1,
					LSSpecialtyColor2 = LSSpecialtyColor2,
					LSExpansionScrew = LSExpansionScrew,
					LSExpansionScrewUpper = LSExpansionScrewUpper,
					LSExpansionScrewLower = LSExpansionScrewLower,
					LSAddRPEToUpper = LSAddRPEToUpper,
					LSAddHGTubes = LSAddHGTubes,
					LSAddHGTubes045 = LSAddHGTubes045,
					LSAddHGTubes051 = LSAddHGTubes051,
					LSAddArchwireTubes = LSAddArchwireTubes,
					LSAddArchwireTubes18x25 = LSAddArchwireTubes18x25,
					LSAddArchwireTubes22x28 = LSAddArchwireTubes22x28,
					LSAddTongueCrib = LSAddTongueCrib,
					LSAddPontics = LSAddPontics,
					LSRemoveBrackets = LSRemoveBrackets,
					LSPositionerStandard = LSPositionerStandard,
					LSPositionerIdeal = LSPositionerIdeal,
					LSPositionerConcept = LSPositionerConcept,
					LSPositionerBallClasps = LSPositionerBallClasps,
					LSPositionerStandardTrim = LSPositionerStandardTrim,
					LSPositionerGnathological = LSPositionerGnathological,
					LSPositionerOther = LSPositionerOther,
					LSPositionerWhiteRubber = LSPositionerWhiteRubber,
					LSPositionerEndPosDistal = LSPositionerEndPosDistal,
					LSPositionerSixes = LSPositionerSixes,
					LSPositionerSevenses = LSPositionerSevenses,
					LSARSUpper = LSARSUpper,
					LSARSLower = LSARSLower,
					LSSRSUpper = LSSRSUpper,
					LSSRSLower = LSSRSLower,
					LSTannerUpper = LSTannerUpper,
					LSTannerLower = LSTannerLower,
					LSBruxismUpper = LSBruxismUpper,
					LSBruxismLower = LSBruxismLower,
					LSStudyRoughTrim = LSStudyRoughTrim,
					LSStudyFinishTrim = LSStudyFinishTrim,
					LSStudyLabel = LSStudyLabel,
					LSStudyStencil = LSStudyStencil,
					LSInstructions = LSInstructions,
					LSRepairOnly = LSRepairOnly,
					LSAnteriorBitePlaneSplint = LSAnteriorBitePlaneSplint,
					LSRETOther = LSRETOther,
					LSMAOther = LSMAOther,
					LSFAOther = LSFAOther,
					LSPOSOther = LSPOSOther,
					LSSPLOther = LSSPLOther,
					LSSTUOther = LSSTUOther,
					LSRETOtherText = LSRETOtherText,
					LSMAOtherText = LSMAOtherText,
					LSFAOtherText = LSFAOtherText,
					LSPOSOtherText = LSPOSOtherText,
					LSSPLOtherText = LSSPLOtherText,
					LSSTUOtherText = LSSTUOtherText,
					Dtmodfd = Dtmodfd,
					OfficeID = OfficeID
				};

				// LSDueDate is nullable and is copied only when it holds a value. When it is null,
				// the copy keeps whatever due date a new TLabSlip starts with, rather than being
				// assigned null here.
				if (LSDueDate != null)
				{
					// .Value unwraps the nullable date. It is reached only after the null test
					// above, so it cannot throw for a missing value.
					newChild.LSDueDate = LSDueDate.Value;
				}

				// Saves the copy through CSLA's Save, which returns the saved object, so the
				// variable is reassigned to that result. This happens before the children are
				// saved and before the old row is deleted. As a result, a row keyed by the new
				// number exists while both of those steps run.
				newChild = newChild.Save();

				// update child object collections
                using (SqlConnection conn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    // Opened inside the transaction scope from the attribute, so this connection
                    // takes part in the same transaction as the delete that follows.
                    conn.Open();

                    // CSLA's FieldManager saves each managed child field, passing this object and
                    // the open connection as arguments. At this point LSNumber already holds the
                    // new key. The children therefore see the parent under its new number while
                    // they save.
                    this.FieldManager.UpdateChildren(this, conn);
                }

                //old object
                var oldSlipCriteria = new TLabSlipCriteria
				{
					LSNumber = OriginalLSNumber
				};

				// Removes the slip still stored under the original key. It is called directly
				// rather than through the data portal, so it runs within this same method and
				// transaction. It comes last, after the new-key row and the children are written.
				// If any earlier step throws, the method never reaches this delete.
				this.DataPortal_Delete(oldSlipCriteria);

				// update object properties - may be databound
				OriginalLSNumber = LSNumber;

				// Ends the key-change path here, so the single-row UPDATE below runs only when the
				// key is unchanged.
				return;
			}


            // The unchanged-key path writes only this row. Unlike the key-change path above, it
            // does not call UpdateChildren. The connection is opened inside the transaction scope,
            // like the one above.
            using (SqlConnection conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();

                // One batch sets every column from the current property values and finds the row
                // by @OriginalLSNumber. In this branch LSNumber equals OriginalLSNumber, so the
                // key column is rewritten with the same value. ExecuteNonQuery discards the result
                // set of the trailing SELECT. Its return value is the count of rows the UPDATE
                // touched, and that count drives the concurrency check below.
                using (var cmd = new SqlCommand("UPDATE [dbo].[tLabSlip]  SET [LSNumber] = @LSNumber, [LSPatsNumber] = @LSPatsNumber, [LSImpressionDate] = @LSImpressionDate, [LSDueDate] = @LSDueDate, [LSActualAppointment] = @LSActualAppointment, [LSBeforeAppointment] = @LSBeforeAppointment, [LSCharge] = @LSCharge, [LSDoctor] = @LSDoctor, [LSType] = @LSType, [LSDocLic] = @LSDocLic, [LSLabLic] = @LSLabLic, [LSHawleyUpper] = @LSHawleyUpper, [LSHawleyLower] = @LSHawleyLower, [LSLowerToothAligner] = @LSLowerToothAligner, [LSUpperToothAligner] = @LSUpperToothAligner, [LSWrapAroundUpper] = @LSWrapAroundUpper, [LSWrapAroundLower] = @LSWrapAroundLower, [LSLabialSolderUpper] = @LSLabialSolderUpper, [LSLabialSolderLower] = @LSLabialSolderLower, [LS3x3SpringUpper] = @LS3x3SpringUpper, [LS3x3SpringLower] = @LS3x3SpringLower, [LSModifiedSpringUpper] = @LSModifiedSpringUpper, [LSModifiedSpringLower] = @LSModifiedSpringLower, [LSNumberInvisibleUpper] = @LSNumberInvisibleUpper, [LSNumberInvisibleLower] = @LSNumberInvisibleLower, [LSLU1] = @LSLU1, [LSLU2] = @LSLU2, [LSRU1] = @LSRU1, [LSRU2] = @LSRU2, [LSLL1] = @LSLL1, [LSLL2] = @LSLL2, [LSRL1] = @LSRL1, [LSRL2] = @LSRL2, [LSBionator] = @LSBionator, [LSOrthoCorrector] = @LSOrthoCorrector, [LSTwinBlock] = @LSTwinBlock, [LSActivator] = @LSActivator, [LSToOpen] = @LSToOpen, [LSToClose] = @LSToClose, [LSToMaintain] = @LSToMaintain, [LSAcrylicDesign] = @LSAcrylicDesign, [LSAcrylicDesignUpper] = @LSAcrylicDesignUpper, [LSAcrylicDesignLower] = @LSAcrylicDesignLower, [LSStainlessSteelCrowns] = @LSStainlessSteelCrowns, [LSStainlessSteelCrownsUpper] = @LSStainlessSteelCrownsUpper, [LSStainlessSteelCrownsLower] = @LSStainlessSteelCrownsLower, [LSBanded] = @LSBanded, [LSBandedUpper] = @LSBandedUpper, [LSBandedLower] = @LSBandedLower, [LSSagittal2Screws] = @LSSagittal2Screws, [LSSagittal2ScrewsUpper] = @LSSagittal2ScrewsUpper, [LSSagittal2ScrewsLower] = @LSSagittal2ScrewsLower, [LSSagittal3Screws] = @LSSagittal3Screws, [LSSagittal3ScrewsUpper] = @LSSagittal3ScrewsUpper, [LSSagittal3ScrewsLower] = @LSSagittal3ScrewsLower, [LSSchwartz] = @LSSchwartz, [LSSchwartzUpper] = @LSSchwartzUpper, [LSSchwartzLower] = @LSSchwartzLower, [LSFrankel] = @LSFrankel, [LSFrankelII] = @LSFrankelII, [LSFrankelIII] = @LSFrankelIII, [LSLowerLingualArch] = @LSLowerLingualArch, [LSLowerLingualArch3x3] = @LSLowerLingualArch3x3, [LSLowerLingualArch6x6] = @LSLowerLingualArch6x6, [LSQuadHelix] = @LSQuadHelix, [LSQuadHelixFixed] = @LSQuadHelixFixed, [LSQuadHelixRemovable] = @LSQuadHelixRemovable, [LSNanceAppliance] = @LSNanceAppliance, [LSHabitAppliance] = @LSHabitAppliance, [LSTranspalatalArch] = @LSTranspalatalArch, [LSTranspalatalArchFixed] = @LSTranspalatalArchFixed, [LSTranspalatalArchRemovable] = @LSTranspalatalArchRemovable, [LSHyraxRPE] = @LSHyraxRPE, [LSHaasRPE] = @LSHaasRPE, [LSWilson3D] = @LSWilson3D, [LSPendulumHilgers] = @LSPendulumHilgers, [LSPendexHilgers] = @LSPendexHilgers, [LSSpaceMaintainer] = @LSSpaceMaintainer, [LSAdamsClasps] = @LSAdamsClasps, [LSBallClasps] = @LSBallClasps, [LSArrowClasps] = @LSArrowClasps, [LSCClasps] = @LSCClasps, [LSSolderedCs] = @LSSolderedCs, [LSFlatBowLabialWire] = @LSFlatBowLabialWire, [LSFlatBowLabialWireUpper] = @LSFlatBowLabialWireUpper, [LSFlatBowLabialWireLower] = @LSFlatBowLabialWireLower, [LSFingerSprings] = @LSFingerSprings, [LSAddLabialBow] = @LSAddLabialBow, [LSAddMolarRests] = @LSAddMolarRests, [LSAddMolarRestsWire] = @LSAddMolarRestsWire, [LSAddMolarRestsAcrylic] = @LSAddMolarRestsAcrylic, [LSAnteriorBitePlane] = @LSAnteriorBitePlane, [LSPosteriorBitePlane] = @LSPosteriorBitePlane, [LSHorseshoePalate] = @LSHorseshoePalate, [LSAcrylicOnLabialBow] = @LSAcrylicOnLabialBow, [LSAcrylicOnLabialBowUpper] = @LSAcrylicOnLabialBowUpper, [LSAcrylicOnLabialBowLower] = @LSAcrylicOnLabialBowLower, [LSOcclusalCoverage] = @LSOcclusalCoverage, [LSOcclusalCoverageUpper] = @LSOcclusalCoverageUpper, [LSOcclusalCoverageLower] = @LSOcclusalCoverageLower, [LSSpecialtyColor] = @LSSpecialtyColor, [LSSpecialtyColor1] = @LSSpecialtyColor1, [LSSpecialtyColor2] = @LSSpecialtyColor2, [LSExpansionScrew] = @LSExpansionScrew, [LSExpansionScrewUpper] = @LSExpansionScrewUpper, [LSExpansionScrewLower] = @LSExpansionScrewLower, [LSAddRPEToUpper] = @LSAddRPEToUpper, [LSAddHGTubes] = @LSAddHGTubes, [LSAddHGTubes045] = @LSAddHGTubes045, [LSAddHGTubes051] = @LSAddHGTubes051, [LSAddArchwireTubes] = @LSAddArchwireTubes, [LSAddArchwireTubes18x25] = @LSAddArchwireTubes18x25, [LSAddArchwireTubes22x28] = @LSAddArchwireTubes22x28, [LSAddTongueCrib] = @LSAddTongueCrib, [LSAddPontics] = @LSAddPontics, [LSRemoveBrackets] = @LSRemoveBrackets, [LSPositionerStandard] = @LSPositionerStandard, [LSPositionerIdeal] = @LSPositionerIdeal, [LSPositionerConcept] = @LSPositionerConcept, [LSPositionerBallClasps] = @LSPositionerBallClasps, [LSPositionerStandardTrim] = @LSPositionerStandardTrim, [LSPositionerGnathological] = @LSPositionerGnathological, [LSPositionerOther] = @LSPositionerOther, [LSPositionerWhiteRubber] = @LSPositionerWhiteRubber, [LSPositionerEndPosDistal] = @LSPositionerEndPosDistal, [LSPositionerSixes] = @LSPositionerSixes, [LSPositionerSevenses] = @LSPositionerSevenses, [LSARSUpper] = @LSARSUpper, [LSARSLower] = @LSARSLower, [LSSRSUpper] = @LSSRSUpper, [LSSRSLower] = @LSSRSLower, [LSTannerUpper] = @LSTannerUpper, [LSTannerLower] = @LSTannerLower, [LSBruxismUpper] = @LSBruxismUpper, [LSBruxismLower] = @LSBruxismLower, [LSStudyRoughTrim] = @LSStudyRoughTrim, [LSStudyFinishTrim] = @LSStudyFinishTrim, [LSStudyLabel] = @LSStudyLabel, [LSStudyStencil] = @LSStudyStencil, [LSInstructions] = @LSInstructions, [LSRepairOnly] = @LSRepairOnly, [LSAnteriorBitePlaneSplint] = @LSAnteriorBitePlaneSplint, [LSRETOther] = @LSRETOther, [LSMAOther] = @LSMAOther, [LSFAOther] = @LSFAOther, [LSPOSOther] = @LSPOSOther, [LSSPLOther] = @LSSPLOther, [LSSTUOther] = @LSSTUOther, [LSRETOtherText] = @LSRETOtherText, [LSMAOtherText] = @LSMAOtherText, [LSFAOtherText] = @LSFAOtherText, [LSPOSOtherText] = @LSPOSOtherText, [LSSPLOtherText] = @LSSPLOtherText, [LSSTUOtherText] = @LSSTUOtherText, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [LSNumber] = @OriginalLSNumber; SELECT [LSNumber] FROM [dbo].[tLabSlip] WHERE [LSNumber] = @OriginalLSNumber", conn))
                {
                    // SqlClient binds parameters by name, so the order of these calls need not
                    // follow the statement. However, every @name in the SQL text needs exactly one
                    // matching parameter, or execution fails. AddWithValue infers each SQL type
                    // from the runtime type of the value passed.
                    cmd.Parameters.AddWithValue("@OriginalLSNumber", OriginalLSNumber);
                    // This sets the value written to the key column. The WHERE clause uses
                    // @OriginalLSNumber, which is bound above.
                    cmd.Parameters.AddWithValue("@LSNumber", LSNumber);
                    cmd.Parameters.AddWithValue("@LSPatsNumber", LSPatsNumber);
                    cmd.Parameters.AddWithValue("@LSImpressionDate", LSImpressionDate);
                    // LSDueDate is nullable, so it passes through ADOHelper.NullCheck before
                    // binding. SqlClient treats a parameter whose Value is a plain null as not
                    // supplied, and the command would then fail.
                    cmd.Parameters.AddWithValue("@LSDueDate", ADOHelper.NullCheck(LSDueDate));
                    cmd.Parameters.AddWithValue("@LSActualAppointment", LSActualAppointment);
                    cmd.Parameters.AddWithValue("@LSBeforeAppointment", LSBeforeAppointment);
                    cmd.Parameters.AddWithValue("@LSCharge", LSCharge);
                    cmd.Parameters.AddWithValue("@LSDoctor", LSDoctor);
                    cmd.Parameters.AddWithValue("@LSType", LSType);
                    cmd.Parameters.AddWithValue("@LSDocLic", LSDocLic);
                    cmd.Parameters.AddWithValue("@LSLabLic", LSLabLic);
                    cmd.Parameters.AddWithValue("@LSHawleyUpper", LSHawleyUpper);
                    cmd.Parameters.AddWithValue("@LSHawleyLower", LSHawleyLower);
                    cmd.Parameters.AddWithValue("@LSLowerToothAligner", LSLowerToothAligner);
                    cmd.Parameters.AddWithValue("@LSUpperToothAligner", LSUpperToothAligner);
                    cmd.Parameters.AddWithValue("@LSWrapAroundUpper", LSWrapAroundUpper);
                    cmd.Parameters.AddWithValue("@LSWrapAroundLower", LSWrapAroundLower);
                    cmd.Parameters.AddWithValue("@LSLabialSolderUpper", LSLabialSolderUpper);
                    cmd.Parameters.AddWithValue("@LSLabialSolderLower", LSLabialSolderLower);
                    cmd.Parameters.AddWithValue("@LS3x3SpringUpper", LS3x3SpringUpper);
                    cmd.Parameters.AddWithValue("@LS3x3SpringLower", LS3x3SpringLower);
                    cmd.Parameters.AddWithValue("@LSModifiedSpringUpper", LSModifiedSpringUpper);
                    cmd.Parameters.AddWithValue("@LSModifiedSpringLower", LSModifiedSpringLower);
                    cmd.Parameters.AddWithValue("@LSNumberInvisibleUpper", LSNumberInvisibleUpper);
                    cmd.Parameters.AddWithValue("@LSNumberInvisibleLower", LSNumberInvisibleLower);
                    // The C# names of these eight properties differ in casing from their
                    // parameters and columns. The link between them exists only in these explicit
                    // lines, so renaming either side means editing here and in the SQL text.
                    cmd.Parameters.AddWithValue("@LSLU1", Lslu1);
                    cmd.Parameters.AddWithValue("@LSLU2", Lslu2);
                    cmd.Parameters.AddWithValue("@LSRU1", Lsru1);
                    cmd.Parameters.AddWithValue("@LSRU2", Lsru2);
                    cmd.Parameters.AddWithValue("@LSLL1", Lsll1);
                    cmd.Parameters.AddWithValue("@LSLL2", Lsll2);
                    cmd.Parameters.AddWithValue("@LSRL1", Lsrl1);
                    cmd.Parameters.AddWithValue("@LSRL2", Lsrl2);
                    cmd.Parameters.AddWithValue("@LSBionator", LSBionator);
                    cmd.Parameters.AddWithValue("@LSOrthoCorrector", LSOrthoCorrector);
                    cmd.Parameters.AddWithValue("@LSTwinBlock", LSTwinBlock);
                    cmd.Parameters.AddWithValue("@LSActivator", LSActivator);
                    cmd.Parameters.AddWithValue("@LSToOpen", LSToOpen);
                    cmd.Parameters.AddWithValue("@LSToClose", LSToClose);
                    cmd.Parameters.AddWithValue("@LSToMaintain", LSToMaintain);
                    cmd.Parameters.AddWithValue("@LSAcrylicDesign", LSAcrylicDesign);
                    cmd.Parameters.AddWithValue("@LSAcrylicDesignUpper", LSAcrylicDesignUpper);
                    cmd.Parameters.AddWithValue("@LSAcrylicDesignLower", LSAcrylicDesignLower);
                    cmd.Parameters.AddWithValue("@LSStainlessSteelCrowns", LSStainlessSteelCrowns);
                    cmd.Parameters.AddWithValue("@LSStainlessSteelCrownsUpper", LSStainlessSteelCrownsUpper);
                    cmd.Parameters.AddWithValue("@LSStainlessSteelCrownsLower", LSStainlessSteelCrownsLower);
                    cmd.Parameters.AddWithValue("@LSBanded", LSBanded);
                    cmd.Parameters.AddWithValue("@LSBandedUpper", LSBandedUpper);
                    cmd.Parameters.AddWithValue("@LSBandedLower", LSBandedLower);
                    cmd.Parameters.AddWithValue("@LSSagittal2Screws", LSSagittal2Screws);
                    cmd.Parameters.AddWithValue("@LSSagittal2ScrewsUpper", LSSagittal2ScrewsUpper);
                    cmd.Parameters.AddWithValue("@LSSagittal2ScrewsLower", LSSagittal2ScrewsLower);
                    cmd.Parameters.AddWithValue("@LSSagittal3Screws", LSSagittal3Screws);
                    cmd.Parameters.AddWithValue("@LSSagittal3ScrewsUpper", LSSagittal3ScrewsUpper);
                    cmd.Parameters.AddWithValue("@LSSagittal3ScrewsLower", LSSagittal3ScrewsLower);
                    cmd.Parameters.AddWithValue("@LSSchwartz", LSSchwartz);
                    cmd.Parameters.AddWithValue("@LSSchwartzUpper", LSSchwartzUpper);
                    cmd.Parameters.AddWithValue("@LSSchwartzLower", LSSchwartzLower);
                    cmd.Parameters.AddWithValue("@LSFrankel", LSFrankel);
                    cmd.Parameters.AddWithValue("@LSFrankelII", LSFrankelII);
                    cmd.Parameters.AddWithValue("@LSFrankelIII", LSFrankelIII);
                    cmd.Parameters.AddWithValue("@LSLowerLingualArch", LSLowerLingualArch);
                    cmd.Parameters.AddWithValue("@LSLowerLingualArch3x3", LSLowerLingualArch3x3);
                    cmd.Parameters.AddWithValue("@LSLowerLingualArch6x6", LSLowerLingualArch6x6);
                    cmd.Parameters.AddWithValue("@LSQuadHelix", LSQuadHelix);
                    cmd.Parameters.AddWithValue("@LSQuadHelixFixed", LSQuadHelixFixed);
                    cmd.Parameters.AddWithValue("@LSQuadHelixRemovable", LSQuadHelixRemovable);
                    cmd.Parameters.AddWithValue("@LSNanceAppliance", LSNanceAppliance);
                    cmd.Parameters.AddWithValue("@LSHabitAppliance", LSHabitAppliance);
                    cmd.Parameters.AddWithValue("@LSTranspalatalArch", LSTranspalatalArch);
                    cmd.Parameters.AddWithValue("@LSTranspalatalArchFixed", LSTranspalatalArchFixed);
                    cmd.Parameters.AddWithValue("@LSTranspalatalArchRemovable", LSTranspalatalArchRemovable);
                    cmd.Parameters.AddWithValue("@LSHyraxRPE", LSHyraxRPE);
                    cmd.Parameters.AddWithValue("@LSHaasRPE", LSHaasRPE);
                    cmd.Parameters.AddWithValue("@LSWilson3D", LSWilson3D);
                    cmd.Parameters.AddWithValue("@LSPendulumHilgers", LSPendulumHilgers);
                    cmd.Parameters.AddWithValue("@LSPendexHilgers", LSPendexHilgers);
                    cmd.Parameters.AddWithValue("@LSSpaceMaintainer", LSSpaceMaintainer);
                    cmd.Parameters.AddWithValue("@LSAdamsClasps", LSAdamsClasps);
                    cmd.Parameters.AddWithValue("@LSBallClasps", LSBallClasps);
                    cmd.Parameters.AddWithValue("@LSArrowClasps", LSArrowClasps);
                    cmd.Parameters.AddWithValue("@LSCClasps", LSCClasps);
                    cmd.Parameters.AddWithValue("@LSSolderedCs", LSSolderedCs);
                    cmd.Parameters.AddWithValue("@LSFlatBowLabialWire", LSFlatBowLabialWire);
                    cmd.Parameters.AddWithValue("@LSFlatBowLabialWireUpper", LSFlatBowLabialWireUpper);
                    cmd.Parameters.AddWithValue("@LSFlatBowLabialWireLower", LSFlatBowLabialWireLower);
                    cmd.Parameters.AddWithValue("@LSFingerSprings", LSFingerSprings);
                    cmd.Parameters.AddWithValue("@LSAddLabialBow", LSAddLabialBow);
                    cmd.Parameters.AddWithValue("@LSAddMolarRests", LSAddMolarRests);
                    cmd.Parameters.AddWithValue("@LSAddMolarRestsWire", LSAddMolarRestsWire);
                    cmd.Parameters.AddWithValue("@LSAddMolarRestsAcrylic", LSAddMolarRestsAcrylic);
                    cmd.Parameters.AddWithValue("@LSAnteriorBitePlane", LSAnteriorBitePlane);
                    cmd.Parameters.AddWithValue("@LSPosteriorBitePlane", LSPosteriorBitePlane);
                    cmd.Parameters.AddWithValue("@LSHorseshoePalate", LSHorseshoePalate);
                    cmd.Parameters.AddWithValue("@LSAcrylicOnLabialBow", LSAcrylicOnLabialBow);
                    cmd.Parameters.AddWithValue("@LSAcrylicOnLabialBowUpper", LSAcrylicOnLabialBowUpper);
                    cmd.Parameters.AddWithValue("@LSAcrylicOnLabialBowLower", LSAcrylicOnLabialBowLower);
                    cmd.Parameters.AddWithValue("@LSOcclusalCoverage", LSOcclusalCoverage);
                    cmd.Parameters.AddWithValue("@LSOcclusalCoverageUpper", LSOcclusalCoverageUpper);
                    cmd.Parameters.AddWithValue("@LSOcclusalCoverageLower", LSOcclusalCoverageLower);
                    cmd.Parameters.AddWithValue("@LSSpecialtyColor", LSSpecialtyColor);
                    cmd.Parameters.AddWithValue("@LSSpecialtyColor1", LSSpecialtyColor1);
                    cmd.Parameters.AddWithValue("@LSSpecialtyColor2", LSSpecialtyColor2);
                    cmd.Parameters.AddWithValue("@LSExpansionScrew", LSExpansionScrew);
                    cmd.Parameters.AddWithValue("@LSExpansionScrewUpper", LSExpansionScrewUpper);
                    cmd.Parameters.AddWithValue("@LSExpansionScrewLower", LSExpansionScrewLower);
                    cmd.Parameters.AddWithValue("@LSAddRPEToUpper", LSAddRPEToUpper);
                    cmd.Parameters.AddWithValue("@LSAddHGTubes", LSAddHGTubes);
                    cmd.Parameters.AddWithValue("@LSAddHGTubes045", LSAddHGTubes045);
                    cmd.Parameters.AddWithValue("@LSAddHGTubes051", LSAddHGTubes051);
                    cmd.Parameters.AddWithValue("@LSAddArchwireTubes", LSAddArchwireTubes);
                    cmd.Parameters.AddWithValue("@LSAddArchwireTubes18x25", LSAddArchwireTubes18x25);
                    cmd.Parameters.AddWithValue("@LSAddArchwireTubes22x28", LSAddArchwireTubes22x28);
                    cmd.Parameters.AddWithValue("@LSAddTongueCrib", LSAddTongueCrib);
                    cmd.Parameters.AddWithValue("@LSAddPontics", LSAddPontics);
                    cmd.Parameters.AddWithValue("@LSRemoveBrackets", LSRemoveBrackets);
                    cmd.Parameters.AddWithValue("@LSPositionerStandard", LSPositionerStandard);
                    cmd.Parameters.AddWithValue("@LSPositionerIdeal", LSPositionerIdeal);
                    cmd.Parameters.AddWithValue("@LSPositionerConcept", LSPositionerConcept);
                    cmd.Parameters.AddWithValue("@LSPositionerBallClasps", LSPositionerBallClasps);
                    cmd.Parameters.AddWithValue("@LSPositionerStandardTrim", LSPositionerStandardTrim);
                    cmd.Parameters.AddWithValue("@LSPositionerGnathological", LSPositionerGnathological);
                    cmd.Parameters.AddWithValue("@LSPositionerOther", LSPositionerOther);
                    cmd.Parameters.AddWithValue("@LSPositionerWhiteRubber", LSPositionerWhiteRubber);
                    cmd.Parameters.AddWithValue("@LSPositionerEndPosDistal", LSPositionerEndPosDistal);
                    cmd.Parameters.AddWithValue("@LSPositionerSixes", LSPositionerSixes);
                    cmd.Parameters.AddWithValue("@LSPositionerSevenses", LSPositionerSevenses);
                    cmd.Parameters.AddWithValue("@LSARSUpper", LSARSUpper);
                    cmd.Parameters.AddWithValue("@LSARSLower", LSARSLower);
                    cmd.Parameters.AddWithValue("@LSSRSUpper", LSSRSUpper);
                    cmd.Parameters.AddWithValue("@LSSRSLower", LSSRSLower);
                    cmd.Parameters.AddWithValue("@LSTannerUpper", LSTannerUpper);
                    cmd.Parameters.AddWithValue("@LSTannerLower", LSTannerLower);
                    cmd.Parameters.AddWithValue("@LSBruxismUpper", LSBruxismUpper);
                    cmd.Parameters.AddWithValue("@LSBruxismLower", LSBruxismLower);
                    cmd.Parameters.AddWithValue("@LSStudyRoughTrim", LSStudyRoughTrim);
                    cmd.Parameters.AddWithValue("@LSStudyFinishTrim", LSStudyFinishTrim);
                    cmd.Parameters.AddWithValue("@LSStudyLabel", LSStudyLabel);
                    cmd.Parameters.AddWithValue("@LSStudyStencil", LSStudyStencil);
                    cmd.Parameters.AddWithValue("@LSInstructions", LSInstructions);
                    cmd.Parameters.AddWithValue("@LSRepairOnly", LSRepairOnly);
                    cmd.Parameters.AddWithValue("@LSAnteriorBitePlaneSplint", LSAnteriorBitePlaneSplint);
                    cmd.Parameters.AddWithValue("@LSRETOther", LSRETOther);
                    cmd.Parameters.AddWithValue("@LSMAOther", LSMAOther);
                    cmd.Parameters.AddWithValue("@LSFAOther", LSFAOther);
                    cmd.Parameters.AddWithValue("@LSPOSOther", LSPOSOther);
                    cmd.Parameters.AddWithValue("@LSSPLOther", LSSPLOther);
                    cmd.Parameters.AddWithValue("@LSSTUOther", LSSTUOther);
                    cmd.Parameters.AddWithValue("@LSRETOtherText", LSRETOtherText);
                    // From here the free-text fields pass through ADOHelper.NullCheck before
                    // binding, as LSDueDate does. The fields above, and LSRETOtherText just
                    // before, are bound with their raw values.
                    cmd.Parameters.AddWithValue("@LSMAOtherText", ADOHelper.NullCheck(LSMAOtherText));
                    cmd.Parameters.AddWithValue("@LSFAOtherText", ADOHelper.NullCheck(LSFAOtherText));
                    cmd.Parameters.AddWithValue("@LSPOSOtherText", ADOHelper.NullCheck(LSPOSOtherText));
                    cmd.Parameters.AddWithValue("@LSSPLOtherText", ADOHelper.NullCheck(LSSPLOtherText));
                    cmd.Parameters.AddWithValue("@LSSTUOtherText", ADOHelper.NullCheck(LSSTUOtherText));
                    // The modification stamp is written exactly as the object holds it. This
                    // method does not set it, so any new value must be assigned before the save
                    // reaches here.
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    // The last parameter bound. Together with the lines above, it covers every
                    // placeholder in the UPDATE statement, plus @OriginalLSNumber for the WHERE
                    // clause.
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // Zero rows updated means no row carries the original key any more. For
                    // example, another session deleted it or moved it to a different number after
                    // this object was loaded.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        // The exception leaves the method inside the transaction scope, so nothing
                        // from this save is committed. The caller receives a
                        // DBConcurrencyException, whose message names both a stale object and a
                        // failed statement as possible causes.
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // Sets the backing field directly, whereas the key-change path uses the
                    // OriginalLSNumber property. In this branch the two keys were already equal,
                    // so the value is unchanged. Both paths end with the original key equal to the
                    // current one.
                    _originalLSNumber = LSNumber;

                    // Returns once the single row has been rewritten. The transaction scope
                    // completes when the method exits without an exception.
                    return;
                }
            }
		}

		#endregion


	}
}
