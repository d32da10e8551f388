/*
 * Keeps a hidden setting with a fixed integer default of 8, boxed into the object out parameter.
 * It reads no other property, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXREORG_GENResolver : 
		DS_INFORMIXResourceResolverBase,
		IDefaultResolver,
		IResolver,
		IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;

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
