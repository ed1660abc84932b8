// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9
    }

    /// <summary>The Windows Forms error provider, with a kind for each error.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
            : base(container)
        {
        }

        public void SetError(Control control, string errorText, ErrorType errorType) => SetError(control, errorText);
    }
}
