namespace Jalnora.Common.UnsafeHelpers
{
    /// <summary>
    /// Constants used in the <see cref="System.ObsoleteAttribute"/> of methods and types obsolete from version 18.
    /// </summary>
    internal class ProductObsoleteConstants
    {
        #region Constants

        public const bool OBSOLETE_FROM_18 = false;
        /// <summary>
        /// Const values are compiled into each using assembly, so changing one requires rebuilding
        /// them.
        /// </summary>
        public const bool OBSOLETE_FROM_18_ERROR = true;

        #endregion
    }
}
