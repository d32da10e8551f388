/*
 * Makes an effect-length property applicable for every enter_effect value except gx_fade, and
 * lists enter_effect as its dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EnterEffectLengthApplyResolver : IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"enter_effect"};

		public bool IsApplicable(IPropertyBag properties)
		{
			string value = properties.GetPropertyValue<string>("enter_effect");
			// Equals is called on the literal, so a null enter_effect counts as applicable.
			return !"gx_fade".Equals(value);
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
