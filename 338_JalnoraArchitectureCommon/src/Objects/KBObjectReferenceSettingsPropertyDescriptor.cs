using System.ComponentModel;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Finds the descriptor of a reference property, whose attributes carry its
	/// KBObjectReferenceSettingsAttribute, and the model it is edited in.
	/// </summary>
	internal static class KBObjectReferenceSettingsPropertyDescriptor
	{
		public static KBModel GetModel(ITypeDescriptorContext context)
		{
			return PropertyContextHelper.GetModel(context);
		}

		public static PropertyDescriptor GetDescriptor(ITypeDescriptorContext context)
		{
			return context.PropertyDescriptor;
		}

		public static PropertyDescriptor GetDescriptor(IPropertyBag bag, string propName)
		{
			return TypeDescriptor.GetProperties(bag)[propName];
		}
	}
}
