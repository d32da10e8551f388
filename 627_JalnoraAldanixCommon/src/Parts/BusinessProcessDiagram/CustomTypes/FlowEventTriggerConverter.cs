/*
 * An enum converter whose standard values are narrowed by the property being edited. When the
 * context's property descriptor is a PropertySpecDescriptor, only the enum values that descriptor
 * reports as valid are offered. In every other case the full enum value set is returned unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.ComponentModel;
using PropertySpecDescriptor = Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class FlowEventTriggerConverter : EnumConverter
	{
		public FlowEventTriggerConverter(Type type)
			: base(type)
		{
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "GetSpecDescriptor is method that do null checks")]
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			PropertySpecDescriptor spec = GetSpecDescriptor(context);

			// With no context, or a descriptor of another kind, no filtering is applied.
			if (spec == null)
				return base.GetStandardValues(context);

			ArrayList list = new ArrayList();
			// Keeps the enum's own value order and drops values the descriptor rejects.
			foreach (var value in base.GetStandardValues(context))
			{
				if (spec.IsValidValue(value))
					list.Add(value);
			}

			return new StandardValuesCollection(list);
		}
		
		private static PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			// Returns the descriptor only when it is a PropertySpecDescriptor, and null for a
			// missing context.
			if (context != null && context.PropertyDescriptor is PropertySpecDescriptor)
				return context.PropertyDescriptor as PropertySpecDescriptor;
			
			return null;
		}
    }
}
