/*
 * Governs an output collection name that depends on two flags. It is read-only whenever
 * idIsDynTrnDP matches true. It is shown only when idIsDynTrnDP does not match true and
 * OutputCollection does not match false. Both flags are declared as dependencies, so each property
 * read by either method is listed.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVOutputCollectionNameResolver : DPRVResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {

		/// <summary>
		/// Both names read by IsReadOnly and IsVisible must appear here.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsDynTrnDP", "OutputCollection" };


        #region IReadOnlyResolver Members

		/// <summary>
		/// ReadOnly when IsDynTrnDP == true
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A result of 0 from TypedCompare is treated as a match.
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				return true;
			}

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// IsVisible when IsDynTrnDP == false and OutputCollection is True
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// IsDynTrnDP == true
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				// This check comes first, so a dynamic data provider hides the name whatever
				// OutputCollection holds.
				return false;
			}

			// OutputCollection == false
			if (TypedCompare(propertyBag, "OutputCollection", false) == 0)
			{
				// OutputCollection defaults to false in its own resolver, so the name starts
				// hidden.
				return false;
			}

			// Example: with idIsDynTrnDP false and OutputCollection true, neither check matches
			// and the name is shown.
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
