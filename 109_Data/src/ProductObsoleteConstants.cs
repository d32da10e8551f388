/// <summary>
/// Boolean const flags keyed by number, whose values are inlined at compile time wherever they are
/// read.
/// </summary>
internal class ProductObsoleteConstants
{
    #region OBSOLETE MARKS
        
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
    #endregion
}
