/*
 * Validates a PRC Name value: it rejects the value when comparing it with null or with the empty
 * string returns 0, and it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCNameResolver : PRCResourceResolverBase, IValidResolver
    {
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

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
