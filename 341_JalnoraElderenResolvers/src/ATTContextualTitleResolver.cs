/*
 * Shows its property unless OBJ_TYPE compares equal to id_OTYPE_VAR, id_OTYPE_DOM or id_OTYPE_SDT.
 * OBJ_TYPE, the one property read, is its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class ATTContextualTitleResolver : ATTResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0 ||
                TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Static, so every instance returns the same array instance.
        /// </summary>
        private static string[] m_dependencies = new string[] { "OBJ_TYPE" };
        public string[] GetDependencies() { return m_dependencies; }
    }
}
