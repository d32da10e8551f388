/*
 * Holds two boolean compile-time flags for use inside the assembly, set to false and true.
 */
using System.Data.SqlTypes;
using System.Resources;
	/// <summary>
    /// ProductObsoleteConstants
    /// </summary>
    internal class ProductObsoleteConstants
	{
      public const bool OBSOLETE_FROM_18 = false;
      public const bool OBSOLETE_FROM_18_ERROR = true;
		public ProductObsoleteConstants( )
		{
		}
	}
