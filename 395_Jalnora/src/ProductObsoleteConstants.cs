/*
 * Declares four boolean constants, named by version number, that other code can read as
 * compile-time flags.
 */
#region NameSpaces
using System;
#endregion

/// <summary>
/// Obsolete definition class
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
