/// <summary>
/// Holds four compile-time boolean constants, two set true and two set false.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}
