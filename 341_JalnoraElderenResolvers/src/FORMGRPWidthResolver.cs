/*
 * Gives a group control a default width of 200 and makes the width read-only while AutoResize is
 * on in the context.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMGRPWidthResolver : FORMGRPResourceResolverBase, IDefaultResolver, IReadOnlyResolver
    {
        static private string[] m_dependencies = new string[] { "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 200;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            // Zero means the context AutoResize equals true; with AutoResize false this returns
            // false and the width stays editable.
            if (TypedCompareFromContext<bool>(propertyBag, "AutoResize", true) == 0)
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
