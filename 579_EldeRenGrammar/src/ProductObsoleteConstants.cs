internal class ProductObsoleteConstants
{
    /// <summary>
    /// Const values are inlined at the call site, so any change needs a rebuild of all users.
    /// </summary>
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
