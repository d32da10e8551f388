/*
 * Resolves DTALIB, which is shown only under the native access technology and must be neither null
 * nor empty. IsValid does not read ACCESS_TECHNO, so a blank value fails even while the property
 * is hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DTALIBResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is checked with Compare before the typed empty-string test.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
