namespace Jalnora.Architecture.Interfaces
{
    /// <summary>
    /// Const values are baked into callers at compile time, so changing either one requires
    /// rebuilding every dependent assembly.
    /// </summary>
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Use to remove compile error so that can be used withoug any error or warnings
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        /// <summary>
        /// Use to give compile error for intimation of obsolete
        /// </summary>
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
