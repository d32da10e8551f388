/*
 * Declares two compile-time boolean constants, one false and one true; referencing code embeds
 * their values when it is compiled.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.TeamDevClient.Architecture.UI
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
