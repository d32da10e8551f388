/// <summary>
/// Holds four compile-time boolean constants whose names pair OBSOLETE_FROM with a number.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
