/*
 * Resolvers for the control-type property of layout elements. The property is shown when no
 * pattern element is found or when the layout control-type editor has values for it, and no
 * default is supplied. The action variant inherits this unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public class ElementControlTypeResolvers : ControlTypeResolvers, IVisibleResolver, IDefaultResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            var element = PatternResolverHelper.GetElement(properties);
            return (element == null) || LayoutControlTypeEditor.HasValues(element);
        }

        public string[] GetDependencies()
        {
            return null;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var element = PatternResolverHelper.GetElement(properties);
            // The empty string only fills the out parameter; returning false means no default
            // applies.
            value = "";
            return false;
        }
    }

    public class ActionControlTypeResolvers : ElementControlTypeResolvers
    {
        public ActionControlTypeResolvers() : base() { }
    }
}
