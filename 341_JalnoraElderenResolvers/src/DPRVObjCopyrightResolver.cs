using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVObjCopyrightResolver : DPRVResourceResolverBase, IReadOnlyResolver, IVisibleResolver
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

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This uses Compare against the string "false", not TypedCompare against a boolean.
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
