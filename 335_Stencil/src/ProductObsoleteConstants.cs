/// <summary>
/// Holds compile-time boolean flags; only OBSOLETE_FROM_1 and OBSOLETE_FROM_11_ERROR are true.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_1 = true;

	public const bool OBSOLETE_FROM_10 = false;

	public const bool OBSOLETE_FROM_11 = false;

	public const bool OBSOLETE_FROM_11_ERROR = true;
}
