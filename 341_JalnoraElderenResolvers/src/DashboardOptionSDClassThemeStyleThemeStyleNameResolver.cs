/*
 * Validates the theme style name by rejecting null and empty values. ThemeStyleCanRename is listed
 * as its one dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleThemeStyleNameResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies =
					{
						"ThemeStyleCanRename"
					};
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// The first check fails a null value, using Compare against null.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			// The second check fails an empty string. Any other value, for example Default, passes
			// both checks and returns true.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
