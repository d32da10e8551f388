using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'CloseSEffectLength' used in the close_effect component.
	/// </summary>
	internal sealed class FormClassThemeStyleclose_effect_lengthResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The push distance used by push close effects.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "20px";
			return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
