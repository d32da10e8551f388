/// <summary>
/// Groups two boolean constants, one false and one true, for compile-time checks.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
