/*
 * Defaults LockAspectRatio to true and shows it only while the image's AutoResize is off, which is
 * why AutoResize is its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGLockAspectRatioResolver : FORMIMGResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        private static string[] m_dependencies = new string[] { "AutoResize" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Zero means AutoResize is true and the lock is hidden; e.g. AutoResize false gives a
            // nonzero result and the lock becomes visible.
            if (TypedCompare<bool>(propertyBag, "AutoResize", true) == 0)
            {
                return false;
            }

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
