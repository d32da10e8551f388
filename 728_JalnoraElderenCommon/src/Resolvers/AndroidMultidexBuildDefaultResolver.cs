/*
 * Defaults a flag to true only when the object is marked IsMain and its idConnectivitySupport
 * value is exactly "idOffline"; the result is always reported as resolved.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AndroidMultidexBuildDefaultResolver : IDefaultResolver
	{
		private string[] s_Dependencies = new string[] { "IsMain", "idConnectivitySupport" };

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = (properties.GetPropertyValue<bool>("IsMain") && properties.GetPropertyValue<string>("idConnectivitySupport") == "idOffline");
			return true;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
