/*
 * Encapsulates summary for certain members obsoleted in API.
 */
class ProductObsoleteConstants
{
    // Issue warnings for API(s) which are deprecated from 1.8
    public const bool OBSOLETE_FROM_18 = false;
    // Turn the warning into error for API(s) which are deprecated from 1.8
    public const bool OBSOLETE_FROM_18_ERROR = true;
}
