/// <summary>
/// Compile-time boolean constants per version; const values are copied into referencing code at
/// build.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
	public ProductObsoleteConstants()
	{
	}
}
