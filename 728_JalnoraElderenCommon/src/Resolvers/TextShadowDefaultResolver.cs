/*
 * Always reports an empty string as the default text shadow, whatever the property bag holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TextShadowDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = string.Empty;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
