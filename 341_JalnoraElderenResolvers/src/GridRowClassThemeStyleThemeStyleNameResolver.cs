/*
 * Validates a name value and names "ThemeStyleCanRename" as its one dependency. IsValid first
 * rejects a value that the base Compare finds equal to null, then one that TypedCompare finds
 * equal to an empty string, and accepts anything else.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleThemeStyleNameResolver : GridRowClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if(TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
                    "ThemeStyleCanRename"
                };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
