/*
 * Generic repository for SmileLink entities that keeps EfRepository's behaviour and only binds it
 * to an ISmileLinkContext.
 */
using Pritavik.Data;
using Pritavik.Data.EF;

namespace Pritavik.Db.MelvaLor
{
    public class SmileLinkRepository<T> : EfRepository<T>, ISmileLinkRepository<T> where T : class, IBaseEntity
    {
        public SmileLinkRepository(ISmileLinkContext context) : base(context)
        {

        }
    }
}
