/*
 * Maps DocumentPage entities to the DocumentPage table, using PageID as key and leaving other
 * columns to convention.
 */
using System.Data.Entity.ModelConfiguration;
using Pritavik.Data.SmileLink;

namespace Pritavik.Db.MelvaLor.Mappings
{
    public class DocumentPageMap : EntityTypeConfiguration<DocumentPage>
    {
        public DocumentPageMap()
        {
            // Table
            ToTable("DocumentPage");

            // Primary Key
            HasKey(x => x.PageID);
        }
    }
}
