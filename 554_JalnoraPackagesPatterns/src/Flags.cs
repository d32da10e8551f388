/*
 * Internal string constants, each holding text equal to its own field name.
 */
namespace Jalnora.Packages.Patterns
{
	internal static class Flags
	{
		public const string SkipApplyPattern = "SkipApplyPattern";
		public const string ConvertedNameFrom = "ConvertedNameFrom";
	}
}
