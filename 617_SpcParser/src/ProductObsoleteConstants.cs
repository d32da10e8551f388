internal partial class ProductObsoleteConstants
{
    /// <summary>
    /// Being const, these flags are inlined wherever they are read.
    /// </summary>
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;

}
