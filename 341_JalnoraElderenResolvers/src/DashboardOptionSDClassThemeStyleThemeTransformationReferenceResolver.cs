/*
 * Defaults the theme transformation reference and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleThemeTransformationReferenceResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the literal text (none), not an empty string or null. Code that
			// compares against this default must use that exact text.
			value = "(none)";
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
