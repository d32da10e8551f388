/*
 * Gives the task name an empty string default. Without a visibility interface it leaves visibility
 * alone, and it returns null dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskNameResolver : SubProcessResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
