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

namespace DevExpress.Skins
{
    /// <summary>The skins known to the program. The stand-in draws no skins; it lists the default skin only.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public System.Collections.Generic.List<SkinContainer> Skins { get; } = new System.Collections.Generic.List<SkinContainer> { new SkinContainer("DevExpress Style") };

        /// <summary>Lets forms take the skin (accepted; forms keep the Windows look).</summary>
        public static void EnableFormSkins()
        {
        }
    }

    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
        }

        public string SkinName { get; }
    }
}
