/// <summary>
/// Holds two compile-time boolean constants: OBSOLETE_FROM_18 false, OBSOLETE_FROM_18_ERROR true.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
