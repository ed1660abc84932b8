/*
 * Maps DocumentSignatureLink entities to their table keyed by ID, limiting SignatureLocation to 50
 * and Aux to 500 characters, and longer values fail EF validation on save.
 */
using System.Data.Entity.ModelConfiguration;
using Pritavik.Data.SmileLink;

namespace Pritavik.Db.MelvaLor.Mappings
{
    public class DocumentSignatureLinkMap : EntityTypeConfiguration<DocumentSignatureLink>
    {
        public DocumentSignatureLinkMap()
        {
            // Table
            ToTable("DocumentSignatureLink");

            // Primary Key
            HasKey(x => x.ID);

            // Properties
            Property(x => x.SignatureLocation).HasMaxLength(50);
            Property(x => x.Aux).HasMaxLength(500);
        }
    }
}
