/*
 * Validates a name: IsValid rejects a value that the inherited comparisons match against null or
 * against an empty string, and accepts anything else; ThemeStyleCanRename is its one dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TabClassThemeStyleThemeStyleNameResolver : TabClassThemeStyleResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// The null comparison runs first, and only then the typed comparison against
			// String.Empty; a result of 0 from either rejects the value.
			if (this.Compare(propertyBag, value, null) == 0)
				return false;

			if (this.TypedCompare(propertyBag, value, String.Empty) == 0)
				return false;

			return true;
		}

		#endregion
		#region IResolver Members

		private static String[] m_dependencies = new String[] { "ThemeStyleCanRename" };
		public String[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
