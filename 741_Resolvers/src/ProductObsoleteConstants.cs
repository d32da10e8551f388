/// <summary>
/// Compile-time boolean constants, one per OBSOLETE_FROM name, two true, two false.
/// </summary>
class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
