/*
 * Basic resolver for INCLUDE_GAM. It returns false as its default, in step with the DEPLOY loader,
 * and returns null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DEPLOYINCLUDE_GAMResolver : DEPLOYResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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
