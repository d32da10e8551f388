/*
 * Defaults to 300 and shows the setting only when IsMaster does not match true and
 * IsIntegratedSecurityEnableBiometrics does not match false; both names are listed as
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityBiometricsReuseDurationResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "IsMaster", "IntegratedSecurityEnableBiometrics" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 300;
			return true;
		}
		/// <summary>
		/// Either check alone hides it: IsMaster true returns false at once, before the biometrics
		/// test runs.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMaster", true) == 0)
				return false;

			if (this.TypedCompare(propertyBag, "IntegratedSecurityEnableBiometrics", false) == 0)
				return false;

			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
