/// <summary>
/// Two compile-time bool constants: one set false, one set true.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;

    public const bool OBSOLETE_FROM_18_ERROR = true;
}
