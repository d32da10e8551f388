/*
 * Defaults to the design model's "WebFormDefaults" value for the properties' model. It returns
 * true even when that value is null, and false only when there is no model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class WebFormDefaultsDefaultResolver : IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				value = model.GetDesignModel().GetPropertyValue("WebFormDefaults");
				return true;
			}

			value = null;
			return false;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
