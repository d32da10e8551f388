/// <summary>
/// Holds two compile-time boolean constants, one false and one true.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
