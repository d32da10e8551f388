/*
 * Defaults ThemeStyleCanRename and declares no dependencies of its own.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleThemeStyleCanRenameResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is true. ThemeStyleCanRename is the one dependency that the theme style
			// name resolver lists.
			value = true;
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
