/*
 * Keeps the fixed-values user-control property hidden: IsVisible returns false for every bag,
 * whatever the context holds.
 */
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLIsUserControlWithFixedValuesResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
	{
		//IsVisible
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
			{
				this.CompareFromContext(propertyBag, "FormType", "Text");
			}
			return false;
		}


		//GetDependencies
		public string[] GetDependencies()
		{
			// No dependency list is given, so the method returns null.
			return null;
		}

	}
}
