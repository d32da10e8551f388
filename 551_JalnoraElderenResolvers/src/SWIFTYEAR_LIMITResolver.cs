using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Default Highyear limit for date with two year digits,<br/>
	/// default = 40
	/// </summary>
    internal sealed class SWIFTYEAR_LIMITResolver : SWIFTResourceResolverBase, 
        IDefaultResolver, IVisibleResolver
    {

        /// <summary>
        /// Stored as an int, unlike the string-valued resolvers.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 40;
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
