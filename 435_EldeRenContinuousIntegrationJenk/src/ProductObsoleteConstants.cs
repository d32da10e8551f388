/// <summary>
/// Two boolean constants; being const, their values are inlined wherever used.
/// </summary>
class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
