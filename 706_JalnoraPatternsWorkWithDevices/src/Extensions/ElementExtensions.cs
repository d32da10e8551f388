/*
 * Treats an element as having content only when its type is Section, List or Detail.
 */
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Extensions
{
	internal static class ElementExtensions
	{
		public static bool HasContent(this PatternInstanceElement elem)
		{
			return elem.Type == "Section" || elem.Type == "List" || elem.Type == "Detail";
		}
	}
}
