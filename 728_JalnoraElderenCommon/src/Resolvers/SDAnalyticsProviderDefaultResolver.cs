using System.Linq;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for property "GD_ANALYTICS_PROVIDER" in SmartDevices Device part.
	/// </summary>
	public class SDAnalyticsProviderDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the default value for a property from the specified properties.
		/// </summary>
		/// <param name="properties">The properties to examine.</param>
		/// <param name="value">The retrieved value.</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// With analytics on, the provider defaults to Google Analytics.
			if(properties.GetPropertyValue<bool>("EnableAnalytics"))
            {
				value = "GOOGLE_ANALYTICS_PROVIDER";
				return true;
			}
			else
            {
				// With analytics off, the result is false, which reports that no default applies
				// even though "None" is assigned.
				value = "None";
				return false;
            }
		}

		/// <summary>
		/// Gets the dependencies for this resolver as an array of property names in the same context (the
		/// context of resolver instance registration).
		/// </summary>
		/// <returns></returns>
		public string[] GetDependencies()
		{
			// EnableAnalytics is read but not declared here, so toggling it may not re-evaluate
			// this default on its own.
			return null;
		}
	}

}
