/*
 * Derives the close effect's opacity default from close_effect. Any of the four push effects gives
 * "0.5" and returns true. Every other value gives "0.1" and returns false, which is why
 * close_effect is declared as a dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'CloseSEffect' used in the close_effect component.
	/// </summary>
	internal sealed class FormClassThemeStyleclose_effect_opacityResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		static string[] m_dependencies = new string[] { "close_effect" };
		public string[] GetDependencies() { return m_dependencies; }

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "close_effect", "gx_push_up") == 0 ||
				TypedCompare(propertyBag, "close_effect", "gx_push_down") == 0 ||
				TypedCompare(propertyBag, "close_effect", "gx_push_left") == 0 ||
				TypedCompare(propertyBag, "close_effect", "gx_push_right") == 0)
			{
				value = "0.5";
				return true;
			}
			// For example, close_effect "gx_fade" matches none of the four comparisons, so the
			// value becomes "0.1" and the method returns false.
			value = "0.1";
			return false;
		}
	}
}
