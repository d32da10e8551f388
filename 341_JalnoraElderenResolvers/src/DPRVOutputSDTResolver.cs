/*
 * Governs an output SDT property whose editability depends on two flags. It is read-only when
 * idINFER_SDT holds the "infer if dynamic" choice, or when idIsDynTrnDP matches true. It is hidden
 * only when idIsDynTrnDP matches true. Both flags are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVOutputSDTResolver : DPRVResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        /// <summary>
        /// Both names read by IsReadOnly must be listed here. IsVisible reads only the first.
        /// </summary>
        private static string[] m_dependencies = new string[] { "idIsDynTrnDP", "idINFER_SDT" };


		#region IReadOnlyResolver Members

		/// <summary>
		/// Read-only when DataSource IsDynTrnDP-True
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// If prop idINFER_SDT == "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC"
			if (TypedCompare(propertyBag, "idINFER_SDT", "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC") == 0)
			{
				return true;
			}

			// This is reached only when the idINFER_SDT check did not match.
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				return true;
			}

			// Example: with idINFER_SDT at its default "idINFER_STRUCTURE_NO" and idIsDynTrnDP
			// false, neither check matches, so the property is editable.
			return false;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// If prop idIsDynTrnDP == true
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				// A property that is read-only because of idINFER_SDT alone stays visible.
				return false;
			}
			return true;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }
}
