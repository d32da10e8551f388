/*
 * Holds two boolean compile-time flags; instances carry no state.
 */
namespace EldeRen.Grammar.ServiceGroupSource
{
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are inlined wherever used, so changes need recompiling.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;

        public ProductObsoleteConstants()
        {

        }
    }

}
