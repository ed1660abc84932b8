/*
 * Enumerates five cursor tools: pointer, pen, eraser, color changer and pick.
 */
namespace ToothCharting.Library
{
    public enum CursorTool
    {
        Pointer,
        Pen,
        Eraser,
        ColorChanger,
        Pick
    }
}
