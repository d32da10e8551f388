namespace Elderen.Architecture.Resolvers
{
    /// <summary>
    /// Const values are compiled into callers, so changing these flags requires rebuilding every
    /// consuming assembly.
    /// </summary>
    class ProductObsoleteConstants
    {
        /// <summary>
        /// This constant must be set from 18.0
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        /// <summary>
        /// This constant must be set from 18.0
        /// </summary>
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }

}
