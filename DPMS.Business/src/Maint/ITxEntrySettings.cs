/*
 * Holds two nullable procedure code IDs, so either can be unset.
 */
namespace DPMS.Business.Maint
{
    public interface ITxEntrySettings
    {
        int? SupernumeraryProcCodeID
        { get; set; }

        int? SupernumeraryExtractionProcCodeID
        { get; set; }
    }
}
