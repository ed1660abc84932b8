/*
 * Shared static colors for UI states, grouped by nested struct: the normal window background,
 * warning and error highlights for checked controls, policy status colors, and detail versus
 * estimate row colors for insurance coverage estimates.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DPMS.UI
{
    public struct StandardColors
    {
        public static Color Normal = SystemColors.Window;
        public struct CheckControls
        {
            public static Color Warning = Color.Yellow;
            public static Color Error = Color.Red;
        }
        public struct PolicyStatus
        {
            public static Color Terminated = Color.Red;
            public static Color Reinstated = Color.Green;
        }
        public struct InsuranceCoverageEstimate
        {
            public static Color Detail = Color.FromArgb(198, 255, 198);
            public static Color Estimate = Color.White;
        }
    }
}
