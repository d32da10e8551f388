/*
 * Holds boolean compile-time constants, whose values are copied into the code that uses them.
 */
#region Using directives


#endregion

internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}
