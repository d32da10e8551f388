/*
 * TypeDescriptionProvider that lets an instance supply its own ICustomTypeDescriptor through
 * IExtendsProperties, and otherwise falls back to a parent provider.
 */
using System;
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public class SurrogateTypeDescriptionProvider<TExtendedType> : TypeDescriptionProvider where TExtendedType : IExtendsProperties
	{
		/// <summary>
		/// The parent is whatever provider is current for TExtendedType at the moment of
		/// construction.
		/// </summary>
		public SurrogateTypeDescriptionProvider()
			: base(TypeDescriptor.GetProvider(typeof(TExtendedType)))
		{
		}
		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			IExtendsProperties extendsProperties = instance as IExtendsProperties;
			if (extendsProperties != null)
			{
				ICustomTypeDescriptor propertiesExtender = extendsProperties.GetPropertiesExtender();
				// A null extender, or an instance that does not implement IExtendsProperties,
				// falls through to the parent provider.
				if (propertiesExtender != null)
				{
					return propertiesExtender;
				}
			}
			return base.GetTypeDescriptor(objectType, instance);
		}
	}
}
