/*
 * Always defaults the menubar reference to MenubarReference.DefaultOptionKey and reports success,
 * declaring no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MenubarDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members
    
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The bag is not consulted, so every caller gets the same key.
            value = MenubarReference.DefaultOptionKey;

            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
