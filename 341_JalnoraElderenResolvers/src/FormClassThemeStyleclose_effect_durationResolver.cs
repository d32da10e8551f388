using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'CloseSEffectDuration' used in the close_effect_duration component.
	/// </summary>
	internal sealed class FormClassThemeStyleclose_effect_durationResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Duration in seconds as a unit string, for example 0.5s.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0.5s";
			return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
