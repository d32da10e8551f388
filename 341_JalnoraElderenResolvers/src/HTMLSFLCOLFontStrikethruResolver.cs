/*
 * Decides when the strikethrough-font property is shown and applied. It shows for ControlType 0,
 * 1, 2, 3, 4, 6 or 7 unless AttType is 7 or 14. It applies only when the context UserMode is 0.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLCOLFontStrikethruResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        //IsVisible
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The seven codes are tested in turn, and the first match ends the chain. Any other
            // code, such as 20, hides the property.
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
            // AttType 7 or 14 hides the property even when the control type is listed.
            if ((this.TypedCompare(propertyBag, "AttType", 7) == 0) || (this.TypedCompare(propertyBag, "AttType", 14) == 0))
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
                                                     "AttType"
                                                 };
        /// <summary>
        /// Returns the shared static array naming ControlType and AttType, the two bag properties
        /// IsVisible reads.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }
}
