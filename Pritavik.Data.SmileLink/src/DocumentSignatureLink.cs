/*
 * Ties signature data to a document page through DocumentPageID, holding the signature strings,
 * their location and Aux as plain strings.
 */
namespace Pritavik.Data.SmileLink
{
    public class DocumentSignatureLink
    {
        public int ID { get; set; }
        public int DocumentPageID { get; set; }
        public int OfficeID { get; set; }
        public string SignatureString { get; set; }
        public string Aux { get; set; }
        public string Signature { get; set; }
        public string SignatureLocation { get; set; }
    }
}
