/*
 * Text-style name check: a value Compare finds equal to null or TypedCompare finds equal to the
 * empty string is invalid, anything else passes, and ThemeStyleCanRename is the sole dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStyleThemeStyleNameResolver : BaseSDTextClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
