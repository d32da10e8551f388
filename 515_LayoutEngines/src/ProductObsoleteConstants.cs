/// <summary>
/// Defines two boolean compile-time flags: OBSOLETE_FROM_18 is false and OBSOLETE_FROM_18_ERROR is
/// true.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;

	public const bool OBSOLETE_FROM_18_ERROR = true;
}
