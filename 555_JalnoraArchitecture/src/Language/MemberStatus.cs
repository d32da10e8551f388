/*
 * Bit flags for a member's status, combined with bitwise OR. Valid and Normal are zero, which
 * means no flag is set. Obsolete aliases Deprecated, and All sets every bit.
 */
using System;

namespace Jalnora.Architecture.Language
{
    [Flags]
    public enum MemberStatus
    {
        Portable = 1,
        NonPortable = 2,
        Deprecated = 4,
        Valid = 0,
        User = 8,
        Callable = 16,
        Found = 32,
        Generable = 64,
        Available = 128,
        Normal = Valid,
        Obsolete = Deprecated,
        Active = 256,
        Visible = 512,
        Primary = 1024,
        Implemented = 2048,
        InBody = 4096,
        NonOverridable = 8192,
        Existing = 16384,
        ToBuild = 32768,
        Deleted = 65536,
        All = ~0,
    }
}
