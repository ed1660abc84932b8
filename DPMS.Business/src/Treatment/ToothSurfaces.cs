/*
 * Names the seven tooth surfaces as single bits, 0x01 through 0x40, so any set of surfaces fits in
 * one value; for example, mesial plus distal is 0x20 | 0x40 = 0x60.
 */
using System;

namespace DPMS.Business.Treatment
{
    [Flags]
    public enum ToothSurfaces
    {
        SURFACE_INCISAL = 0x01,

        SURFACE_FACIAL = 0x02,

        SURFACE_OCCLUSAL = 0x04,

        SURFACE_LINGUAL = 0x08,

        SURFACE_BUCCAL = 0x10,

        SURFACE_MESIAL = 0x20,

        SURFACE_DISTAL = 0x40,

        // The same surfaces by the names the maintenance windows use.
        Incisal = SURFACE_INCISAL, Facial = SURFACE_FACIAL, Occlusal = SURFACE_OCCLUSAL, Lingual = SURFACE_LINGUAL,
        Buccal = SURFACE_BUCCAL, Mesial = SURFACE_MESIAL, Distal = SURFACE_DISTAL,
    }
}
