/*
 * Carries one page record as plain settable properties, with its content, thumbnail and XML held
 * as strings and its deletion and PDF states held as flags.
 */
using System;

namespace Pritavik.Data.SmileLink
{
    public class DocumentPage
    {
        public int PageID { get; set; }
        public int PatientID { get; set; }
        public string PageData { get; set; }
        public string Comment { get; set; }
        public bool Deleted { get; set; }
        public string XmlPage { get; set; }
        public int OfficeID { get; set; }
        public bool IsPDF { get; set; }
        public string ThumbnailData { get; set; }
        public DateTime UploadDate { get; set; }

        /// <summary>
        /// Nullable, so a page can have no appointment, whereas the other integer identifiers
        /// default to zero.
        /// </summary>
        public Nullable<int> ApptID { get; set; }
    }
}
