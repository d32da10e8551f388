/// <summary>
/// Holds two compile-time boolean flags: OBSOLETE_FROM_18 false, OBSOLETE_FROM_18_ERROR true.
/// </summary>
class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
