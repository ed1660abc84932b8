/*
 * Bit-flag kind of report, recall or statement; the two values can be combined.
 */
using System;

namespace DPMS.Reports.Classes {
    [Flags]
    public enum ReportType {
        Recall = 0x1,
        Statement = 0x2
    }
}
