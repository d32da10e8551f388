using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    /// <summary>
    /// This resolver should be temporally used to hide features that are in development
    /// </summary>
    public class ObservabilityVisibleResolver : IVisibleResolver
    {
        #region VisibleResolver

        #region IValidResolver Members

        /// <summary>
        /// Visibility follows the ObservabilitySupport feature flag alone and ignores the property
        /// bag.
        /// </summary>
        public bool IsVisible(IPropertyBag properties)
        {
            return HiddenFeatureFlag.ObservabilitySupport;
        }
        #endregion

        #region IResolver Members
        /// <summary>
        /// No dependencies, because the flag does not come from any property.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

        #endregion
    }
}
