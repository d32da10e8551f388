using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    /// <summary>
    /// This resolver should be temporally used to hide features that are in development
    /// </summary>
    public class GenerateWindowsValidResolver : IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// The value is valid only while the WindowsGenerator feature flag is on, whatever it is.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return HiddenFeatureFlag.WindowsGenerator;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
