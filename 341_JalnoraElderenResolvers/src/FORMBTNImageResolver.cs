/*
 * Makes the Image property read-only when the button's Type compares as 0 against 0, and lists
 * Type as a dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNImageResolver : FORMBTNResourceResolverBase, IReadOnlyResolver
	{
		private static string[] m_dependencies = new string[] { "Type" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Type defaults to 0, so by default Image is read-only, and it becomes editable once
			// Type is changed to 1.
			if (TypedCompare(propertyBag, "Type", 0) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
