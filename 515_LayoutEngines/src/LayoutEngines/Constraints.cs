/*
 * Combinable flags telling the converter which edges and sizes stay absolute.
 */
using System;

namespace LayoutEngines
{
    [Flags]
    public enum Constraints
    {
        None = 0,
        Right = 0x1,
        FixedWidth = 0x2,
        Left = 0x4,
        Bottom = 0x8,
        FixedHeight = 0x10,
        Top = 0x20,
    }
}
