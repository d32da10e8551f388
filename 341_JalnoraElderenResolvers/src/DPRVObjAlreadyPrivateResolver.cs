/*
 * Describes the ObjAlreadyPrivate flag, which defaults to false and is both read-only and hidden
 * in every case. The private-object resolver depends on it: when this flag matches true,
 * PrivateObject becomes read-only.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVObjAlreadyPrivateResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boolean, because PrivateObject compares this flag against the
			// boolean true.
			value = false;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Don't editable
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
