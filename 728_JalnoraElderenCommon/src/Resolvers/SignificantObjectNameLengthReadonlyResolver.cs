/*
 * Makes the property read-only whenever the bag's ModelType is anything other than Design. A null
 * bag reports false, leaving it editable, and the resolver declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class SignificantObjectNameLengthReadonlyResolver : IReadOnlyResolver
    {

        /// <summary>
        /// This property is only read-only on non-design model.
        /// </summary>
        public bool IsReadOnly(IPropertyBag properties)
        {
            if (properties != null)
            {
                return (properties.GetPropertyValue<ModelType>("ModelType") != ModelType.Design);
            }

            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
