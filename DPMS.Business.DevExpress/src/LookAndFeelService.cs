/*
 * Reads the Control color from the common skin of the default look and feel, so the result follows
 * whichever skin is active.
 */
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace DPMS.Business.DevExpress
{
    public class LookAndFeelService : ILookAndFeelService
    {
        public Color GetDefaultControlColor()
        {
            return CommonSkins.GetSkin(UserLookAndFeel.Default).Colors.GetColor(CommonColors.Control);
        }
    }
}
