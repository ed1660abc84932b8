namespace DPMS.Business.Insurance.Providers
{
    /// <summary>
    /// Supplies code, description and standard fee of a procedure
    /// </summary>
    public interface IProcedureCodeInfoProvider
    {
        /// <summary>
        /// Each lookup is keyed by the same procedure identifier, so code, description and fee for
        /// one procedure come from three separate calls.
        /// </summary>
        string GetProcedureCode(int procedureID);
        string GetProcedureDescription(int procedureID);
        decimal GetStandardFee(int procedureID);
    }
}
