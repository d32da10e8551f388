/*
 * Resolver for ThemeStyle.CanRename whose default is the boxed Boolean true, supplied without
 * reading the property bag.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.CanRename

	internal sealed class ErrorViewerClassThemeStyleThemeStyleCanRenameResolver : ErrorViewerClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A bool rather than a string; the Name resolver lists ThemeStyleCanRename among its
			// dependencies.
			value = true;
			return true;
		}
		public string[] GetDependencies() { return null; }
	}
	#endregion
}
