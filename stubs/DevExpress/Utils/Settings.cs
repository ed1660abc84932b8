// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum EditorShowMode
    {
        Default,
        MouseDown,
        MouseUp,
        Click,
        MouseDownFocused
    }

    public enum ToolTipAnchor
    {
        Default,
        Object,
        Cursor
    }

    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }

    public enum HKeyPrefix
    {
        Default,
        None,
        Show,
        Hide
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    /// <summary>A key combination that triggers a button or item.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    /// <summary>Appearance settings as the designer writes them for editor buttons.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
