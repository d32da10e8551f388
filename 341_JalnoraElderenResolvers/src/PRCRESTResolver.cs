/*
 * Controls the REST flag from the call protocol and connectivity mode. It is hidden when
 * idISPRCWEBSERVICE compares equal to false. It is read-only when idConnectivitySupport is
 * "idOnline", where the default is also true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCREST_Resolver.
	/// </summary>
	internal sealed class PRCRESTResolver : PRCResourceResolverBase,
		IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The SOAP test comes first, so CALL_PROTOCOL "SOAP" with idConnectivitySupport
			// "idOnline" yields a default of false, even though the property is read-only in that
			// case.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
			{
				value = false;
				return true;
			}

			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = true;
				return true;
			}

			// With no rule matching, the method returns false while still leaving value set to
			// true.
			value = true;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "CALL_PROTOCOL", "idConnectivitySupport" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
