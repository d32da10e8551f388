/*
 * Shows this property only for REMOTE_CALLS values not excluded below, with REMOTE_CALLS as its
 * one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVACORBA_SERVER_NAMEResolver : JAVAResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "SUN_RMI") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "DCOM") == 0)
				return false;
			// Against the REMOTE_CALLS table in JAVAREMOTE_CALLSResolver, this leaves CORBA,
			// VBROKER and REMOTING, plus any value outside the five checks.
			return true;
		}
		public string[] GetDependencies() { return m_dependencies; }
		private static string[] m_dependencies = { "REMOTE_CALLS" };
	}
}
