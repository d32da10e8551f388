/*
 * Defaults a boolean to the WS_Delete property of the design model reached from the property bag's
 * model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultDeleteUsageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				value = model.GetDesignModel().GetPropertyValue<bool>("WS_Delete");
				return true;
			}
			// Without a model, value stays null and no default is given.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
