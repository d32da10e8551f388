/*
 * Name validity check: IsValid rejects a value that Compare finds equal to null or that
 * TypedCompare finds equal to the empty string, accepting anything else, and it lists
 * ThemeStyleCanRename as its one dependency.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDClassThemeStyleThemeStyleNameResolver : BaseSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;

			if(TypedCompare(propertyBag, value, "") == 0)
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
