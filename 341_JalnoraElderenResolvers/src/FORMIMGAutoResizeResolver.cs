/*
 * Rules for an image control's AutoResize flag: it defaults to true, cannot be turned off when
 * FormType is Text, and applies only in UserMode 1 on forms whose FormType is not Text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class FORMIMGAutoResizeResolver : FORMIMGResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[] { "FormType" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Only the pair of a proposed false with FormType Text is rejected; e.g. false on
            // another form type, or true on any form, is valid.
            if ( TypedCompare<bool>(propertyBag, value, false) == 0 && TypedCompare<string>(propertyBag, "FormType", "Text") == 0)
            {
                return false;
            }

            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext<int>(propertyBag, "UserMode", 1) == 0 && TypedCompare<string>(propertyBag, "FormType", "Text") != 0)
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
