/*
 * Controls the back-style property. It always supplies true as the default, shows the property
 * only for certain control types whose AttType is not 7 or 14, and applies it only when the
 * context UserMode is 0. The visibility test builds three overlapping sets of ControlType codes
 * and accepts a bag that matches any one of them.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLCOLBackStyleResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        //GetDefaultValue
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the boxed bool true, and success is reported on every call whatever
            // the bag holds.
            value = true;
            return true;
        }


        //IsVisible
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Together the three groups accept ControlType 0, 1, 2, 3, 4, 6 and 7. Code 0 sits in
            // all three, while a code such as 20 is in none, so it hides the property.
            bool values0 =
            (this.TypedCompare(propertyBag, "ControlType", 2) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 0) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 1) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 3) == 0);
            bool values1 =
            (this.TypedCompare(propertyBag, "ControlType", 0) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 4) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 6) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 7) == 0);
            bool values2 =
            (this.TypedCompare(propertyBag, "ControlType", 0) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 2) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 3) == 0) ||
            (this.TypedCompare(propertyBag, "ControlType", 4) == 0);
            // A ControlType outside that union hides the property before AttType is consulted.
            if (!(((values0 || values1) || values2)))
            {
                return false;
            }
            // AttType 7 or 14 hides the property even for an accepted control type.
            if ((this.TypedCompare(propertyBag, "AttType", 7) == 0) || (this.TypedCompare(propertyBag, "AttType", 14) == 0))
            {
                return false;
            }
            return true;
        }

        //Isapplicable
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Only a context UserMode of 0 makes the property applicable. Any other value,
            // including 1, does not.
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
        /// Returns the shared static array naming the two bag properties IsVisible reads.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }
}
