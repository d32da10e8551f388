/*
 * Gives a button's Width a default of 30 and locks it while AutoResize is true. It lists the same
 * dependencies as Height.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNWidthResolver : FORMBTNResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		private static string[] m_dependencies = new string[] { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// AutoResize defaults to true, so Width starts read-only, and it becomes editable only
			// after AutoResize is set to false.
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
