/*
 * Hides the control name when the control is bound to an attribute, checked through the AttID
 * reference or, when that is absent, the ColAttId reference.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlNameVisibleResolver : IVisibleResolver, IResolver
	{
		public virtual bool IsVisible(IPropertyBag properties)
		{
			AttributeVariableReference attributeVariableReference = properties.GetPropertyValue("AttID") as AttributeVariableReference;
			if (attributeVariableReference == null)
			{
				attributeVariableReference = (properties.GetPropertyValue("ColAttId") as AttributeVariableReference);
			}
			// With neither reference set, the name stays visible.
			return attributeVariableReference == null || !attributeVariableReference.IsAttribute;
		}

		public string[] GetDependencies()
		{
			return new string[]
			{
				"AttID",
				"ColAttId"
			};
		}
	}
}
