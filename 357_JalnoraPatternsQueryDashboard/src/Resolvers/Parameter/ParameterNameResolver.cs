/*
 * Accepts a parameter's name only when ResolverHelper.ValidName approves its string form.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Parameter
{
    class ParameterNameResolver : IValidResolver
    {
        #region Public methods
        public string[] GetDependencies()
        {
            return null;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return ResolverHelper.ValidName(value.ToString());
        }
        #endregion
    }
}
