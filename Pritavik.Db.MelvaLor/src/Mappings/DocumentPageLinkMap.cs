/*
 * Maps DocumentPageLink entities to the DocumentPageLink table with ID as key, leaving every other
 * property to Entity Framework's conventions.
 */
using System.Data.Entity.ModelConfiguration;
using Pritavik.Data.SmileLink;

namespace Pritavik.Db.MelvaLor.Mappings
{
    public class DocumentPageLinkMap : EntityTypeConfiguration<DocumentPageLink>
    {
        public DocumentPageLinkMap()
        {
            // Table
            ToTable("DocumentPageLink");

            // Primary Key
            HasKey(x => x.ID);
        }
    }
}
