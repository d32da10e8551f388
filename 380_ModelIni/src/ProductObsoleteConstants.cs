/// <summary>
/// Holds compile-time boolean flags keyed by numbered obsolescence thresholds, one with an error
/// variant.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;

    public ProductObsoleteConstants()
    {
    }
}
