/// <summary>
/// Holds two compile-time flags, OBSOLETE_FROM_18 set to false and OBSOLETE_FROM_18_ERROR set to
/// true.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
