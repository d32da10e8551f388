/*
 * Defaults its setting to 5000 and lists IsMain and EnableLogging as dependencies, but IsVisible
 * returns false on every path, so the setting stays hidden even when logging is on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNLoggingMaxSizeResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
        static string[] m_dependencies = new string[] { "IsMain", "EnableLogging" };

		/// <summary>
		/// The value is a boxed int, not a string.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 5000;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (this.TypedCompare(propertyBag, "EnableLogging", false) == 0)
				return false;
			
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
