/// <summary>
/// Two compile-time boolean constants: one false, one true.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;

	public const bool OBSOLETE_FROM_18_ERROR = true;
}
