using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'EnterEffectLength' used in the enter_effect component.
	/// </summary>
	internal sealed class FormClassThemeStyleenter_effect_lengthResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The push distance used by push enter effects.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "20px";
			return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
