/*
 * Gives a filter a default description. That is the title of the referenced attribute, or the
 * reference's own description when it points to something that is not an attribute. With no
 * reference there is no default. The attribute property is the only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class FilterDescriptionResolvers : IResolver, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			ControlAttVarReference controlAttVarRef = properties.GetPropertyValue<ControlAttVarReference>(WWDPropertyConstants.ATTRIBUTE);

			if (controlAttVarRef != null)
			{
				Attribute att = controlAttVarRef.TypedObject as Attribute;
				value = att != null ? att.Title : controlAttVarRef.Description;
				return true;
			}

			value = null;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new[] { WWDPropertyConstants.ATTRIBUTE };
		}

		#endregion
	}
}
