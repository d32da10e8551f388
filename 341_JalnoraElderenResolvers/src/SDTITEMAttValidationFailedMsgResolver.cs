/*
 * Decides from an item's property bag whether this property can be edited and whether it applies
 * at all. m_dependencies lists the bag properties that these decisions read.
 */
using Jalnora.Common.Diagnostics;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMAttValidationFailedMsgResolver : SDTITEMResourceResolverBase,
                                                  IReadOnlyResolver,
                                                  IResolver,
                                                  IApplyResolver

    {
        /// <summary>
        /// Locked when the context's AttEditReadonly is "-1", when the item is a standard variable,
        /// or when IS_SUBTYPE is true. AttValueRange plays no part in this rule.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
            {
                return true;
            }
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
            {
                return true;
            }
            if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Any idATTISFORMULA value other than true, including false, makes the property
        /// applicable.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A static array shared by every instance and returned unchanged by GetDependencies.
        /// </summary>
        static string[] m_dependencies = new string[]{"idATTISFORMULA",
	                       "IsStandardVariable",
	                       "IS_SUBTYPE"
	                       };
        public string[] GetDependencies()
        {

            return m_dependencies;

        }
    }
}
