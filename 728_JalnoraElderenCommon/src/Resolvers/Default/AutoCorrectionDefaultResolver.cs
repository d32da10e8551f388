/*
 * Resolves the auto-correction default. It is false when EditAutocomplete or InputType is
 * explicitly set to a non-zero value; otherwise the "AutoCorrection" value is inherited through
 * ResolverHelper.GetAttControlParentValue.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class AutoCorrectionDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if ((!properties.IsPropertyDefault("EditAutocomplete") && properties.GetPropertyValue<int>("EditAutocomplete") != 0)
				|| (!properties.IsPropertyDefault("InputType") && properties.GetPropertyValue<int>("InputType") != 0))
			{
				value = false;
				return true;
			}

			return ResolverHelper.GetAttControlParentValue(properties, "AutoCorrection", out value);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
