/*
 * Gives a group control a default height of 100 and reports the height read-only while the context
 * AutoResize compares equal to true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMGRPHeightResolver : FORMGRPResourceResolverBase, IDefaultResolver, IReadOnlyResolver
    {
        /// <summary>
        /// Static, so every instance returns the same array; it holds the same five names, in the
        /// same order, as the group width resolver.
        /// </summary>
        static private string[] m_dependencies = new string[] { "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 100;
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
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
