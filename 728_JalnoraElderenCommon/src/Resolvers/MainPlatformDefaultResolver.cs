/*
 * Picks the default main platform from two boolean properties. "ANDROID" wins when set, then
 * "IOS", and the value is null when neither is set. It always reports a value and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class MainPlatformDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (properties.GetPropertyValue<bool>("ANDROID"))
			{
				value = "ANDROID";
			}
			else if (properties.GetPropertyValue<bool>("IOS"))
			{
				value = "IOS";
			}
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
