namespace EldeRen.AWS.Tasks;
/// <summary>
/// Compile-time switches for the 18x obsolete markers.
/// </summary>
class ProductObsoleteConstants
{
	public const bool OBSOLETE_FROM_18 = false; //Obsolete from 18x
	public const bool OBSOLETE_FROM_18_ERROR = true; //Obsolete from 18x
}
