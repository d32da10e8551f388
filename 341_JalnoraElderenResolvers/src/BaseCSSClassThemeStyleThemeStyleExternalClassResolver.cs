//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Default resolver for ThemeStyleExternalClass.
	/// </summary>
	internal sealed class BaseCSSClassThemeStyleThemeStyleExternalClassResolver : BaseCSSClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields false and returns true, matching the loader's DefaultValue of false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		/// <summary>
		/// Returns null, so no dependency is listed.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
