// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.WebUtils
{
    /// <summary>Owner of a bag of stored settings (only named by a FormatInfo constructor).</summary>
    public interface IViewBagOwner
    {
    }
}
