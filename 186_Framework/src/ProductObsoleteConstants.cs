/// <summary>
/// Holds two boolean constants, false then true, internal to the assembly.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
	public ProductObsoleteConstants()
	{
	}
}
