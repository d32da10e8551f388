/*
 * Visible for every model type except Design, and applicable only when the translation type is
 * "Static". Visibility and applicability each read a single property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELidTRANSLATE_TO_LANGUAGEResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (Compare(propertyBag, "ModelType", "Design") == 0) return false;

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Only "Static" applies. The other TranslationType choices, "RunTime" and "None",
            // return false.
            if (TypedCompare(propertyBag, "TranslationType", "Static") == 0)
                return true;

            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        // Properties
        private static string[] m_dependencies = new string[] { "TranslationType", "ModelType"};
	}
}
