/*
 * Two compile-time boolean switches; being const, their values are copied into each place that
 * uses them.
 */
namespace Jalnora.Packages.Generators
{
	internal class ProductObsoleteConstants
	{
    public const bool OBSOLETE_FROM_18=false;
    public const bool OBSOLETE_FROM_18_ERROR = true;  
	}
}
