using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
    /// <summary>
    /// This resolver should be temporally used to hide features that are in development
    /// </summary>
    public class WindowsGeneratorVisibleResolver : IVisibleResolver
    {
        #region VisibleResolver

        #region IValidResolver Members

        /// <summary>
        /// Visibility follows the WindowsGenerator feature flag alone.
        /// </summary>
        public bool IsVisible(IPropertyBag properties)
        {
            return HiddenFeatureFlag.WindowsGenerator;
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
