/*
 * Defaults this value to whatever the bag holds for Decimals and always reports it as resolved,
 * even when that value is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAvgDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue("Decimals");
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
