/// <summary>
/// Compile-time boolean constants, each one fixed here as true or false.
/// </summary>
class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_1 = true;
	public const bool OBSOLETE_FROM_10 = false;
	public const bool OBSOLETE_FROM_11 = false;
	public const bool OBSOLETE_FROM_11_ERROR = true;
}
