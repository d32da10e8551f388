/*
 * Validity resolver that rejects a value when the base Compare against null returns 0 or when
 * TypedCompare as a string against an empty string returns 0. Any other value is accepted. Its one
 * declared dependency is ThemeStyleCanRename.
 */
using System;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EmbeddedPageClassThemeStyleThemeStyleNameResolver : EmbeddedPageClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		public bool IsValid( IPropertyBag propertyBag, Object value )
		{
			if (this.Compare( propertyBag, value, null ) == 0)
				return false;
			if (this.TypedCompare<System.String>(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
