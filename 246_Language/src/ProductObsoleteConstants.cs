/// <summary>
/// Holds two boolean compile-time constants named as obsolescence flags.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
