/*
 * Pins the table idIsSDControl property to a default of false and marks it read-only and hidden
 * whatever the bag holds; it declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLidIsSDControlResolver : HTMLTBLResourceResolverBase, IVisibleResolver, IDefaultResolver, IReadOnlyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A boxed bool; returning true reports that a default was supplied.
            value = false;
            return true;
        }

        #endregion

        #region IReadOnlyResolver Members

        /// <summary>
        /// Returns a constant, so the bag is never consulted.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
