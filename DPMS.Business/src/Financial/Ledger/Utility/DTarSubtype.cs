namespace DPMS.Business.Financial.Ledger.Utility
{
    /// <summary>
    /// Values of TARSubType.Classification that decide how a ledger line is applied.
    /// </summary>
    public static class DTarSubtype
    {
        /// <summary>A charge: other lines are applied to it.</summary>
        public const byte APPLYBY_CHARGE = 1;
    }
}
