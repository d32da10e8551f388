/*
 * Reports its property as visible for any property bag and lists no dependencies; a separate
 * static helper answers true for every module.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class ModuleManagerVisibleResolver : IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// This helper is visible only inside this assembly; the module argument is not read, so
        /// even a null module yields true.
        /// </summary>
        static internal bool EnablePackagedInformation(Module module)
        {
            return true;
        }
    }
}
