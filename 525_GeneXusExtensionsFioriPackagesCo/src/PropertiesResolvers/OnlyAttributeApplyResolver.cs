/*
 * Makes a property apply only when the object behind the property bag is an Attribute. A Domain,
 * any other object type, or no object at all is excluded.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace GeneXus.Extensions.FioriPackagesCommon.PropertiesResolvers
{
    class OnlyAttributeApplyResolver : IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag properties)
        {
            return ResolverHelper.GetObject(properties) is Attribute;
        }

        public string[] GetDependencies()
        {
            // Returns null because the decision rests on the object's type alone.
            return null;
        }

        #endregion
    }
}
