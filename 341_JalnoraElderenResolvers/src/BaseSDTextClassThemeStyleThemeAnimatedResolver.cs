/*
 * Supplies the ThemeAnimated default, which the AnimationDuration applicability check compares
 * against true.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class BaseSDTextClassThemeStyleThemeAnimatedResolver : BaseSDTextClassThemeStyleResourceResolverBase, IDefaultResolver
    {
       #region IDefaultResolver implementation

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the boolean false, and returning true reports that a default value is
            // provided.
            value = false;
            return true;
        }
        #endregion

        #region IResolver Members

        public override string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
