using System;
using System.Collections.Generic;
using System.Linq;

using DPMS.Business.ToothCharting.Interfaces;
using ToothCharting.Library;

namespace GALVOFEN.Business.ToothCharting
{
    /// <summary>
    ///  This static class assists in organizing the pending procedures available for
    ///   selected teeth in the Cape software so they can be more simply displayed
    ///   in the GUI.
    /// </summary>
    public static class PendingProcedureHelper
    {

        /// <summary>
        /// Returns the mappings that can be offered for the selected teeth. An empty selection
        /// returns an empty list, and the result never holds the same mapping twice.
        /// </summary>
        public static List<IPossibleProcedureMapper> GetPossibleProcedures(IEnumerable<Tooth> teeth, IEnumerable<IPossibleProcedureMapper> mappings)
        {
            List<IPossibleProcedureMapper> possible = new List<IPossibleProcedureMapper>();

            if (teeth.Any())
            {
                // Both flags are taken over all selected teeth, including those without surfaces.
                // A whole-tooth selection therefore still affects surface matching.
                bool allAnterior = teeth.All(x => Tooth.IsAnterior(x.ToothID));
                bool allPosterior = teeth.All(x => Tooth.IsPosterior(x.ToothID));

                // Surface matching runs only when at least one tooth has a surface string. Surface
                // counts come from string length, so each character counts as one surface.
                if (teeth.Any(x => !String.IsNullOrWhiteSpace(x.SurfaceString)))
                {
                    IEnumerable<Tooth> toothwithSurfaces = teeth.Where(x => !String.IsNullOrWhiteSpace(x.SurfaceString));

                    bool surfaceCountOne = toothwithSurfaces.Any(x => x.SurfaceString.Length == 1);
                    bool surfaceCountTwo = toothwithSurfaces.Any(x => x.SurfaceString.Length == 2);
                    bool surfaceCountThree = toothwithSurfaces.Any(x => x.SurfaceString.Length == 3);
                    bool surfaceCountFourOrMore = toothwithSurfaces.Any(x => x.SurfaceString.Length >= 4);

                    // Each surface-count bucket gets its own bit (1=2, 2=4, 3=8, 4+=16). Example:
                    // one tooth with "MO" and one with "MOD" gives 4|8 = 12.
                    int selectedSurfaceCounts = (surfaceCountOne ? 2 : 0) | (surfaceCountTwo ? 4 : 0) | (surfaceCountThree ? 8 : 0) | (surfaceCountFourOrMore ? 16 : 0);

                    foreach (IPossibleProcedureMapper pm in mappings)
                    {
                        int mappingSurfaceCounts = (pm.OneSurface.HasValue ? 2 : 0) | (pm.TwoSurfaces.HasValue ? 4 : 0) | (pm.ThreeSurfaces.HasValue ? 8 : 0) | (pm.FourOrMoreSurfaces.HasValue ? 16 : 0);

                        // A mapping qualifies only if it covers every bucket present in the
                        // selection. Selection 12 against a mapping of 14 passes, but against 4 it
                        // fails because 12 & 4 = 4.
                        if ((selectedSurfaceCounts & mappingSurfaceCounts) == selectedSurfaceCounts)
                        {
                            // A procedure flagged anterior needs every selected tooth anterior,
                            // and one flagged posterior needs every tooth posterior. A mixed
                            // selection only passes mappings with no anterior flag.
                            if (pm.IsAnteriorProcedure.HasValue && ((pm.IsAnteriorProcedure.Value && !allAnterior) || (!pm.IsAnteriorProcedure.Value && !allPosterior)))
                            {
                                continue;
                            }

                            possible.Add(pm);
                        }
                    }
                }

                // Whole-tooth mappings are added only when some tooth has no surface string. A
                // selection can mix both kinds, so this block can add to the surface results.
                if (teeth.Any(x => String.IsNullOrWhiteSpace(x.SurfaceString)))
                {
                    foreach(IPossibleProcedureMapper pm in mappings.Where(x => x.WholeTooth.HasValue))
                    {
                        if (pm.IsAnteriorProcedure.HasValue && ((pm.IsAnteriorProcedure.Value && !allAnterior) || (!pm.IsAnteriorProcedure.Value && !allPosterior)))
                        {
                            continue;
                        }

                        // Stops a mapping already added by the surface pass from being listed
                        // twice.
                        if (!possible.Contains(pm))
                        {
                            possible.Add(pm);
                        }
                    }
                }
            }

            return possible;
        }
    }

    /// <summary>
    /// Holds a planned treatment that is still waiting to be completed.
    /// </summary>
    public class PendingTreatment
    {
        /// <summary>
        ///  The ID of the main PK of the table named tblPAtient. The
        ///   PK is the PatientID.
        /// </summary>
        public virtual int PatientID { get; set; }

        /// <summary>
        ///  The mapped procedure within tblProcedures.
        ///  
        ///   TypeOfTX field should equal the same kind of code value. See the PendingProcedureMapper  <see cref="PendingProcedureMapper.ID"/>
        ///   for more details.
        /// </summary>
        public virtual int ProcedureID { get; set; }

        /// <summary>
        ///  The associated planned treatment step number from tblPlannedTreatments
        /// </summary>
        public virtual int TxNumber { get; set; }

        /// <summary>
        ///  The toothnumber associated from the Cape codebase.
        /// </summary>
        public virtual string ToothID { get; set; }

        /// <summary>
        /// The surface of the tooth
        /// </summary>
        public virtual string SurfaceString { get; set; }

        /// <summary>
        ///  The name of the procedure given the ProcedureID. This is a
        ///   enemerated list from the code value. This is loaded for ease.
        /// </summary>
        public virtual string ProcedureName { get; set; }

        /// <summary>
        ///  The procedure description given the ProcedureID. This is a
        ///   enemerated list from the code value. This is loaded for ease.
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///  When the planned procedure was completed from tblPlannedTreatments.DateCompleted in
        ///   the design studio
        /// </summary>
        public virtual string Date { get; set; }

        /// <summary>
        ///  The associated doctor mapped from tblPlannedTreatments.QuestionnaireBy in the design
        ///   studio. This links to the Cape users' PK, which is stored as tblUsers.UserID.
        /// </summary>
        public virtual int? ProviderID { get; set; }

        /// <summary>
        ///  In recent versions of the design studio Cape  specifically, this is always false. But if it is enabled again
        ///   in the future, then anytime the work was pre-existing this would be true. This is normally
        ///   true when the DateCompleted is null in the design studio. Is hard to duplicate in
        ///   the Cape platform so this is always false if the work has been performed.        
        /// </summary>
        public virtual bool PreExisting { get; set; }
    }
}
