using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Helpers;
using System.Security.Cryptography;

/// <summary>
/// Switches that decide, per version threshold, whether obsolete members carry an obsolete
/// attribute; being constants, a change takes effect only after recompiling every assembly that
/// reads them.
/// </summary>
internal class ProductObsoleteConstants
{
    /// <summary>
    /// Indicates whether or not to set the obsolete attribute (with message), on all items that were
    /// marked as obsolete since version 1.0
    /// </summary>
    public const bool OBSOLETE_FROM_1 = true;

    /// <summary>
    /// Indicates whether or not to set the obsolete attribute (with message), on all items that were
    /// marked as obsolete since version 10
    /// </summary>
    public const bool OBSOLETE_FROM_10 = false;

    /// <summary>
    /// Indicates whether or not to set the obsolete attribute (with message), on all items that were
    /// marked as obsolete since version 11.
    /// </summary>
    public const bool OBSOLETE_FROM_11 = false;

    /// <summary>
    /// Indicates whether or not to set the obsolete attribute (with error), on all items that were
    /// marked as obsolete since version 11
    /// </summary>
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
