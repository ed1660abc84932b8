/*
 * Entity Framework context for the connection string named SmileLink, exposed through
 * ISmileLinkContext. While building its model it registers one instance of each class in its
 * assembly whose direct base is EntityTypeConfiguration, so new maps need no edit here.
 */
using Pritavik.Data.EF;
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;

namespace Pritavik.Db.MelvaLor
{
    public class SmileLinkContext : DbContext, ISmileLinkContext
    {
        public SmileLinkContext() : base("name=SmileLink")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            foreach (var type in Assembly.GetExecutingAssembly().GetTypes()
                .Where(type => !String.IsNullOrEmpty(type.Namespace))
                .Where(type => type.BaseType != null && type.BaseType.IsGenericType
                    && type.BaseType.GetGenericTypeDefinition() == typeof(System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<>)))
            {
                // dynamic lets the runtime pick the matching generic Add overload, and each map
                // needs a public parameterless constructor or CreateInstance throws.
                dynamic configurationInstance = Activator.CreateInstance(type);
                modelBuilder.Configurations.Add(configurationInstance);
            }
            base.OnModelCreating(modelBuilder);
        }

        IDbSet<TEntity> IDbContext.Set<TEntity>()
        {
            return base.Set<TEntity>();
        }
    }
}
