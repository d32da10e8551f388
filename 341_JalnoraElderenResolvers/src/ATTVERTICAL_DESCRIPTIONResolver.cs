/*
 * Makes the vertical description read-only whenever IS_DESIGN is false. It hides the description
 * for the DT_BLOB data type, for DOM and SDT object types, and for standard variables.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTVERTICAL_DESCRIPTIONResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
                return true;

            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
                return false;

            // Unlike the horizontal description, id_OTYPE_VAR is not in this list, so a variable
            // can still show this property.
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
                return false;

            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Description is listed too, though neither method reads it.
        /// </summary>
        private static string[] m_dependencies = new string[] { "Description", "OBJ_DATATYPE", "OBJ_TYPE", "IsStandardVariable", "IS_DESIGN" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
