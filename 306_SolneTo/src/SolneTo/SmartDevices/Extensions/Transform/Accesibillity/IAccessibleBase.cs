/*
 * Contract for objects that carry accessibility data: a visibility flag, three name strings and an
 * AccessibilityInfoDefinition, all read-write.
 */
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Accesibillity
{
	public interface IAccessibleBase
	{
		bool AccessibleVisible { get; set; }

		string AccessibleName { get; set; }

		string AccessibleNameControl { get; set; }

		string AccessibleNameCustom { get; set; }

		AccessibilityInfoDefinition AccessibilityInfo { get; set; }
	}
}
