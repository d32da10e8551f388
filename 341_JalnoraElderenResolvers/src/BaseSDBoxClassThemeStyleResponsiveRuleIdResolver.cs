//#reference_Jalnora.Elderen.Common
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Default resolver for ResponsiveRuleId in the base SD box class theme style.
	/// </summary>
	internal sealed class BaseSDBoxClassThemeStyleResponsiveRuleIdResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always yields an empty string and returns true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		/// <summary>
		/// Returns null, so no dependency is listed.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}
}
