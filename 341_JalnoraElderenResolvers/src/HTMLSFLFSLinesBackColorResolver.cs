/*
 * Gives the lines back color the system Window color as its default. It applies only in UserMode 1
 * when the context's FormType is not Text.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSLinesBackColorResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Both conditions must hold, so in UserMode 0 the property never applies whatever the
            // FormType.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 &&
                CompareFromContext(propertyBag, "FormType", "Text") != 0)
                return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
