/*
 * Hides its property unconditionally: IsVisible returns false for every bag and GetDependencies
 * returns null, so nothing is read from the bag.
 */
#region Using directives
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDTBDExistingObjectResolver : TBDResourceResolverBase, IVisibleResolver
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
