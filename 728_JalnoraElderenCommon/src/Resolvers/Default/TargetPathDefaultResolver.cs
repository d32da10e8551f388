/*
 * Defaults the target path from the model id, and reports no default when the bag has no model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
    internal class TargetPathDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);

            if (model != null)
            {
                value = GetDefaultTargetPath(model.Id);
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        public static string GetDefaultTargetPath(int modelId)
        {
            // D3 pads to at least three digits, so id 7 gives "Data007" and id 1234 gives
            // "Data1234".
            return string.Format("Data{0:D3}", modelId);
        }

        public string[] GetDependencies()
        {
            // The empty array means no other property affects this default.
            return new string[] { };
        }

        #endregion
    }
}
