/*
 * Holds two compile-time Boolean flags; as consts, their values are copied into any code using
 * them when it compiles.
 */
namespace Jalnora.MsBuild.Common
{
	using System;
	class ProductObsoleteConstants
	{
		public const Boolean OBSOLETE_FROM_18 = false;
		public const Boolean OBSOLETE_FROM_18_ERROR = true;
	}
}
