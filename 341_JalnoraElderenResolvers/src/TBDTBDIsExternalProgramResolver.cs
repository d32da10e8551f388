/*
 * IsVisible returns false for any property bag, and GetDependencies returns null, so visibility
 * never depends on other properties' values.
 */
#region Using directives
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
#endregion

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TBDTBDIsExternalProgramResolver : TBDResourceResolverBase, IVisibleResolver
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
