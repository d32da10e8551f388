/*
 * Supplies the integer 0 as the default port and shows the property only for REMOTE_CALLS values
 * not excluded below. Against the REMOTE_CALLS table, this leaves SUN_RMI and REMOTING, plus any
 * value outside the six checks, and REMOTE_CALLS is the one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVARMI_SERVER_PORTResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This is an int, unlike the string defaults the other resolvers return.
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "CORBA") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATELESS") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "HTTP_STATEFUL") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "VBROKER") == 0)
				return false;
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "DCOM") == 0)
				return false;
			return true;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = { "REMOTE_CALLS" };
	}
}
