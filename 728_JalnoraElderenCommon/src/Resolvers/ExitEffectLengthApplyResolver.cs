/*
 * Makes an effect-length property applicable for every close_effect value except gx_fade; a null
 * close_effect also counts as applicable because Equals is called on the literal.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ExitEffectLengthApplyResolver : IApplyResolver
	{
		private static string[] m_dependencies = new string[1] { "close_effect" };

		public bool IsApplicable(IPropertyBag properties)
		{
			string value = properties.GetPropertyValue<string>("close_effect");
			return !"gx_fade".Equals(value);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
