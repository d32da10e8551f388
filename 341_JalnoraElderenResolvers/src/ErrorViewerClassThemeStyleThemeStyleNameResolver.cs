/*
 * Validates ThemeStyle.Name by rejecting null and empty values, and declares a dependency on
 * ThemeStyleCanRename.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.Name

	internal sealed class ErrorViewerClassThemeStyleThemeStyleNameResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = new string [] { "ThemeStyleCanRename" };
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// There are two separate checks: Compare against null first, then TypedCompare against
			// an empty string. A name such as Error fails neither and is accepted.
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
		public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
}
