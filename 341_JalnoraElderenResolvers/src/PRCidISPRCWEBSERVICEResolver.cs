/*
 * Controls the idISPRCWEBSERVICE flag, which many resolvers here test to hide web-service
 * settings. Either CALL_PROTOCOL "SOAP" or idConnectivitySupport "idOnline" makes the flag default
 * to true, makes it read-only, and rejects false as a value. When neither holds, there is no
 * default and any value is accepted. This class implements no visibility rule.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCidISPRCWEBSERVICE_Resolver.
	/// </summary>
	internal sealed class PRCidISPRCWEBSERVICEResolver : PRCResourceResolverBase,
		IDefaultResolver, IReadOnlyResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// SOAP and online mode each give true on their own, so the order of the two checks
			// does not change the result.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
			{
				value = true;
				return true;
			}

			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
			{
				value = true;
				return true;
			}

			// Returns false, with value false, when neither condition matches.
			value = false;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
				return true;

			if (TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
				return true;

			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Each rule rejects only false. Example: false under "idOnline" with CALL_PROTOCOL
			// "HTTP" fails the second test, while true always passes.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") == 0)
				return false;

			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "idConnectivitySupport", "idOnline") == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL", "idConnectivitySupport" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
