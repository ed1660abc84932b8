using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Pritavik.Data.EF
{
    /// <summary>
    /// IRepository over an EF context; each Insert and Update saves at once.
    /// </summary>
    public class EfRepository<T> : IRepository<T> where T : class, IBaseEntity
    {
        private readonly IDbContext _context;

        public EfRepository(IDbContext context)
        {
            _context = context;
        }

        protected virtual IDbSet<T> Entities => _context.Set<T>();

        public virtual IQueryable<T> Table => Entities;

        public virtual T GetById(object id)
        {
            return Entities.Find(id);
        }

        public virtual void Insert(T entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            Entities.Add(entity);
            _context.SaveChanges();
        }

        public virtual void Insert(IEnumerable<T> entities)
        {
            if (entities == null)
                throw new ArgumentNullException(nameof(entities));
            foreach (var entity in entities)
                Entities.Add(entity);
            _context.SaveChanges();
        }

        /// <summary>
        /// Saves the changes made to an entity that this context tracks.
        /// </summary>
        public virtual void Update(T entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            _context.SaveChanges();
        }
    }
}
