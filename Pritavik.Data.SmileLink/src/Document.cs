/*
 * Holds one document record as plain settable properties: identifiers for the document, office and
 * patient, plus its name, comments, type and icon resource name.
 */
namespace Pritavik.Data.SmileLink
{
    public class Document
    {
        public int DocumentID { get; set; }
        public System.DateTime dtmodfd { get; set; }
        public string Name { get; set; }
        public int OfficeID { get; set; }
        public string Comments { get; set; }

        public int PatientID { get; set; }

        public string IconResourceName { get; set; }
        public string DocumentType { get; set; }
    }
}
