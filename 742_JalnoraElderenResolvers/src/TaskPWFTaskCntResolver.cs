/*
 * Resolves a task property with a default of integer 1 and a visibility check. The check reads
 * PWFTaskDimDiscriminant and PWFTaskDim, the two names GetDependencies returns. Unlike the sibling
 * data resolver, it compares the discriminant against "0" rather than "1".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TaskPWFTaskCntResolver : TaskResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "PWFTaskDimDiscriminant",
                                                              "PWFTaskDim"};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Boxed integer 1, set without reading the property bag.
            value = 1;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The discriminant is tested first, so PWFTaskDim is compared only when this
            // comparison returns zero.
            if (TypedCompare(propertyBag, "PWFTaskDimDiscriminant", "0") != 0)
                return false;
            if (TypedCompare(propertyBag, "PWFTaskDim", "1") != 0)
                return false;
            else
                return false;
        }

        #endregion

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
