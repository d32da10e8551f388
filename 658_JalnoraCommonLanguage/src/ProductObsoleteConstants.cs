/*
 * Declares two boolean constants, one false and one true; C# inlines const values into the code
 * that references them.
 */
namespace Jalnora.Common.Language
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
