/*
 * Gives the second lines back color the system Window color as its default. It is visible only
 * when BackColorStyle compares at or above 3, and applies only in UserMode 1. BackColorStyle is
 * its dependency because IsVisible reads it.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSLinesBackColor2Resolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "BackColorStyle" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Example: None, Uniform or Header (0 to 2) compare below 3 and hide it; Report (3)
            // shows it.
            if (TypedCompare(propertyBag, "BackColorStyle", 3) < 0)
                return false;
            else return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
                return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
