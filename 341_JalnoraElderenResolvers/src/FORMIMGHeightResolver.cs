/*
 * Gives an image control a default height of 17 and makes the height read-only while the image's
 * AutoResize property compares equal to true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGHeightResolver : FORMIMGResourceResolverBase, IDefaultResolver, IReadOnlyResolver
    {
        static private string[] m_dependencies = new string[] { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 17;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            // Uses TypedCompare on the image's own AutoResize rather than the context lookup the
            // group resolvers use; 0 means AutoResize is true.
            if (TypedCompare<bool>(propertyBag, "AutoResize", true) == 0)
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
