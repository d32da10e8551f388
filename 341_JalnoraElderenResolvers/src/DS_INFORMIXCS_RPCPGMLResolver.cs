/*
 * Shows this setting for every access technology except AS/400 Native. It has no value list,
 * default or validation, and lists only ACCESS_TECHNO as a dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCS_RPCPGMLResolver : 
		DS_INFORMIXResourceResolverBase,
		IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IDependantResolver Members

		static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
