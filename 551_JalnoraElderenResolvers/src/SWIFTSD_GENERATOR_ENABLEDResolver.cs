/*
 * Resolves SD_GENERATOR_ENABLED as read-only and hidden in every bag. It has no default of its
 * own; the factory registers a default separately under the same name.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).<br/>
	/// Read-only and hidden.
	/// </summary>
    internal sealed class SWIFTSD_GENERATOR_ENABLEDResolver : SWIFTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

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
