/*
 * Shows the SOAP namespace property only when neither idISPRCWEBSERVICE nor SOAP compares equal to
 * false. GetDependencies returns a shared static array naming those two properties.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCSOAP_NAMESPACE_Resolver.
	/// </summary>
	internal sealed class PRCSOAP_NAMESPACEResolver : PRCResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			// Reached only when the web-service flag passed, so this hides the namespace when the
			// service exists but SOAP is off.
			if (TypedCompare(propertyBag, "SOAP", false) == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE","SOAP" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
