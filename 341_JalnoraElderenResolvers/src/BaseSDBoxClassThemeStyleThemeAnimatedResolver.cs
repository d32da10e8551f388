//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Default resolver for ThemeAnimated.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStyleThemeAnimatedResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields false and returns true, which leaves AnimationDuration not applicable.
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
