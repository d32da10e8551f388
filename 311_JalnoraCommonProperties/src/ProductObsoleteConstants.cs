/// <summary>
/// Holds two compile-time boolean constants, whose values are copied into any code that uses them,
/// so changing them means rebuilding that code.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
