// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    /// <summary>The skin shared by all controls. Without skins, its colours are the system colours of the same name.</summary>
    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin();
    }

    public static class CommonColors
    {
        public const string Control = "Control";
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public class SkinColors
    {
        /// <summary>The system colour named <paramref name="name"/> ("Control", "Window" …).</summary>
        public Color GetColor(string name) => Color.FromName(name);
    }
}
