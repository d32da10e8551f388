/// <summary>
/// Holds two compile-time flags: OBSOLETE_FROM_18 is false, its error variant true.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
