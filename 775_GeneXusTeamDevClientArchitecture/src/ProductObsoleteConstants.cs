namespace GeneXus.TeamDevClient.Architecture.BL
{
    /// <summary>
    /// For products with ProductObsolete attribute, the constants will be used to indicate the "Obsolete Message" and if the 
    /// "Obsolete Message" becomes "Error" after the Obsolete From version
    /// </summary>
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Both flags are compile-time constants, so callers that use them get the value built in
        /// when they compile.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
