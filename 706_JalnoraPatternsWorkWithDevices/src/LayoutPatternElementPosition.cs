/*
 * Builds a pattern element position whose part is the instance element's VirtualLayoutPart.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutPatternElementPosition : PatternElementPosition
	{
		public LayoutPatternElementPosition(PatternInstanceElement elem)
			: base(GetPart(elem), elem)
		{
		}

		private static KBObjectPart GetPart(PatternInstanceElement elem)
		{
			// WorkWithDevicesPatternPart looks the part up from the element, and it is passed to
			// the base constructor with the element.
			return WorkWithDevicesPatternPart.GetPart<VirtualLayoutPart>(elem);
		}
	}
}
