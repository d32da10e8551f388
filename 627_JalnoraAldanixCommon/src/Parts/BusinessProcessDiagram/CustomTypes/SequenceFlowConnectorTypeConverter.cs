/*
 * Offers the SequenceFlowConnectorType enum values for property editing, narrowed to the values
 * the property's spec descriptor accepts.
 */
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	using System;
	using System.ComponentModel;
	using PropertySpecDescriptor = Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
    using System.Collections;

    /// <summary>
    /// Converter to gets the visible Sequence Flow connector types
    /// </summary>
    public class SequenceFlowConnectorTypeConverter : EnumConverter
	{
		public SequenceFlowConnectorTypeConverter(System.Type type)
			: base(type)
		{
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			PropertySpecDescriptor spec = GetSpecDescriptor(context);
			// Without a PropertySpecDescriptor on the context, every enum value is offered.
			if (spec == null)
				return base.GetStandardValues(context);

			System.Collections.ArrayList array = new System.Collections.ArrayList();
			foreach (SequenceFlowConnectorType type in base.GetStandardValues(context))
			{
				// Keeps the base enum order. If the spec accepts no value, the result is an empty
				// list, not all values.
				if (spec.IsValidValue(type))
					array.Add(type);
			}
			return new StandardValuesCollection(array);
		}

		private static PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
		{
			return ((context != null) && (context.PropertyDescriptor is PropertySpecDescriptor)) ? context.PropertyDescriptor as PropertySpecDescriptor : null;
		}
	}
}
