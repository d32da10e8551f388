/*
 * Reads the WebFormDefaults setting from the design model of the model behind the property bag. It
 * always returns false with a null value, so it never supplies a default. It also declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;

namespace Elderen.Patterns.Conversational.Resolvers
{
	public class WebFormDefaultResolvers : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var kbModel = ResolverHelper.GetModel(properties);
			if (kbModel != null)
			{
				var designModel = kbModel.GetDesignModel();
				// The value read here does not affect what the method returns.
				int designModelVal = ((PropertiesObject)designModel).GetPropertyValue<int>("WebFormDefaults");
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
