/*
 * Describes a color property. Its default is the system Window color. It is hidden in UserMode 1
 * unless BackColorStyle matches 1. It applies in UserMode 0, or to controls whose
 * IsAbstractLayoutControl is false.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLFSAllBackColorResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        /// <summary>
        /// These are the bag properties that IsVisible and IsApplicable read. UserMode is read from
        /// the context instead, so it is not listed.
        /// </summary>
        static string[] m_dependencies = new string[] { "BackColorStyle", "IsAbstractLayoutControl" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "BackColorStyle", 1) != 0 &&
                TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
                return false;
            else return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
                TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
