using System.ComponentModel;
using System.Windows.Forms;

namespace DPMS.UI
{
    /// <summary>
    /// The error provider of the house calls export window.
    /// </summary>
    public class MyCustomProvider : ErrorProvider
    {
        public MyCustomProvider(IContainer container)
            : base(container)
        {
        }
    }
}
