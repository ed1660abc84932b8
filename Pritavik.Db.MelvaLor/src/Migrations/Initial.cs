/*
 * Empty migration: applying or reverting it changes no schema.
 */
namespace Pritavik.Db.MelvaLor.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
