/*
 * Copies AutomaticPrompts from the design model of the owner's model, returning false with a null
 * value when ResolverHelper finds no model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AutomaticPromptsDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			KBModel model = ResolverHelper.GetModel(properties);

			if (model != null)
			{
				value = model.GetDesignModel().GetPropertyValue("AutomaticPrompts");
				return true;
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
