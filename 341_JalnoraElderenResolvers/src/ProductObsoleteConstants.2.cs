/// <summary>
/// Compile-time boolean flags, inlined wherever they are referenced, so changes need recompiling
/// callers.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;

    public const bool OBSOLETE_FROM_18_ERROR = true;
}
