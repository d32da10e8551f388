/*
 * Two compile-time boolean constants. Because they are const, any code that references them has
 * the values baked in when it is compiled.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.MsBuild.Tasks
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
