/*
 * Describes a command timeout property that is always hidden, with an integer default of 30 and no
 * declared dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVDKL_COMMAND_TIMEOUTResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
    {

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // The default is a boxed integer, not a string, so anything that reads it back should
            // expect an int.
            value = 30;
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
        /// No other property is listed as affecting this one.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
