//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Default resolver for ThemeTransformationReference.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStyleThemeTransformationReferenceResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields the literal string "(none)" rather than an empty string, and returns true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "(none)";
			return true;
		}
		/// <summary>
		/// Returns null, so no dependency is listed.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
