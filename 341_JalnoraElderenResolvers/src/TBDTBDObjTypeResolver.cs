/*
 * IsVisible returns false whatever the bag contains, and GetDependencies returns null since the
 * result reads no other property.
 */
#region Using directives
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDTBDObjTypeResolver : TBDResourceResolverBase, IVisibleResolver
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
