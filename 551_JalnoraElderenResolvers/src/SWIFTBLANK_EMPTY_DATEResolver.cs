/*
 * Resolves the BLANK_EMPTY_DATE property registered by SWIFTPropertyResolverFactory, with the
 * boolean false as default, IsVisible returning false for every property bag, and no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction).<br/>
	/// Default value False.
	/// </summary>
    internal sealed class SWIFTBLANK_EMPTY_DATEResolver : SWIFTResourceResolverBase, 
        IDefaultResolver, IVisibleResolver
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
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
