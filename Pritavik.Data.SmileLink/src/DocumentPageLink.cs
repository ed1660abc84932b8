/*
 * Pairs a document identifier with a page identifier, along with an office and an ordering value.
 */
namespace Pritavik.Data.SmileLink
{
    public class DocumentPageLink
    {
        public int ID { get; set; }
        public int DocumentID { get; set; }
        public int OrderID { get; set; }
        public int OfficeID { get; set; }
        public int PageID { get; set; }
    }
}
