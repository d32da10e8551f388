/*
 * Keeps a purpose property read-only in every case, and shows it only when PrivateObject does not
 * compare equal to "false". PrivateObject is its one declared dependency, and it is defaulted to
 * false by the private-object resolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVObjPurposeResolver : DPRVResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
        private static string[] m_dependencies = new string[] { "PrivateObject" };


		#region IReadOnlyResolver Members

		/// <summary>
		/// Always read-only
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// No visible when IsPrivate == false
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This uses Compare with the string "false", not a typed boolean comparison.
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
			{
				return false;
			}
			// Any other PrivateObject value leaves the property visible.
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
