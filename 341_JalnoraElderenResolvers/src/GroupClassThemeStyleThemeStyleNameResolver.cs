using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	
	/// <summary>
	/// Validity resolver. IsValid compares the value first with null and then, as a string, with
	/// the empty string. It returns false on either match and true otherwise, and its dependency
	/// list names ThemeStyleCanRename.
	/// </summary>
	internal sealed class GroupClassThemeStyleThemeStyleNameResolver : GroupClassThemeStyleResourceResolverBase, IValidResolver
	{
		static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare<string>(propertyBag, value, "") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
} // end of namespace Jalnora.Elderen.Resolvers

#pragma warning restore 1591
