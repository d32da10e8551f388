/*
 * Resolver for ThemeStyle.opacity that supplies an empty string as its default and declares no
 * dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	#region ThemeStyle.opacity

	internal sealed class ErrorViewerClassThemeStyleopacityResolver : ErrorViewerClassThemeStyleResourceResolverBase, IDefaultResolver
	{        
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always succeeds without reading the property bag. The default is a string rather
			// than a number, and it is empty, not null.
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion
}
