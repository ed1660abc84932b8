namespace DPMS.Business.Insurance
{
    /// <summary>
    /// What a carrier requires as the subscriber's ID (TInsuranceCarrier.RequiredID).
    /// </summary>
    public static class RequiredCarrierField
    {
        /// <summary>The subscriber's own member ID rather than an SSN.</summary>
        public const int Subscriber = (int)TInsuranceCarrier.CarrierIDType.ID_OTHER;
    }
}
