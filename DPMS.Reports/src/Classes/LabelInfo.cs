/*
 * Holds the four free-text lines of one label; any line left unset stays null.
 */
namespace DPMS.Reports.Classes {
    public class LabelInfo {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string Line4 { get; set; }
    }
}
