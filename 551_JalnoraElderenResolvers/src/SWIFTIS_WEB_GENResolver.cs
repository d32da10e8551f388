/*
 * Resolves IS_WEB_GEN as a property hidden in every bag, whose default is the boolean true rather
 * than a Yes/No string; GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).
	/// </summary>
    internal sealed class SWIFTIS_WEB_GENResolver : SWIFTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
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
