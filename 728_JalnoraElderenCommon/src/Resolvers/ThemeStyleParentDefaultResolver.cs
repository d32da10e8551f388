/*
 * Base class for theme-style defaults. Each subclass fixes a property name and a value in its
 * constructor. The value counts as a default only when GetParent returns null for that property
 * name.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public abstract class ThemeStyleParentDefaultResolver : ThemeStyleParentResolver, IDefaultResolver
    {
        protected ThemeStyleParentDefaultResolver(string propertyName, object defaultValue)
        {
            PropertyName = propertyName;
            DefaultValue = defaultValue;
        }

        private string PropertyName { get; set; }
        private object DefaultValue { get; set; }

        #region IDefaultResolver implementation

        public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Value is always set, even on the paths that return false.
            value = DefaultValue;
            return GetParent(properties, PropertyName) == null;
        }

        public virtual string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
