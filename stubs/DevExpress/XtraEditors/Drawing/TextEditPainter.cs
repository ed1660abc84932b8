// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Painter named when an editor is registered; the stand-in's editors paint as their Windows Forms bases.</summary>
    public class TextEditPainter
    {
    }
}
