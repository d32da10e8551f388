/*
 * Suppresses missing-documentation warning 1591 for four boolean compile-time obsolescence flags.
 */
#pragma warning disable 1591

internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_1 = true;
    public const bool OBSOLETE_FROM_10 = false;
    public const bool OBSOLETE_FROM_11 = false;
    public const bool OBSOLETE_FROM_11_ERROR = true;
}
