/// <summary>
/// Two compile-time boolean constants, one false and one true, visible across the assembly.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;

	public const bool OBSOLETE_FROM_18_ERROR = true;
}
