// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Accessibility
{
    /// <summary>Accessibility description type named when an editor is registered.</summary>
    public class PopupEditAccessible
    {
    }
}
