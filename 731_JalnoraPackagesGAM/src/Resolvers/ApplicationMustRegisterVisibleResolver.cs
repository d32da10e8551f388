/*
 * Hides its target in every case: IsVisible ignores the property bag and returns false, and
 * GetDependencies declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Packages.GAM.Resolvers
{
    class ApplicationMustRegisterVisibleResolver : IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

        public string[] GetDependencies()
        {                        
            return null;
        }

        #endregion
    }
}
