
/*
 * Holds two compile-time boolean flags; callers bake their values in when compiled.
 */
namespace EldeRen.Specifier.DynamoDB
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
