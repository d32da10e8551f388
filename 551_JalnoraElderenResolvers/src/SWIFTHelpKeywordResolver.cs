/*
 * Resolves the HelpKeyword property for visibility only: IsVisible returns false for every bag,
 * and no default is given.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).
	/// </summary>
    internal sealed class SWIFTHelpKeywordResolver : SWIFTResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
