/*
 * Two default resolvers for an accessible name. One copies labelCaption and the other copies
 * caption from the same property bag, and each declares that property as its only dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public class DataAccessibleNameCustomResolvers : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue("labelCaption");
            // Returns true even when the copied caption is null, so a default is always reported.
            return true;
        }

        private static readonly string[] s_Dependencies = new string[] { "labelCaption" };
        public string[] GetDependencies()
        {
            return s_Dependencies;
        }
    }

    public class ActionAccessibleNameCustomResolvers : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue("caption");
            return true;
        }

        private static readonly string[] s_Dependencies = new string[] { "caption" };
        public string[] GetDependencies()
        {
            return s_Dependencies;
        }
    }
}
