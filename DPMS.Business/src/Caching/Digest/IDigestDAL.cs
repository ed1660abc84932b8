/*
 * Loads digest data for a manager and criteria into a DigestResultDTO.
 */
namespace DPMS.Business.Caching.Digest
{
    public interface IDigestDAL
    {
        DigestResultDTO GetData(DigestManager manager, ICriteriaDTO dto);
    }
}
