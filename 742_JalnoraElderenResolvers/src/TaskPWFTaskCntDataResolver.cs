/*
 * Resolves visibility for a task property from two other properties, PWFTaskDimDiscriminant and
 * PWFTaskDim. Their names are exposed through GetDependencies and tested with TypedCompare against
 * "1" in IsVisible.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TaskPWFTaskCntDataResolver : TaskResourceResolverBase, IVisibleResolver, IResolver
    {
        /// <summary>
        /// A single shared static array, so each GetDependencies call returns the same instance.
        /// </summary>
        static string[] m_dependencies = new string[] { "PWFTaskDimDiscriminant",
                                                              "PWFTaskDim"};

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "PWFTaskDimDiscriminant", "1") != 0)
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
