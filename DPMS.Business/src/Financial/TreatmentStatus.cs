namespace DPMS.Business.Financial
{
    /// <summary>
    /// Treatment status of a ledger's treatment charge line (TxChgLine.TxStatus).
    /// </summary>
    public enum TreatmentStatus : byte
    {
        /// <summary>Completed treatment, charged on the ledger.</summary>
        Treatment = (byte)DPMS.Business.Treatment.TxStatusENUM.STATUS_COMPLETED
    }
}
