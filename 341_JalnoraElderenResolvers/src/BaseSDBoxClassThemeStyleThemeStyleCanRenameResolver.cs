//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Default resolver for ThemeStyleCanRename in the SD box style.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStyleThemeStyleCanRenameResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields true and returns true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		/// <summary>
		/// Returns null, so no dependency is listed.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
