/*
 * Bit flags for bleeding, suppuration, plaque and calculus, combined with bitwise OR.
 */
using System;

namespace ToothCharting.Library
{
    [Flags]
    public enum BleedingFlags : int
    {
        None = 0,
        Blood = 1,
        Suppuration = 2,
        Plaque = 4,
        Calculus = 8
    }
}
