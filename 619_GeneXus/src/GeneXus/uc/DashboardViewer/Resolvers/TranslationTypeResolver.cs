/*
 * Hides the TranslationType property and defaults it from the model's own setting.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
    class TranslationTypeResolver : ResolverBase, IVisibleResolver, IDefaultResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        /// <summary>
        /// Reads the model found in the bag directly, unlike ApplicationNamespaceResolver, which
        /// moves to the environment's target model.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            value = model.GetPropertyValue<string>(DashboardViewerProperties.TranslationType);
            return true;
        }
    }
}
