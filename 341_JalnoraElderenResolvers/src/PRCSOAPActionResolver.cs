/*
 * Shows the SOAP action property only when three conditions hold. idISPRCWEBSERVICE and SOAP must
 * both be something other than false, and ExposeUsingNativeSoapSupport must not be "No". So either
 * "Yes" or "UMPV" on that choice keeps the action visible.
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
	/// Summary description for PRCSOAPAction_Resolver.
	/// </summary>
	internal sealed class PRCSOAPActionResolver : PRCResourceResolverBase,
		IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			if (TypedCompare(propertyBag, "SOAP", false) == 0)
				return false;

			// Compares against the stored value "No" from the native SOAP support list, not
			// against its display text.
			if (TypedCompare(propertyBag, "ExposeUsingNativeSoapSupport", "No") == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE","SOAP","ExposeUsingNativeSoapSupport" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
