namespace DPMS.Business.Utilities
{
    public class ocaInsurance
    {
        /// <summary>
        /// Procedure categories (TInsProcCode.ProcedureCategory). Inferred: the insurance module
        /// counts ePCRadiographs and every category before it as insurance, as
        /// TInsProcCode.IsInsuranceCode counts categories 12 and below.
        /// </summary>
        public enum eInsProCatType
        {
            ePCRadiographs = 12
        }
    }
}
