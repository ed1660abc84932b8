/*
 * Declares one operation that supplies the default control color as a System.Drawing.Color.
 */
using System.Drawing;

namespace DPMS.Business.DevExpress
{
    public interface ILookAndFeelService
    {
        Color GetDefaultControlColor();
    }
}
