/// <summary>
/// Two compile-time boolean flags, one false and one true, visible only inside this assembly.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
