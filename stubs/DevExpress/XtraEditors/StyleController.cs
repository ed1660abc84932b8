// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that gives editors shared look settings.</summary>
    public interface IStyleController
    {
    }

    /// <summary>Look settings shared by editors.</summary>
    public class StyleController : Component, IStyleController
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
