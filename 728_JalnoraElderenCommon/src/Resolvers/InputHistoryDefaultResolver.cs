/*
 * Defaults input history to false for autocomplete-edited or password fields, and otherwise to the
 * attribute parent's Autocomplete value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class InputHistoryDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Any nonzero EditAutocomplete, or IsPassword, forces false as a success.
			if (properties.GetPropertyValue<int>("EditAutocomplete") != 0 || properties.GetPropertyValue<bool>("IsPassword"))
			{
				value = false;
				return true;
			}

			if (ResolverHelper.GetAttControlParentValue(properties, "Autocomplete", out value))
			{
				return true;
			}

			// Fails but still leaves false in value.
			value = false;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
