/// <summary>
/// Four compile-time boolean constants; because they are const, their values are built into any
/// code that reads them.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
