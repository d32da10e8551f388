/*
 * Resolves a task property with a fixed default and a fixed visibility answer. Its default and
 * visibility ignore the property bag, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TaskPWFTaskAmtRolesResolver : TaskResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the boxed integer 1, not the string "1".
            value = 1;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
