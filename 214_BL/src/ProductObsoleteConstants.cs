/// <summary>
/// Compile-time flags for members obsoleted from 18, warning or error.
/// </summary>
internal class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false;
	public const bool OBSOLETE_FROM_18_ERROR = true;
}
