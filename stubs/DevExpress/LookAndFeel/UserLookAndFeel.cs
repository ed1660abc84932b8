// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.LookAndFeel
{
    /// <summary>The look of the controls. The stand-in draws no skins: the chosen skin name is only kept.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "DevExpress Style";
    }
}
