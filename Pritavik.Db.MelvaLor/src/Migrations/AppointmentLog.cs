/*
 * Adds the AppointmentLog table to the MelvaLor database and removes it again on rollback. Up
 * builds the table with an identity key and mostly optional columns, and Down reverses exactly
 * that step.
 */
namespace Pritavik.Db.MelvaLor.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AppointmentLog : DbMigration
    {
        public override void Up()
        {
            // The strings are varchar columns capped at 500, 50 or 25 characters. Only Id,
            // AppointmentId and LogDateUTC are required; the rest accept null.
            CreateTable(
                "dbo.AppointmentLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AppointmentId = c.Int(nullable: false),
                        EventCode = c.Short(),
                        SmartTouchActivityDateUTC = c.DateTime(),
                        LogDateUTC = c.DateTime(nullable: false),
                        HeartbeatStatusCode = c.Short(),
                        ActivityEvent = c.String(maxLength: 500, unicode: false),
                        Host = c.String(maxLength: 500, unicode: false),
                        AuthenticationKey = c.String(maxLength: 50, unicode: false),
                        ApiKey = c.String(maxLength: 50, unicode: false),
                        UserAccountToken = c.String(maxLength: 25, unicode: false),
                        AccessToken = c.String(maxLength: 25, unicode: false),
                        FirstName = c.String(maxLength: 50, unicode: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            // Dropping the table also discards every logged row, so rolling back past this
            // migration loses data.
            DropTable("dbo.AppointmentLog");
        }
    }
}
