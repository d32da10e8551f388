/*
 * Supplies the string "Text" as the default for the text property. It applies the property only to
 * ControlType 0 or 4 while the context UserMode is 0.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLCOLTextResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        //GetDefaultValue
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is reported as available on every call, whatever the bag holds.
            value = "Text";
            return true;
        }


        //Isapplicable
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Both conditions are needed. For example, ControlType 4 in UserMode 1 is not
            // applicable, and neither is ControlType 2 in UserMode 0.
            if ((this.TypedCompare(propertyBag, "ControlType", 0) == 0) || (this.TypedCompare(propertyBag, "ControlType", 4) == 0))
            {
                if ((this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0))
                {
                    return true;
                }
            }
            return false;
        }


        //GetDependencies
        private static string[] m_dependencies = new string[]
                                                 {
                                                     "ControlType"
                                                 };
        /// <summary>
        /// Only ControlType is listed, the one bag property the checks read.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

    }
}
