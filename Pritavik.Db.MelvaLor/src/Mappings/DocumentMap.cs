/*
 * Maps Document entities to the Document table keyed by DocumentID, capping Name and DocumentType
 * at 500 characters and IconResourceName at 255, with column types left to convention.
 */
using System.Data.Entity.ModelConfiguration;
using Pritavik.Data.SmileLink;

namespace Pritavik.Db.MelvaLor.Mappings
{
    public class DocumentMap : EntityTypeConfiguration<Document>
    {
        public DocumentMap()
        {
            // Table
            ToTable("Document");

            // Primary Key
            HasKey(x => x.DocumentID);

            // Properties
            Property(x => x.Name).HasMaxLength(500);
            Property(x => x.DocumentType).HasMaxLength(500);
            Property(x => x.IconResourceName).HasMaxLength(255);
        }
    }
}
