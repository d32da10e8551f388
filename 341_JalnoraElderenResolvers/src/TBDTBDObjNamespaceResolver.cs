/*
 * Always hidden: IsVisible ignores the bag and returns false, while GetDependencies returns null
 * because no other property is consulted.
 */
#region Using directives
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDTBDObjNamespaceResolver : TBDResourceResolverBase, IVisibleResolver
	{
		#region IResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
