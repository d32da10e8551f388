/*
 * Shows the subprocess text property only when PWFSubProcessType compares equal to "R". Any
 * nonzero result from TypedCompare hides it.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskSubprocessTxtResolver : SubProcessResourceResolverBase, IVisibleResolver
    {
        /// <summary>
        /// PWFSubProcessType is the value IsVisible actually reads. PWFTaskSubprocess is listed
        /// alongside it.
        /// </summary>
        private static string[] m_dependencies = new string[] { "PWFTaskSubprocess", "PWFSubProcessType" };

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "PWFSubProcessType", "R") != 0)
            {
                return false;
            }
            
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
