/*
 * Picks the default base CSS library from the design model: idBootstrap when WebFormDefaults is 0,
 * idNone otherwise; with no model it returns false and null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeBaseCssLibraryPropertyDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				value = "idNone";
				if (model.GetDesignModel().GetPropertyValue<int>("WebFormDefaults") == 0)
				{
					value = "idBootstrap";
				}

				return true;
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
