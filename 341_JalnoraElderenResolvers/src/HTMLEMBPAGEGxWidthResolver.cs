/*
 * Visibility resolver for the EMBPAGE GxWidth property that hides it when the context's AttType is
 * 93, 92 or 112. This is the same test the GxHeight resolver makes, but there is no applicability
 * check.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEGxWidthResolver : HTMLEMBPAGEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, @"AttType", 93) == 0)
				return false;

			if (TypedCompareFromContext(propertyBag, @"AttType", 92) == 0)
				return false;

			if (TypedCompareFromContext(propertyBag, @"AttType", 112) == 0)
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
