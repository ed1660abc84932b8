using Pritavik.Data;

namespace Pritavik.Db.MelvaLor
{
    /// <summary>
    /// A repository over the SmileLink context.
    /// </summary>
    public interface ISmileLinkRepository<T> : IRepository<T> where T : class, IBaseEntity
    {
    }
}
