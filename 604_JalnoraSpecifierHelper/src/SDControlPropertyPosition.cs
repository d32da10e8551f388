/*
 * Describes where a property of a pattern instance element sits, so that diagnostics raised while
 * specifying that property can be reported against it. ToProlog renders the position as a prop_pos
 * term built from the element's control item name, the property's display name and the parent's
 * control name. SetPosition walks a list of output messages and moves each error without such a
 * position onto one shared instance for the property being specified. Clone carries the element
 * and property name over to a virtual part.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Location;
using System;

namespace Jalnora.Specifier.Helper
{
	[Serializable]
	public class SDControlPropertyPosition : PatternElementPropertyPosition, ISpecPosition, IPosition
	{
		public SDControlPropertyPosition()
		{
		}

		private SDControlPropertyPosition(PatternInstanceElement element, string propertyName) : base(element, propertyName)
		{
		}

		private SDControlPropertyPosition(KBObjectPart part, PatternInstanceElement element, string propertyName) : base(part, element, propertyName)
		{
		}

		protected override PatternElementPosition Clone(VirtualKBObjectPart virtualPart)
		{
			return new SDControlPropertyPosition((KBObjectPart)virtualPart, base.Element, base.PropertyName);
		}

		/// <summary>
		/// Returns empty_position() when the element or the property name is missing. The property
		/// appears twice: by its display name in the title and by its raw name in the description,
		/// which lists the property before the control although the arguments are passed control
		/// first.
		/// </summary>
		public string ToProlog()
		{
			if (base.Element == null || base.PropertyName == null)
			{
				return "empty_position()";
			}
			string propertyValue = base.Element.Parent.Attributes.GetPropertyValue<string>("ControlName");
			string propertyValue2 = base.Element.Attributes.GetPropertyValue<string>("ControlItemName");
			string displayName = base.Element.Attributes.GetPropertyDefinition(base.PropertyName).DisplayName;
			string name = string.Format("`{0}: Property {1}`", propertyValue2, displayName);
			string desc = string.Format("`Property: \"{1}\"\nControl:  \"{0}\"`", propertyValue, base.PropertyName);
			return string.Format("prop_pos({0},{1})", PrologFormat.ToString(name), PrologFormat.ToString(desc));
		}

		/// <summary>
		/// Does nothing unless the descriptor's manager is owned by element attributes. Errors
		/// whose position already renders as prop_pos are left alone; every other error, including
		/// one with no position, gets the same instance, which is created at the first such error.
		/// </summary>
		internal static void SetPosition(PropertySpecDescriptor propertyDescriptor, IOutputMessages outputList)
		{
			PatternInstanceElementAttributes patternInstanceElementAttributes = propertyDescriptor.Manager.Owner as PatternInstanceElementAttributes;
			if (patternInstanceElementAttributes != null)
			{
				IPosition position = null;
				foreach (object current in outputList)
				{
					OutputError outputError = current as OutputError;
					if (outputError != null)
					{
						ISpecPosition specPosition = outputError.Position as ISpecPosition;
						// The prefix test calls ToProlog on each existing position only to detect
						// positions that are already property positions.
						if (specPosition == null || !specPosition.ToProlog().StartsWith("prop_pos"))
						{
							if (position == null)
							{
								position = new SDControlPropertyPosition(patternInstanceElementAttributes.Element, propertyDescriptor.Name);
							}
							outputError.Position = position;
						}
					}
				}
			}
		}
	}
}
