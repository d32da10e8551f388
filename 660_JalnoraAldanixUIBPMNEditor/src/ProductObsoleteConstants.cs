/*
 * Defines a preprocessor symbol and two boolean constants about obsolescence.
 */
#define _PRODUCT_OBSOLETE_CONSTANTS
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;

	public const bool OBSOLETE_FROM_18_ERROR = true;
}
