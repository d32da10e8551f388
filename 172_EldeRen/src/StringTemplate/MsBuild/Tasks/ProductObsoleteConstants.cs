/*
 * Declares two boolean compile-time constants in one internal class.
 */
namespace EldeRen.StringTemplate.MsBuild.Tasks
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
