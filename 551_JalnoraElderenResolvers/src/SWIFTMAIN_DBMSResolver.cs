/*
 * Resolves MAIN_DBMS for visibility only: IsVisible returns false for every bag, with no default
 * and no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).
	/// </summary>
    internal sealed class SWIFTMAIN_DBMSResolver : SWIFTResourceResolverBase, IVisibleResolver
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
