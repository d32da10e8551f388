/*
 * Basic resolver for INCLUDE_GXFLOW_BACKOFFICE. It returns true as its default, in step with the
 * DEPLOY loader, and returns null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DEPLOYINCLUDE_GXFLOW_BACKOFFICEResolver : DEPLOYResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion
		#region IResolver Members
		
		
		public string[] GetDependencies()
		{
			return null;
		}
        
		#endregion
	}
}
