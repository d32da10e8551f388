/*
 * Two compile-time boolean constants, one false and one true, with obsolete-use warnings (CS0618)
 * suppressed around them.
 */
namespace Jalnora.Packages.Debugx.UI
{
	#pragma warning disable CS0618
	
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
		
	#pragma warning restore
}
