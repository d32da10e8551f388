/*
 * Action groups placed directly under LayoutActionGroups, offering Show and Hide plus
 * ScrollIntoView; Hide is listed only when the group's controlType attribute is "Bar".
 */
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	partial class SDControlFactory
	{
		private class RootActionGroupSDControl : SDControl
		{
			public RootActionGroupSDControl(PatternInstanceElement controlElement)
				: base(controlElement)
			{
			}

			/// <summary>
			/// Ignores the per-type method table, so no element-type methods appear for a root
			/// group.
			/// </summary>
			protected override IEnumerable<MethodData> GetMethodsData()
			{
				return s_InstanceMethods_RootActionGroup.Concat(s_InstanceMethods_Common);
			}

			protected override bool FilterMethod(MethodData methodData)
			{
				if (methodData.Name == "Hide")
					return IsBar(m_ControlElement);

				return true;
			}

			private static bool IsBar(PatternInstanceElement controlElement)
			{
				return controlElement.Attributes.GetPropertyValue<string>("controlType") == "Bar";
			}

			/// <summary>
			/// True only when the current group is a bar and the previous one is not.
			/// </summary>
			internal static bool UseFirst(PatternInstanceElement controlElement, PatternInstanceElement previousControlElement)
			{
				return IsBar(controlElement) && !IsBar(previousControlElement);
			}
		}
	}
}
