/*
 * Gives the keep-screen-on setting a default of false, with no visibility or validity rules.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	internal sealed class PATTERNidKeepDeviceScreenOnResolver : ResolverBase, IDefaultResolver
	{
		#region IDefaultResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		/// <summary>
		/// Returns null rather than an empty array, declaring no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
