/*
 * Declares two compile-time boolean flags for use within this assembly.
 */
namespace EldeRen.Server.Services
{
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are compiled into each caller, so any change needs a rebuild.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    
    }
}
