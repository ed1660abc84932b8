namespace DPMS.Business.Personal
{
    /// <summary>
    /// Contract for BillPartyService layer
    /// </summary>
    public interface IBillPartyService
    {
        /// <summary>
        /// Create a new TBillParty
        /// </summary>		
        IBillParty NewTBillParty();
    }
}
