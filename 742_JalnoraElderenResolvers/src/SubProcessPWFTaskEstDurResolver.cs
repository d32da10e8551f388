/*
 * Supplies a default of zero for a property, with no visibility rule, no value list and no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SubProcessPWFTaskEstDurResolver : SubProcessResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The literal 0 boxes as an Int32, so any reader that unboxes the default must use int
            // and not long or double.
            value = 0;
            return true;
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
