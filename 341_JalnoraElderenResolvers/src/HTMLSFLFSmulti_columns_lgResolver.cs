/*
 * Defaults multi_columns_lg to 1 and keeps it hidden. It applies only under Responsive rendering,
 * which is why RenderingMode is its dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSmulti_columns_lgResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "RenderingMode" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 1;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden in every case, even when it applies, whatever the bag holds.
            return false;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "RenderingMode", "Responsive") == 0)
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
