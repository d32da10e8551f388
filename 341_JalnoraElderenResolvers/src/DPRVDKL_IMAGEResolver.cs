/*
 * Describes an image property that is always hidden, has an empty string as its default, and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_IMAGEResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
    {

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returning true reports the empty string as a supplied default.
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Don't visible
		/// </summary>
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

        #region IPropertyDependencies Members

        /// <summary>
        /// No property names are listed as dependencies.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
