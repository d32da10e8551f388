/*
 * Makes its setting read-only while STANDARD_CLASSES_UPDATE_POLICY compares equal to
 * DEFINED_BY_GENERATOR and editable for any other policy, such as SPECIFIC; that policy is its
 * sole dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCORESTANDARD_CLASSES_SPECIFIC_VERSIONResolver : NETCOREResourceResolverBase, IReadOnlyResolver
	{		
		private static string[] m_dependencies = new string[] { "STANDARD_CLASSES_UPDATE_POLICY" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "STANDARD_CLASSES_UPDATE_POLICY", "DEFINED_BY_GENERATOR")==0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
