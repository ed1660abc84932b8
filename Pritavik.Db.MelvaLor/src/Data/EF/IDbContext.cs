using System.Data.Entity;

namespace Pritavik.Data.EF
{
    /// <summary>
    /// The part of an EF context that EfRepository needs: the set of an entity type and saving.
    /// </summary>
    public interface IDbContext
    {
        IDbSet<TEntity> Set<TEntity>() where TEntity : class;

        int SaveChanges();
    }
}
