/*
 * Holds two boolean constants, which compilation copies into any code using them.
 */
namespace EldeRen.DesignOps.SketchModel
{
    class ProductObsoleteConstants
    {

        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;

    }
}
