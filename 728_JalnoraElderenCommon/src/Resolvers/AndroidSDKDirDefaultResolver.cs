/*
 * Finds the Android SDK directory from the ANDROID_SDK_DIR configuration property, or failing that
 * from the Path value under the SDK Tools key in the 32-bit registry view. An empty or missing
 * result reports no default.
 */
using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AndroidSDKDirDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{

			string androidDir;
			if (!PropertiesHelper.GetConfigurationProperty("ANDROID_SDK_DIR", out androidDir))
			{
				androidDir = RegistryHelper.GetValue(@"SOFTWARE\Wow6432Node\Android SDK Tools", "Path") as string;
			}

			if (!string.IsNullOrEmpty(androidDir))
			{
				value = androidDir;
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
