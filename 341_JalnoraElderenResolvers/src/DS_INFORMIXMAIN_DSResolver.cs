/*
 * Keeps a boolean setting permanently hidden with an unconditional default of true.
 * GetDependencies returns null because nothing is read from the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXMAIN_DSResolver : 
		DS_INFORMIXResourceResolverBase,
		IDefaultResolver,
		IResolver,
		IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;

			return true;
		}

		#endregion

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IDependantResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
