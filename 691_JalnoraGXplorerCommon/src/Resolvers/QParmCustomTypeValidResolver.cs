/*
 * Validity resolver for a parameter's custom type that accepts every value. GetDependencies
 * returns a new empty array, so the m_dependencies list is not reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXplorer.Common.Resolvers
{
    //Valid Resolver
    internal class QParmCustomTypeValidResolver : IValidResolver
    {
        private string[] m_dependencies = new string[] { "QueryParameterBasedOn" };

        #region IValidResolver Members

        public string[] GetDependencies()
        {
            return new string[0];
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return true;
        }
        #endregion
    }
}
