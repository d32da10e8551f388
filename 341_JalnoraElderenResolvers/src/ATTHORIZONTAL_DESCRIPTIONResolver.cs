/*
 * Makes the horizontal description read-only whenever IS_DESIGN is false. It hides the description
 * for VAR, DOM and SDT object types, for the DT_BLOB data type, and for standard variables. The
 * checks run in order and return at the first match, so any one condition is enough to hide it.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTHORIZONTAL_DESCRIPTIONResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
                return true;

            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
                return false;
            if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
                return false;
            if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Also lists Description, which neither method here reads from the bag.
        /// </summary>
        private static string[] m_dependencies = new string[] { "Description", "IS_DESIGN", "OBJ_TYPE", "OBJ_DATATYPE", "IsStandardVariable" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
