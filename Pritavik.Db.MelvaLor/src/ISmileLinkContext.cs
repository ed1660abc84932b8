using Pritavik.Data.EF;

namespace Pritavik.Db.MelvaLor
{
    /// <summary>
    /// The SmileLink database's EF context, as the program registers it for SmileLinkRepository.
    /// </summary>
    public interface ISmileLinkContext : IDbContext
    {
    }
}
