/*
 * Shows the property exactly when the boolean EnableIntegratedSecurity is true. That property is
 * also its one dependency, and the shared constant keeps the read and the dependency on the same
 * name.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    public class SignInWithAppleVisibleResolver : IVisibleResolver
    {
        private const string INTEGRATED_SECURITY_PROP_NAME = "EnableIntegratedSecurity";

        #region IResolver Members

        public string[] GetDependencies()
        {
            return new string[] { INTEGRATED_SECURITY_PROP_NAME };
        }

        #endregion

        #region IVisibleResolver Members
        public bool IsVisible(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>(INTEGRATED_SECURITY_PROP_NAME);
        }
        #endregion

    }
}
