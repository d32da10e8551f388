/*
 * Controls the SOAP flag. CALL_PROTOCOL "SOAP" forces a default of true, makes the flag read-only
 * and rejects false as a value. Online connectivity defaults it to false. The flag is hidden when
 * idISPRCWEBSERVICE compares equal to false. This mirrors the REST resolver, so with CALL_PROTOCOL
 * "SOAP", SOAP defaults to true and REST to false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCSOAP_Resolver.
	/// </summary>
	internal sealed class PRCSOAPResolver : PRCResourceResolverBase,
		IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Checked before the connectivity rule, so a SOAP protocol wins even when the mode is
			// "idOnline".
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
			{
				value = true;
				return true;
			}

			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = false;
				return true;
			}

			// No rule applied: the method returns false, with value left as true.
			value = true;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
				return true;

			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Here the candidate value itself is compared with false. Example: the value false
			// under CALL_PROTOCOL "SOAP" is rejected; the value false under "HTTP" is accepted.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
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
