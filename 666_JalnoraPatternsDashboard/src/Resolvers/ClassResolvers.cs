/*
 * Supplies default theme class values for pattern element attributes: GetDefaultValue walks from
 * the property bag to its element, picks the class attribute of the element's specification and
 * takes its base class from DashboardReferenceHelper. ApplicationBarsClassResolver changes only
 * which attribute is picked.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.UI.Framework;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
    public class ClassResolvers : IResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Assumes the bag is a PropertyManager owned by PatternInstanceElementAttributes; any
            // other owner makes the as-cast null and the following access throws.
            PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
            value = Custom.DashboardReferenceHelper.GetBaseClass(element, GetSpecificationAttribute(element));
            return value != null;
        }

        public virtual SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return Array.Find(element.Specification.Attributes, delegate(SpecificationAttribute att)
            {
                // Picks the first attribute whose lower-cased name ends in "class", so "ItemClass"
                // matches.
                return att.Name.ToLower().EndsWith("class");
            });
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    public class ApplicationBarsClassResolver : ClassResolvers
    {
        public override SpecificationAttribute GetSpecificationAttribute(PatternInstanceElement element)
        {
            return element.Specification.FindAttribute("applicationBarsClass");
        }
    }
}
