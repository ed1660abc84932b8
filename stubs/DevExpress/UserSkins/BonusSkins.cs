// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.UserSkins
{
    /// <summary>The extra skin set. Registering is accepted; the stand-in draws no skins.</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
