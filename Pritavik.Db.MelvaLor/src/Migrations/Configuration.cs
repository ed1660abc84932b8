/*
 * Migration settings for MelvaLorContext: schema changes are applied only through explicit
 * migration classes, and no seed data is inserted afterwards.
 */
namespace Pritavik.Db.MelvaLor.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<MelvaLorContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(MelvaLorContext context)
        {
        }
    }
}
