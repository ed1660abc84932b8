/*
 * Contract for a per-tooth record matched by ToothNum, holding a descriptor type, movement,
 * drawing segment and color, with Copy returning another descriptor.
 */
using System.Drawing;

namespace ToothCharting.Library.Interfaces
{
    public interface IToothDescriptor
    {
        int PatsNumber { get; set; }

        string ToothNum { get; set; }

        ToothDescriptorType DescriptorType { get; set; }

        float Movement { get; set; }

        string DrawingSegment { get; set; }

        Color ColorDraw { get; set; }

        IToothDescriptor Copy();
    }
}
