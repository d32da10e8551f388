/*
 * Decides when the underline-font property is shown and applied. It uses the same control-type and
 * AttType tests as the other font properties, plus a check on FontStrikethru. It applies only when
 * the context UserMode is 0.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLCOLFontUnderlineResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        //IsVisible
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Only ControlType 0, 1, 2, 3, 4, 6 or 7 can show the property. A code such as 20
            // hides it.
            bool values0 =
                (this.TypedCompare(propertyBag, "ControlType", 2) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 0) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 1) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 3) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 4) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 6) == 0) ||
                (this.TypedCompare(propertyBag, "ControlType", 7) == 0);
            if (!values0)
            {
                return false;
            }
            // AttType 7 or 14 hides the property even for a listed control type.
            if ((this.TypedCompare(propertyBag, "AttType", 7) == 0) || (this.TypedCompare(propertyBag, "AttType", 14) == 0))
            {
                return false;
            }
            // FontStrikethru matching 1 hides underline. Any other FontStrikethru value leaves it
            // visible if the earlier checks passed.
            if (this.TypedCompare(propertyBag, "FontStrikethru", 1) == 0)
            {
                return false;
            }
            return true;
        }


        //Isapplicable
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Only context UserMode 0 makes it applicable.
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                return true;
            }
            return false;
        }


        //GetDependencies
        private static string[] m_dependencies = new string[]
                                                 {
                                                     "ControlType",
                                                     "AttType",
                                                     "FontStrikethru"
                                                 };
        /// <summary>
        /// FontStrikethru is listed alongside ControlType and AttType because IsVisible reads all
        /// three.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }
}
