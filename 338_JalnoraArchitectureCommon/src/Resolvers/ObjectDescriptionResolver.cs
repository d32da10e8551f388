/*
 * Gives its property an empty string as the default, returning true, so the resolved default is
 * never null; no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class ObjectDescriptionResolver : IDefaultResolver
    {
        private string[] restrictedNames;
        public bool GetDefaultValue(IPropertyBag properties, out object value)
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
