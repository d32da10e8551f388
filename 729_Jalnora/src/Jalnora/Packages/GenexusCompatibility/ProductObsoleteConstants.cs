/*
 * Holds boolean flags passed as the error argument of Obsolete attributes.
 */
namespace Jalnora.Packages.GenexusCompatibility
{
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// False makes Obsolete usages such as Package produce compiler warnings, not errors.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
