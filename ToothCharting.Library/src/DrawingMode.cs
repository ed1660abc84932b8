/*
 * Names four rendering back ends: DirectX, Simple2D, OpenGL and GDI+.
 */
namespace ToothCharting.Library
{
    public enum DrawingMode
    {
        DirectX,
        Simple2D,
        OpenGL,
        GDIPlus
    }
}
