/// <summary>
/// Boolean flags, one of which the assembly-level ProductObsolete attribute reads.
/// </summary>
internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
