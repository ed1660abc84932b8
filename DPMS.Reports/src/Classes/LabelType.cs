/*
 * Bit-flag choice of label layout; the two values can be combined.
 */
using System;

namespace DPMS.Reports.Classes {
    [Flags]
    public enum LabelType {
        AVERY2160 = 0x1,
        AVERY5260 = 0x2
    }
}
