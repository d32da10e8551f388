/*
 * Supplies the QueryViewerVersion property. It is always visible and never read-only, and its
 * default comes from a static field shared by every instance.
 */
using Jalnora.Common.Properties;

namespace GeneXus.uc.QueryViewer.Resolvers
{
    public class QueryViewerVersionResolver : IVisibleResolver, IReadOnlyResolver, IDefaultResolver
    {
        /// <summary>
        /// Public, static and writable: assigning it changes the default returned by every
        /// QueryViewerVersionResolver from then on.
        /// </summary>
        public static double QueryViewerVersion = 1.0;

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion

        #region IReadOnlyResolver Members

        public bool IsReadOnly(IPropertyBag properties)
        {
            return false;
        }

        #endregion

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = QueryViewerVersion;
            return true;
        }

        #endregion
    }
}
