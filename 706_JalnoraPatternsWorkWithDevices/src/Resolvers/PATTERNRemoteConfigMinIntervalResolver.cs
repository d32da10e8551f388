/*
 * Defaults to 1440 and is shown only when IsMain does not match false and REMOTECONFIG_PROVIDER
 * does not match the string None; both names are dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNRemoteConfigMinIntervalResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "IsMain", "REMOTECONFIG_PROVIDER" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1440;
			return true;
		}
		/// <summary>
		/// For example, IsMain true and REMOTECONFIG_PROVIDER None give a nonzero first compare and
		/// a zero second one, so the method returns false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			if (this.TypedCompare(propertyBag, "REMOTECONFIG_PROVIDER", "None") == 0)
				return false;
			
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
