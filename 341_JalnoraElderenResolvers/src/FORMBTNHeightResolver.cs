/*
 * Gives a button's Height a default of 17 and locks it while AutoResize is true. It lists
 * AutoResize, the font and border properties, and AttID as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNHeightResolver : FORMBTNResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		private static string[] m_dependencies = new string[] { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 17;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// AutoResize itself defaults to true, so by default Height is read-only, and it
			// becomes editable once AutoResize is set to false.
			if (TypedCompare(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
