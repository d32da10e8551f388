namespace NormeTra.MsBuild.Tasks;

/// <summary>
/// Contains constants used to control the behavior of obsolete properties
/// </summary>
internal class ProductObsoleteConstants
{
    /// <summary>
    /// Indicates whether properties obsolete from version 18 should produce a warning
    /// </summary>
    public const bool OBSOLETE_FROM_18 = false;

    /// <summary>
    /// Indicates whether properties obsolete from version 18 should produce an error (instead of just a warning)
    /// </summary>
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
