/*
 * Supplies a MaxRows default of 5 only when GxObjClass matches 0. It hides the property when
 * MaxCols is 0 under Tabular rendering. Its dependencies name the three properties these checks
 * read.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSMaxRowsResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "MaxCols", "RenderingMode", "GxObjClass" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if (TypedCompare(propertyBag, "GxObjClass", 0) == 0)
            {
                value = 5;
                return true;
            }
            // Returns false for any other object class; 0 is assigned only because the out
            // parameter must be set.
            value = 0;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "MaxCols", 0) == 0 && TypedCompare(propertyBag, "RenderingMode", "Tabular") == 0)
                return false;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
