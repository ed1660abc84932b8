/*
 * Declares two data-access contracts with the same members: one for any type, and one limited to
 * IBaseEntity types. GetById takes an untyped key, Insert accepts one entity or a batch, and Table
 * exposes an IQueryable for composing queries.
 */
using System.Linq;
using System.Collections.Generic;


namespace Pritavik.Data
{
    /// <summary>
    /// The design documentation is yet to be fully fleshed out and may differ significantly from the finished implementation.
    /// </summary>
    public interface IGenericRepository<T>
    {
        T GetById(object id);
        void Insert(T entity);
        void Insert(IEnumerable<T> entities);
        void Update(T entity);
        IQueryable<T> Table { get; }
    }
}
namespace Pritavik.Data
{
    /// <summary>
    /// The design documentation is yet to be fully fleshed out and may differ significantly from the finished implementation.
    /// </summary>
    public interface IRepository<T> where T : IBaseEntity
    {
        T GetById(object id);
        void Insert(T entity);
        void Insert(IEnumerable<T> entities);
        void Update(T entity);
        IQueryable<T> Table { get; }
    }
}
