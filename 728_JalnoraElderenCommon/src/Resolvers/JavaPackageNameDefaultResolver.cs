/*
 * Defaults the Java package name to "com." followed by the knowledge base name converted by
 * AndroidPackageNameDefaultResolver.ToIdentifier.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class JavaPackageNameDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            KBModel model = PropertyContextHelper.GetModel(properties);
            // Without a model or a model version there is no knowledge base name to use, so the
            // result is null and false.
            if (model == null || model.KBVersion == null)
                return false;

            value = "com." + AndroidPackageNameDefaultResolver.ToIdentifier(model.KB.Name);
            return true;           
        }

        public string[] GetDependencies()
        {
            // No dependencies are declared; null is returned rather than an empty array.
            return null;
        }

        #endregion
    }
}
