/*
 * Maps AppointmentLog entities onto the AppointmentLog table, keyed by Id. Text columns become
 * optional non-Unicode VARCHAR columns with length caps. ChairId, Dtappt and Minutes are nullable,
 * and LogDate is filled by the database. SmileLinkContext finds and registers this class when it
 * builds its model.
 */
using System.Data.Entity.ModelConfiguration;
using Pritavik.Data.SmileLink.SmileLink;

namespace Pritavik.Db.MelvaLor.Mappings
{
    public class AppointmentLogMap : EntityTypeConfiguration<AppointmentLog>
    {
        public AppointmentLogMap()
        {
            // Table
            this.ToTable("AppointmentLog");

            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(x => x.Notes)
                .HasColumnType("VARCHAR")
                .HasMaxLength(500)
                .IsOptional();

            this.Property(x => x.Apptnotes)
                .HasColumnType("VARCHAR")
                .HasMaxLength(500)
                .IsOptional();

            this.Property(x => x.UserName)
                .HasColumnType("VARCHAR")
                .HasMaxLength(50)
                .IsOptional();

            this.Property(x => x.PatsName)
                .HasColumnType("VARCHAR")
                .HasMaxLength(50)
                .IsOptional();

            // TaskDesc and StatDesc allow only 25 characters, and EF validation rejects longer
            // values at SaveChanges rather than truncating them.
            this.Property(x => x.TaskDesc)
                .HasColumnType("VARCHAR")
                .HasMaxLength(25)
                .IsOptional();

            this.Property(x => x.StatDesc)
                .HasColumnType("VARCHAR")
                .HasMaxLength(25)
                .IsOptional();

            this.Property(x => x.ProviderName)
                .HasColumnType("VARCHAR")
                .HasMaxLength(50)
                .IsOptional();

            this.Property(x => x.ChairId)
                .IsOptional();

            this.Property(x => x.Dtappt)
                .IsOptional();

            this.Property(x => x.Minutes)
                .IsOptional();

            // Computed means EF never sends LogDate in an INSERT or UPDATE and reads the stored
            // value back after saving, so a value set in code is ignored.
            this.Property(x => x.LogDate)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);



        }

    }
}
