/*
 * Defines two compile-time boolean constants with opposite values.
 */
namespace EldeRen.Editors.WebEditors
{
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Callers bake const values in when they compile.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
