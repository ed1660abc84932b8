// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>View-info type named when an editor is registered; the stand-in lays out nothing itself.</summary>
    public class TextEditViewInfo
    {
    }
}
